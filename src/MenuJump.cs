/*
 * Draws a Back button that loads "MainMenu", and a 100x100 instruction label at x = 100, halfway
 * down the screen.
 */
using System;
using UnityEngine;
[Serializable]
public class MenuJump : MonoBehaviour
{
    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(10, 10, 150, 100), "Back"))
        {
            Application.LoadLevel("MainMenu");
        }
        int posx = 100;
        int posy = Screen.height / 2;
        GUI.Label(new Rect(posx, posy, 100, 100), "Touch left side for movement and right to jump");
    }
}
