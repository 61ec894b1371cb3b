/*
 * Drives a scene through Program.Frame one line at a time and checks the printed state: slot
 * visibility and overlap flags at the start, Animator flags at the end.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void SlotsShowOnlyOnShowAndTakeOnlyTheirOwnTag()
    {
        // The lines share one scene, so each expectation also depends on the lines before it.
        GameObject[] scene = Program.Scene();
        Assert.StartsWith("shown True/True/True in True/False/False ", Program.Frame(scene, "show pLayButton"));
        Assert.StartsWith("shown False/False/False in False/True/False ", Program.Frame(scene, "optionsButton playButton"));
        Assert.StartsWith("shown False/False/False in False/False/True ", Program.Frame(scene, "exitButton Exitbutton"));
        Assert.StartsWith("shown False/False/False in False/False/False ", Program.Frame(scene, ""));
    }

    [Fact]
    public void AnimatorFollowsFireAndBuildButtons()
    {
        GameObject[] scene = Program.Scene();
        Assert.EndsWith("isShot True isBuilding True", Program.Frame(scene, "Fire1 Fire2"));
        Assert.EndsWith("isShot False isBuilding True", Program.Frame(scene, "Fire2"));
        Assert.EndsWith("isShot False isBuilding False", Program.Frame(scene, ""));
    }
}
