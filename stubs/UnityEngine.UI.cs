// Plain stand-in for the Unity UI.
namespace UnityEngine.UI;

public class Text : Component { public string text = ""; }
