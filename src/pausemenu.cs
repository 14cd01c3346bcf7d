/*
 * Escape-driven pause menu with resume and return-to-menu buttons. Pausing sets timeScale to 0,
 * mutes audio and shows the cursor.
 */
using UnityEngine;

/// <summary>
/// ExecuteInEditMode makes Update and OnGUI also run in the editor.
/// </summary>
[ExecuteInEditMode]
[System.Serializable]
public class pausemenu : MonoBehaviour
{
	public bool ismainmenu;

	public string mainMenuSceneName;

	public Font pauseMenuFont;

	private bool pauseEnabled;

	private string returnMenu;

	private string leve;

	private string back;

	private bool mainmenu;

	private bool optons;

	private bool level;

	public GUIStyle Buttonzs;

	public pausemenu()
	{
		ismainmenu = true;
		returnMenu = "Return Menu";
		leve = "II";
		back = "Resume";
	}

	/// <summary>
	/// Resets pause, time, volume and cursor to the unpaused state.
	/// </summary>
	public virtual void Star()
	{
		pauseEnabled = false;
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
		Screen.showCursor = false;
	}

	public virtual void Start()
	{
		if (ismainmenu)
		{
			mainmenu = true;
		}
		else
		{
			optons = true;
		}
	}

	public virtual void start()
	{
		if (ismainmenu)
		{
			mainmenu = true;
		}
		else
		{
			level = true;
		}
	}

	public virtual void OnGUI()
	{
		// level is set by Escape in Update and cleared by the resume button, so it decides whether
		// the buttons are drawn.
		if (level)
		{
			mainmenu = false;
			// On a 1280 by 720 screen this button sits at x 490, y 335, and resume sits at x 540,
			// y 269.
			if (GUI.Button(new Rect((Screen.width - 300) / 2, (Screen.height - 50) / 2, 300f, 50f), returnMenu, Buttonzs))
			{
				Application.LoadLevel("menu");
				// Time and audio are restored even as the scene changes, because timeScale and
				// volume are global.
				if (pauseEnabled)
				{
					pauseEnabled = false;
					Time.timeScale = 1f;
					AudioListener.volume = 1f;
					Screen.showCursor = false;
				}
			}
			if (GUI.Button(new Rect((Screen.width - 200) / 2, Screen.height - 451, 200f, 50f), back, Buttonzs))
			{
				level = false;
				mainmenu = true;
				if (pauseEnabled)
				{
					pauseEnabled = false;
					Time.timeScale = 1f;
					AudioListener.volume = 1f;
					Screen.showCursor = false;
				}
			}
		}
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (!pauseEnabled)
			{
				pauseEnabled = true;
				AudioListener.volume = 0f;
				Time.timeScale = 0f;
				Screen.showCursor = true;
			}
			// Pressing Escape while paused only shows the buttons again, without changing the
			// pause state.
			level = true;
		}
	}
}
