/*
 * Draws a Back button that loads "MainMenu", and an instruction label whose top-left corner sits
 * at mid-width, one fifth of the way down.
 */
using System;
using UnityEngine;
[Serializable]
public class Menu : MonoBehaviour
{
    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(10, 10, 150, 100), "Back"))
        {
            Application.LoadLevel("MainMenu");
        }
        int posx = Screen.width / 2;
        int posy = Screen.height / 5;
        GUI.Label(new Rect(posx, posy, 200, 200), "Touch left side for movement and right to rotate");
    }
}
