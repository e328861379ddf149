/*
 * Clicking this object's collider activates ON_OBJ and deactivates OFF_OBJ.
 */
using UnityEngine;

public class ON_OFF : MonoBehaviour
{
    public GameObject ON_OBJ, OFF_OBJ;
    private void OnMouseDown()
    {
        ON_OBJ.SetActive(true);
        OFF_OBJ.SetActive(false);
    }
}
