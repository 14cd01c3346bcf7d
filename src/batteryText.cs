/*
 * Shows batteryGui after a fixed "10/" prefix on the attached GUIText, tinted at Start and
 * re-placed each frame by screen-fraction offsets.
 */
using UnityEngine;

public class batteryText : MonoBehaviour
{	
	public float batteryGui;	
	public Color textColor;
	public float horizontalOffset = 0.0425f;
	public float verticalOffset = 0.075f;
		
	
	void Start()
	{
		guiText.material.color = textColor;
	}
	
	
	void Update()
	{
		guiText.text = "10/" + batteryGui.ToString();		
		guiText.pixelOffset = new Vector2(Screen.width * horizontalOffset, Screen.height * verticalOffset);
		
	}	
	
}
