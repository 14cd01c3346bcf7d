/*
 * Save-and-resume pause screen that pasoSave switches on. While enabled it mutes audio and freezes
 * time every frame.
 */
using UnityEngine;

[System.Serializable]
public class guardar1 : MonoBehaviour
{
	public string gameName;

	public float tiempo;

	public string save;

	public string resume;

	public GUIStyle Boton;

	public bool guardo;

	public GameObject left;

	public GameObject joy;

	public bool reanudar;

	public guardar1()
	{
		gameName = "AutoSave";
		save = "SAVE";
	}

	public virtual void Start()
	{
		guardo = true;
		reanudar = false;
	}

	public virtual void Update()
	{
		AudioListener.volume = 0f;
		Time.timeScale = 0f;
	}

	public virtual void OnGUI()
	{
		// guardo limits saving to one press each time the screen opens. With integer division, a
		// 1280-wide screen gives x = 490.
		if (guardo && GUI.Button(new Rect((Screen.width - 300) / 2, (Screen.height - 1) / 2, 300f, 50f), save, Boton))
		{
			LevelSerializer.SaveGame(gameName);
			guardo = false;
		}
		if (GUI.Button(new Rect((Screen.width - 300) / 2, (Screen.height - 150) / 2, 300f, 50f), resume, Boton))
		{
			AudioListener.volume = 1f;
			Time.timeScale = 1f;
			left.active = true;
			joy.active = true;
			guardo = true;
			// Disabling the component stops Update, so time and volume stay restored.
			base.enabled = false;
		}
	}
}
