/*
 * Shows the win message and the shared play-again and quit buttons on each GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class SuccessUI : MonoBehaviour
{
    public void OnGUI()
    {
        int labelTop = Constants.TOP_INSETS;
        int labelLeft = 50;
        // On a 1024x768 screen this rect is x 50, y 300, width 924, height 168.
        GUI.Label(
            checked(
                new Rect(
                    labelLeft,
                    labelTop,
                    Screen.width - labelLeft * 2,
                    Screen.height - labelTop * 2
                )
            ),
            "You escaped!",
            Constants.STYLE
        );
        CommonUI.PlayAgainButton();
    }
}
