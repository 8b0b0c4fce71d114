using System;
using UnityEngine;

[Serializable]
public class InGameUI : MonoBehaviour
{
    public void OnGUI()
    {
        GUI.Label(
            new Rect((float)0, (float)200, (float)Screen.width, (float)Screen.height),
            "Let's see if you can solve the mystery of...",
            Constants.STYLE
        );
    }
}
