/*
 * Restores a saved quality level at start and lets three buttons switch it, disabling the button
 * for the active level and saving each choice under one PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.UI;

public class Graphics : MonoBehaviour
{
    public int Setting;
    public Button FAST, GOOD, FANTASTIC;

    void Start()
    {
        // GetInt returns 0 when the key was never saved, so a first run falls into the Fast
        // branch.
        Setting = PlayerPrefs.GetInt("Setting");
        // A value outside 0 to 2 matches no branch, leaving quality and button states as they
        // were.
        if(Setting == 0){
            FAST.interactable = false;
            GOOD.interactable = true;
            FANTASTIC.interactable = true;

            QualitySettings.currentLevel = QualityLevel.Fast;
        }
        else if(Setting == 1){
            FAST.interactable = true;
            GOOD.interactable = false;
            FANTASTIC.interactable = true;

            QualitySettings.currentLevel = QualityLevel.Good;
        }
        else if(Setting == 2){
            FAST.interactable = true;
            GOOD.interactable = true;
            FANTASTIC.interactable = false;

            QualitySettings.currentLevel = QualityLevel.Fantastic;
        }
    }

    public void FAST_G()
    {
        Setting = 0;
        QualitySettings.currentLevel = QualityLevel.Fast;
        FAST.interactable = false;
        GOOD.interactable = true;
        FANTASTIC.interactable = true;
        // Start reads this key back on the next run; the other two handlers save the same way.
        PlayerPrefs.SetInt("Setting", Setting);
    }
    public void GOOD_G()
    {
        Setting = 1;
        QualitySettings.currentLevel = QualityLevel.Good;
        FAST.interactable = true;
        GOOD.interactable = false;
        FANTASTIC.interactable = true;
        PlayerPrefs.SetInt("Setting", Setting);
    }
    public void FANTASTIC_G()
    {
        Setting = 2;
        QualitySettings.currentLevel = QualityLevel.Fantastic;
        FAST.interactable = true;
        GOOD.interactable = true;
        FANTASTIC.interactable = false;
        PlayerPrefs.SetInt("Setting", Setting);
    }

}
