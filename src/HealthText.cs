/*
 * Each frame writes healthGui into the attached GUIText, tinted once at Start.
 */
using UnityEngine;

public class HealthText : MonoBehaviour
{	
	public float healthGui;	
	
	
	public Color textColor;
	public float horizontalOffset = 0.0425f;
	public float verticalOffset = 0.075f;
		
	
	void Start()
	{
		guiText.material.color = textColor;
	}
	
	
	void Update()
	{
		guiText.text = "Health : " + healthGui.ToString();		
		// Offsets are screen fractions, so 0.0425 on a 1920-pixel-wide screen gives about 82
		// pixels.
		guiText.pixelOffset = new Vector2(Screen.width * horizontalOffset, Screen.height * verticalOffset);
		
	}	
	
}
