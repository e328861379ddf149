/*
 * Starts the Vuforia camera in normal focus; Focus_Camera switches to triggered autofocus and
 * shows a toast.
 */
using UnityEngine;
using Vuforia;

public class CamFocus : MonoBehaviour
{
    void Start()
    {
        CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_NORMAL);
    }

    public void Focus_Camera()
    {
        CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_TRIGGERAUTO);
        AndroidNativeFunctions.ShowToast("TRIGGER FOCUS", false);
    }
}
