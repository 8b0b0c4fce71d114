/*
 * Shows the failure screen. It counts each load of this scene and draws the failure message, plus
 * a keyboard hint once failures pass a threshold, then the shared play-again and quit buttons.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class FailUI : MonoBehaviour
{
    /// <summary>
    /// Static, so the count carries over between scene loads and is not reset when this screen is
    /// shown again.
    /// </summary>
    public static int timesFailed;
    public static int numberOfFailsBeforeHint = 8;

    public void Start()
    {
        // Start runs once per load of the fail scene, so the count grows by one for each failure.
        timesFailed = checked(timesFailed + 1);
        Debug.Log(RuntimeServices.op_Addition("TimesFailed: ", timesFailed));
    }

    public void OnGUI()
    {
        int labelTop = Constants.TOP_INSETS;
        int labelLeft = 50;
        GUI.Label(
            checked(
                new Rect(
                    labelLeft,
                    labelTop,
                    Screen.width - labelLeft * 2,
                    Screen.height - labelTop * 2
                )
            ),
            "You did not escape!",
            Constants.STYLE
        );
        // The comparison is strictly greater, so with the default threshold of 8 the hint first
        // appears on the ninth failure.
        if (timesFailed > numberOfFailsBeforeHint)
        {
            GUI.Label(
                new Rect(0, 400, Screen.width, 200),
                "Hint: The secret is on your keyboard.",
                Constants.STYLE
            );
        }
        CommonUI.PlayAgainButton();
    }
}
