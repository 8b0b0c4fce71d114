/*
 * Holds the shared scene names, a label top inset and one GUIStyle used by every screen label. An
 * instance in the scene sets that style's font and centring on Start.
 */
using System;
using UnityEngine;

[Serializable]
public class Constants : MonoBehaviour
{
    public static int TOP_INSETS = 300;
    public static string IN_GAME_SCENE = "game";
    public static string FAIL_SCENE = "fail_scene";
    public static string WIN_SCENE = "win_scene";
    public static string CREDITS_SCENE = "credits";
    public static GUIStyle STYLE = new GUIStyle();
    public Font font;

    public void Start()
    {
        STYLE.font = font;
        STYLE.alignment = TextAnchor.UpperCenter;
    }
}
