/*
 * Each frame, Escape loads the win scene and any other key loads the fail scene.
 */
using System;
using UnityEngine;

[Serializable]
public class EscapeListener : MonoBehaviour
{
    public void Update()
    {
        if (Input.GetKey("escape"))
        {
            Application.LoadLevel(Constants.WIN_SCENE);
            // Escape also counts as any key, so this return is needed.
            return;
        }
        if (Input.anyKey)
        {
            Application.LoadLevel(Constants.FAIL_SCENE);
        }
    }
}
