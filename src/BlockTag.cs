/*
 * Keeps one of seven block-category lists visible on a panel, switching between them from seven
 * matching buttons. Each select method disables its own category's button and enables the other
 * six, so the active category cannot be reselected from its button. Lists are shown and hidden by
 * scale rather than by deactivation: a hidden window sits at localScale (0,0,1), a shown one at
 * (1,1,1), and the methods add or subtract (1,1,0) to move between the two. Every change is
 * guarded by an equality check, so a window already in its target state is left untouched. The
 * methods share only the serialized references and the windows' transforms, so they can be called
 * in any order.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlockTag : MonoBehaviour
{
    /// <summary>
    /// Images whose transforms are scaled to show or hide each list; each should start at (0,0,1)
    /// or (1,1,1), since no other scale is ever matched by the select methods.
    /// </summary>
    [Header("СПИСКИ")]
    public Image DirtWindow;
    public Image StoneWindow;
    public Image WoodWindow;
    public Image RudaWindow;
    public Image FloraWindow;
    public Image RaznoeWindow;
    public Image SherstWindow;

    [Header("КНОПКИ")]
    [Space(15)]
    public Button DirtButton;
    public Button StoneButton;
    public Button WoodButton;
    public Button RudaButton;
    public Button FloraButton;
    public Button RaznoeButton;
    public Button SherstButton;

    /// <summary>
    /// Shows the Dirt list and hides the other six.
    /// </summary>
    public void DirtSelect()
    {
        // All fourteen references must be assigned in the Inspector: a null one throws at its
        // line, and the changes made before that line stay in place.
        DirtButton.interactable = false;
          StoneButton.interactable = true;
          WoodButton.interactable = true;
          RudaButton.interactable = true;
          FloraButton.interactable = true;
          RaznoeButton.interactable = true;
          SherstButton.interactable = true;

          // Unity's Vector3 equality tolerates tiny float error, so a scale read back as (0,0,1)
          // still matches; a window at, say, (0.5,0.5,1), or with z other than 1, matches neither
          // check and is never shown or hidden.
          if (DirtWindow.transform.localScale == new Vector3(0f, 0f, 1f))
          {
              // (0,0,1) + (1,1,0) = (1,1,1), the shown state; z is never changed, so it stays 1
              // for later checks.
              DirtWindow.transform.localScale += new Vector3(1f, 1f, 0f);
          }

          // Without this guard, hiding an already hidden window would subtract again and give
          // (-1,-1,1), a scale that no later check matches.
          if (StoneWindow.transform.localScale == new Vector3(1f, 1f, 1f))
          {
              // (1,1,1) − (1,1,0) = (0,0,1): zero width and height hide the Image while its
              // GameObject stays active.
              StoneWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
          }

          if (WoodWindow.transform.localScale == new Vector3(1f, 1f, 1f))
          {
              WoodWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
          }

          if (RudaWindow.transform.localScale == new Vector3(1f, 1f, 1f))
          {
              RudaWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
          }

          if (FloraWindow.transform.localScale == new Vector3(1f, 1f, 1f))
          {
              FloraWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
          }

          if (RaznoeWindow.transform.localScale == new Vector3(1f, 1f, 1f))
          {
              RaznoeWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
          }

          if (SherstWindow.transform.localScale == new Vector3(1f, 1f, 1f))
          {
              SherstWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
          }
    }

    /// <summary>
    /// Same pattern as DirtSelect with Stone as the shown list: StoneButton is disabled and
    /// StoneWindow grown while the other six windows are shrunk.
    /// </summary>
    public void StoneSelect()
    {
        DirtButton.interactable = true;
        StoneButton.interactable = false;
        WoodButton.interactable = true;
        RudaButton.interactable = true;
        FloraButton.interactable = true;
        RaznoeButton.interactable = true;
        SherstButton.interactable = true;

        // Dirt is hidden only if it is currently at full scale; if it is already hidden, it stays
        // at (0,0,1).
        if (DirtWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            DirtWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (StoneWindow.transform.localScale == new Vector3(0f, 0f, 1f))
        {
            // The guard keeps this idempotent: calling StoneSelect twice leaves Stone at (1,1,1)
            // rather than (2,2,1).
            StoneWindow.transform.localScale += new Vector3(1f, 1f, 0f);
        }

        if (WoodWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            WoodWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (RudaWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RudaWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (FloraWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            FloraWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (RaznoeWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RaznoeWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (SherstWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            SherstWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }
    }

    /// <summary>
    /// Shows the Wood list and hides the rest, disabling WoodButton to mark it active.
    /// </summary>
    public void WoodSelect()
    {
        DirtButton.interactable = true;
        StoneButton.interactable = true;
        WoodButton.interactable = false;
        RudaButton.interactable = true;
        FloraButton.interactable = true;
        RaznoeButton.interactable = true;
        SherstButton.interactable = true;

        if (DirtWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            DirtWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (StoneWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            StoneWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        // Wood grows only from the hidden state; if it was already shown by an earlier call, it is
        // skipped.
        if (WoodWindow.transform.localScale == new Vector3(0f, 0f, 1f))
        {
            WoodWindow.transform.localScale += new Vector3(1f, 1f, 0f);
        }

        if (RudaWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RudaWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (FloraWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            FloraWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (RaznoeWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RaznoeWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (SherstWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            SherstWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }
    }

    /// <summary>
    /// Shows the Ruda list and hides the other six, with RudaButton disabled as the active marker.
    /// </summary>
    public void RudaSelect()
    {
        DirtButton.interactable = true;
        StoneButton.interactable = true;
        WoodButton.interactable = true;
        RudaButton.interactable = false;
        FloraButton.interactable = true;
        RaznoeButton.interactable = true;
        SherstButton.interactable = true;

        if (DirtWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            DirtWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (StoneWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            StoneWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (WoodWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            WoodWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        // Ruda becomes (1,1,1) here, while every other window that was shown drops to (0,0,1)
        // through its own guarded subtraction.
        if (RudaWindow.transform.localScale == new Vector3(0f, 0f, 1f))
        {
            RudaWindow.transform.localScale += new Vector3(1f, 1f, 0f);
        }

        if (FloraWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            FloraWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (RaznoeWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RaznoeWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (SherstWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            SherstWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }
    }

    /// <summary>
    /// Shows the Flora list and hides the rest, disabling only FloraButton.
    /// </summary>
    public void FloraSelect()
    {
        DirtButton.interactable = true;
        StoneButton.interactable = true;
        WoodButton.interactable = true;
        RudaButton.interactable = true;
        FloraButton.interactable = false;
        RaznoeButton.interactable = true;
        SherstButton.interactable = true;

        if (DirtWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            DirtWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (StoneWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            StoneWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (WoodWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            WoodWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (RudaWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RudaWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        // Flora is the only window grown in this method; if two windows had been shown before the
        // call, both non-Flora ones are shrunk, so one list remains.
        if (FloraWindow.transform.localScale == new Vector3(0f, 0f, 1f))
        {
            FloraWindow.transform.localScale += new Vector3(1f, 1f, 0f);
        }

        if (RaznoeWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RaznoeWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (SherstWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            SherstWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }
    }

    /// <summary>
    /// Shows the Raznoe list and hides the other six, disabling RaznoeButton.
    /// </summary>
    public void RaznoeSelect()
    {
        DirtButton.interactable = true;
        StoneButton.interactable = true;
        WoodButton.interactable = true;
        RudaButton.interactable = true;
        FloraButton.interactable = true;
        RaznoeButton.interactable = false;
        SherstButton.interactable = true;

        if (DirtWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            DirtWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (StoneWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            StoneWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (WoodWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            WoodWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (RudaWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RudaWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (FloraWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            FloraWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        // Example: starting from Dirt shown and all others hidden, Dirt goes (1,1,1) → (0,0,1),
        // Raznoe goes (0,0,1) → (1,1,1), and the other five fail their checks and stay hidden.
        if (RaznoeWindow.transform.localScale == new Vector3(0f, 0f, 1f))
        {
            RaznoeWindow.transform.localScale += new Vector3(1f, 1f, 0f);
        }

        if (SherstWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            SherstWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }
    }

    /// <summary>
    /// Shows the Sherst list and hides the rest. Each select method names all seven windows and
    /// buttons, so adding a category means adding its field and a guarded check to every method,
    /// plus a new select method of its own.
    /// </summary>
    public void SherstSelect()
    {
        DirtButton.interactable = true;
        StoneButton.interactable = true;
        WoodButton.interactable = true;
        RudaButton.interactable = true;
        FloraButton.interactable = true;
        RaznoeButton.interactable = true;
        SherstButton.interactable = false;

        if (DirtWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            DirtWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (StoneWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            StoneWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (WoodWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            WoodWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (RudaWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RudaWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (FloraWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            FloraWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        if (RaznoeWindow.transform.localScale == new Vector3(1f, 1f, 1f))
        {
            RaznoeWindow.transform.localScale -= new Vector3(1f, 1f, 0f);
        }

        // Sherst is grown only from exactly (0,0,1); at any other scale it is left as it is, even
        // though its button was just disabled.
        if (SherstWindow.transform.localScale == new Vector3(0f, 0f, 1f))
        {
            // After this step, Sherst is at (1,1,1) and every window that started at either
            // expected scale is in its target state.
            SherstWindow.transform.localScale += new Vector3(1f, 1f, 0f);
        }
    }
}
