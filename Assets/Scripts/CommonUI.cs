using System;
using Boo.Lang.Runtime;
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
        int quitLeft = 50;
        int quitTop = 50;
        int buttonLeft = checked(Screen.width / 2 - quitLeft / 2 - buttonWidth);
        int buttonTop = checked(Screen.height - quitTop - buttonHeight);
        int quitLeft_ = checked(Screen.width / 2 + quitLeft / 2);
        int quitTop_ = buttonTop;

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
                    quitLeft_,
                    quitTop_,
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
