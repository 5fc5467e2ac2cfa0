// Plain stand-in for the Unity UI: the Text that logText writes to.
namespace UnityEngine.UI;

public class Text : Component { public string text = ""; }
