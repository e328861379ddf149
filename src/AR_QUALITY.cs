/*
 * Lets the user pick one of three Vuforia camera video modes and remembers the choice in
 * PlayerPrefs under "SettingAR", so Start can reapply it on the next load. Start and each public
 * handler apply the same mapping: 1 is speed, 0 is default and 2 is quality. The button of the
 * active mode is made non-interactable while the other two stay clickable.
 */
using UnityEngine;
using UnityEngine.UI;
using Vuforia;

public class AR_QUALITY : MonoBehaviour
{
    /// <summary>
    /// Code of the current mode (1 speed, 0 default, 2 quality), kept equal to the value written to
    /// PlayerPrefs.
    /// </summary>
    public int Setting;
    public Button Speed, Standart, Quality;

    private void Start()
    {
        // GetInt returns 0 when the key was never saved, so a first launch takes the default-mode
        // branch.
        Setting = PlayerPrefs.GetInt("SettingAR");
        // Any stored value other than 0, 1 or 2 matches no branch, so neither the buttons nor the
        // camera video mode are changed.
        if (Setting == 1)
        {
            Speed.interactable = false;
            Standart.interactable = true;
            Quality.interactable = true;
            CameraDevice.Instance.SelectVideoMode(CameraDevice.CameraDeviceMode.MODE_OPTIMIZE_SPEED);
        }
        else if (Setting == 0)
        {
            Speed.interactable = true;
            Standart.interactable = false;
            Quality.interactable = true;
            CameraDevice.Instance.SelectVideoMode(CameraDevice.CameraDeviceMode.MODE_DEFAULT);
        }
        else if (Setting == 2) 
        {
            Speed.interactable = true;
            Standart.interactable = true;
            Quality.interactable = false;
            CameraDevice.Instance.SelectVideoMode(CameraDevice.CameraDeviceMode.MODE_OPTIMIZE_QUALITY);
        }
    }

    public void Speed_AR()
    {
        // Setting is assigned before the save below, so the stored code always matches the mode
        // selected on the next line.
        Setting = 1;
        CameraDevice.Instance.SelectVideoMode(CameraDevice.CameraDeviceMode.MODE_OPTIMIZE_SPEED);
        Speed.interactable = false;
        Standart.interactable = true;
        Quality.interactable = true;
        PlayerPrefs.SetInt("SettingAR", Setting);
    }

    public void Standart_AR()
    {
        Setting = 0;
        CameraDevice.Instance.SelectVideoMode(CameraDevice.CameraDeviceMode.MODE_DEFAULT);
        Speed.interactable = true;
        Standart.interactable = false;
        Quality.interactable = true;
        PlayerPrefs.SetInt("SettingAR", Setting);
    }

    public void Quality_AR() 
    {
        Setting = 2;
        CameraDevice.Instance.SelectVideoMode(CameraDevice.CameraDeviceMode.MODE_OPTIMIZE_QUALITY);
        Speed.interactable = true;
        Standart.interactable = true;
        Quality.interactable = false;
        PlayerPrefs.SetInt("SettingAR", Setting);
    }
}
