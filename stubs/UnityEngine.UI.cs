// A plain stand-in for the Unity engine's UI Image, beside stubs/UnityEngine.cs.
namespace UnityEngine.UI;

public class Image : Behaviour { }
