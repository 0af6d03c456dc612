// Stand-in for Unity's UI.
namespace UnityEngine.UI;

public class Button : MonoBehaviour
{
    public bool interactable = true;
}

public class Text : MonoBehaviour
{
    public string text;
    public Color color;
}
