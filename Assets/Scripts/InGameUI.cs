/*
 * Draws one intro line, centred horizontally, 200 pixels down, in the shared label style.
 */
using System;
using UnityEngine;

[Serializable]
public class InGameUI : MonoBehaviour
{
    public void OnGUI()
    {
        GUI.Label(
            new Rect(0, 200, Screen.width, Screen.height),
            "Let's see if you can solve the mystery of...",
            Constants.STYLE
        );
    }
}
