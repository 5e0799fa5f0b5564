// Stand-in for Unity's UI module: the Text component.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
