/*
 * Shows the public Text field as an Android toast when SendText runs.
 */
using UnityEngine;

public class Send : MonoBehaviour
{  
    public string Text; 
    public void SendText()
    {
        
        AndroidNativeFunctions.ShowToast(Text, false);
    }
}
