/*
 * Language selector for touch input. Start shows the first scene and the English object while
 * hiding the Spanish object and fadein. Touches then switch between paired objects according to
 * which GUI texture was pressed.
 */
using UnityEngine;
public class idiom : MonoBehaviour
{
public GameObject español1;
public GameObject ingles1;
public GameObject english;
public GUITexture spain1;
public GUITexture english1;
public GameObject fadein1;
public GameObject escena1;
public GameObject escena2;
public float tiempo;
public GameObject fadein;

public GUITexture ingles;
public GUITexture español;
public GameObject spain;


void Start()
{
escena1.active = true;
escena2.active = false;
spain.active = false;
english.active = true;
fadein.active = false;
}
void Update() 
{
// Only touches that have just begun are handled. Each of the four hit tests is checked separately,
// so overlapping textures can all respond to one touch.
foreach (Touch touch in Input.touches ) 
{
if ( touch.phase == TouchPhase.Began) {
if ( ingles.HitTest( touch.position ) ) 
{
spain.active = false;
english.active = true;
}
if ( español.HitTest( touch.position ) )
{
english.active = false;
spain.active = true;
}
// The spain1 and english1 buttons toggle the español1/ingles1 pair, which is separate from the
// spain/english pair.
if ( spain1.HitTest( touch.position ) ) 
{
español1.active = true;
ingles1.active = false;
}
if ( english1.HitTest( touch.position ) )
{
ingles1.active = true;
español1.active = false;
}
}
}
}
}
