/*
 * Opens the address held in URL_Text through Unity's Application.OpenURL.
 */
using UnityEngine;

public class URL : MonoBehaviour
{   
    public string URL_Text;
    public void OpenURL()
    {
        Application.OpenURL(URL_Text);
    }
}
