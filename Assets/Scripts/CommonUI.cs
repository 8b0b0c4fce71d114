/*
 * Draws two side-by-side buttons along the bottom of the screen: one reloads the game scene and
 * the other loads the credits scene. The fail and success screens call it on each GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class CommonUI : MonoBehaviour
{
    public static void PlayAgainButton()
    {
        int buttonWidth = 200;
        int buttonHeight = 50;
        int quitButtonWidth = 200;
        int quitButtonHeight = 50;
        int buttonSpacing = 50;
        int bottomMargin = 50;
        // The pair is centred around mid-screen with a 50-pixel gap. On an 800x600 screen the play
        // button spans x 175–375, quit spans 425–625, and both sit at y 500.
        int buttonLeft = checked(Screen.width / 2 - buttonSpacing / 2 - buttonWidth);
        int buttonTop = checked(Screen.height - bottomMargin - buttonHeight);
        int quitLeft = checked(Screen.width / 2 + buttonSpacing / 2);

        if (
            GUI.Button(
                new Rect(
                    buttonLeft,
                    buttonTop,
                    buttonWidth,
                    buttonHeight
                ),
                "Play again"
            )
        )
        {
            Application.LoadLevel(Constants.IN_GAME_SCENE);
        }
        if (
            GUI.Button(
                new Rect(
                    quitLeft,
                    buttonTop,
                    quitButtonWidth,
                    quitButtonHeight
                ),
                "Quit"
            )
        )
        {
            Application.LoadLevel(Constants.CREDITS_SCENE);
        }
    }
}
