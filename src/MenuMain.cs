/*
 * Draws a column of six buttons sized from the screen, each loading a named scene when clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class MenuMain : MonoBehaviour
{
    public virtual void OnGUI()
    {
        int posx = Screen.width / 2;
        int posy = Screen.height / 5;
        // Width, height and spacing scale with the screen, and integer division rounds them down.
        int buttonWidth = Screen.width / 3;
        int buttonHeight = Screen.height / 12;
        int buttonYDifference = Screen.height / 10;
        // Shifting left by half a button width centres the column.
        posx -= buttonWidth / 2;
        if (GUI.Button(new Rect(posx, posy, buttonWidth, buttonHeight), "Camera Relative Setup"))
        {
            Application.LoadLevel("CameraRelativeSetup");
        }
        if (GUI.Button(new Rect(posx, posy + buttonYDifference, buttonWidth, buttonHeight), "First Person Setup"))
        {
            Application.LoadLevel("FirstPersonSetup");
        }
        // posy advances before each later button while each draw also adds buttonYDifference, so
        // spacing stays even. At 1200x600 the buttons are 400x50 at x 400, with tops at 120, 180,
        // 240, 300, 360 and 420.
        posy = posy + buttonYDifference;
        if (GUI.Button(new Rect(posx, posy + buttonYDifference, buttonWidth, buttonHeight), "First Person Setup No BG"))
        {
            Application.LoadLevel("FirstPersonSetupNoBG");
        }
        posy = posy + buttonYDifference;
        if (GUI.Button(new Rect(posx, posy + buttonYDifference, buttonWidth, buttonHeight), "FPS No Sticks Visible"))
        {
            Application.LoadLevel("FirstPersonSetupNoSticksVisible");
        }
        posy = posy + buttonYDifference;
        if (GUI.Button(new Rect(posx, posy + buttonYDifference, buttonWidth, buttonHeight), "Player Relative Setup"))
        {
            Application.LoadLevel("PlayerRelativeSetup");
        }
        posy = posy + buttonYDifference;
        if (GUI.Button(new Rect(posx, posy + buttonYDifference, buttonWidth, buttonHeight), "SidescrollSetup Setup"))
        {
            Application.LoadLevel("SidescrollSetup");
        }
    }
}
