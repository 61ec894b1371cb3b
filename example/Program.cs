// Plays the Unity engine's part: builds the scene from the real scripts, sends them Awake, Start,
// Update and the trigger events of the buttons that each line of standard input lays over the slots.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Sends Awake to all four objects before Start to any of them, so each Start runs after every
    /// Awake.
    /// </summary>
    public static GameObject[] Scene()
    {
        GameObject[] scene =
        {
            new GameObject("Play", typeof(Image), typeof(PlayButtonHolder)),
            new GameObject("Options", typeof(Image), typeof(OptionsButtonHolder)),
            new GameObject("Exit", typeof(Image), typeof(ExitButtonHolder)),
            new GameObject("Player", typeof(Animator), typeof(PlayerShooter), typeof(PlayerHammerController), typeof(PlayerAnimController))
        };
        Send(scene, "Awake");
        Send(scene, "Start");
        return scene;
    }

    public static string Frame(GameObject[] scene, string line)
    {
        // Empty words are dropped, so an empty line gives no colliders and no held buttons.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // The first three objects are the button slots; the player object at index 3 never gets
        // trigger events.
        GameObject[] slots = scene.Take(3).ToArray();
        Collider2D[] colliders = words.Select(word => new Collider2D { tag = word }).ToArray();
        // Held buttons are replaced rather than added to, so a button counts as held only on the
        // lines that name it.
        Input.heldButtons.Clear();
        Input.heldButtons.UnionWith(words);
        PlayButtonHolder.canShowable = OptionsButtonHolder.canShowable = ExitButtonHolder.canShowable =
            words.Contains("show");

        foreach (Collider2D col in colliders)
        {
            Send(slots, "OnTriggerEnter2D", col);
        }
        Send(scene, "Update");
        Animator anim = scene[3].GetComponent<Animator>();
        // Read after Update but before the exits, so it reflects this line's overlaps.
        string result = $"shown {string.Join("/", slots.Select(slot => slot.GetComponent<Image>().enabled))}"
            + $" in {PlayButtonHolder.isIn}/{OptionsButtonHolder.isIn}/{ExitButtonHolder.isIn}"
            + $" isShot {anim.GetBool("isShot")} isBuilding {anim.GetBool("isBuilding")}";
        // Each collider leaves again, so none stays over a slot into the next line; a repeated
        // word enters and leaves twice.
        foreach (Collider2D col in colliders)
        {
            Send(slots, "OnTriggerExit2D", col);
        }
        return result;
    }

    static void Send(GameObject[] gameObjects, string methodName, object value = null)
    {
        foreach (GameObject gameObject in gameObjects)
        {
            gameObject.SendMessage(methodName, value);
        }
    }

    public static void Main()
    {
        GameObject[] scene = Scene();
        string line;
        // One scene serves every line until end of input, so state carries from line to line.
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine(Frame(scene, line));
        }
    }
}
