// Stand-in for the Unity engine's UI Button and Image: only what src/ calls.
namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Image : MonoBehaviour
    {
    }
}
