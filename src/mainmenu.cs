/*
 * Draws the game's start menu with Unity's immediate-mode GUI, which calls OnGUI several times per
 * frame. The flags mainscreen, optons, cargar, Audiob and Videob pick which screen is drawn. A
 * button only sets the next screen's flag. That screen's block then clears the flags of the screen
 * it replaced, in the same pass or the next one. ChangeLanguage swaps the button texts at any
 * time, and the next OnGUI pass draws them.
 */
using UnityEngine;


[ExecuteInEditMode]
public class mainmenu  : MonoBehaviour
{
	public bool ismainmenu=true;
	public Rect  windowRect = new Rect (20, 20, 120, 50);
	
    public GUIStyle Buttonn;
    public GUIStyle Buttonz;
    public GUIStyle Buttonzs;
	public GUISkin Slider;
	/// <summary>
	/// Button and title texts. ChangeLanguage overwrites all of these except carga and next.
	/// </summary>
	private string newgame = "NEW GAME";
	private string carga = "Cargar";
	private string options = "OPTIONS";
	private string exit = "QUIT";
	private string Audio = "AUDIO";
	/// <summary>
	/// Audiob and Videob open the audio and video sub-screens from options, and their own Back
	/// buttons clear them.
	/// </summary>
	private bool Audiob;
	private string volume = "Volume";
	private string video = "VIDEO";
	private bool Videob;
	private string quality = "Quality";
	private string back = "BACK";
	private string next = "NEXT";
	public GUIStyle Textz;
	private string fpskit = "THE LOST WORLD";
	/// <summary>
	/// mainscreen, optons and cargar select the screen; each block clears the others every frame.
	/// </summary>
	private bool mainscreen;
	private bool optons;
	private bool cargar;
    private bool carga1;

	/// <summary>
	/// ismainmenu chooses whether the menu opens on the main screen or straight on options.
	/// </summary>
	void Start () {
		if(ismainmenu)
			mainscreen=true;
		else
			optons=true;
		cargar=false;
		carga1=false;
        
	}
	
	//  Make the script also execute in edit mode. You can remove this attribute
	//  if you don't want that to happen.
	
    
    void OnGUI()
		{
		// Read on every pass. Each name's index is the level passed to SetQualityLevel below.
		string [] qualityNames= QualitySettings.names;
		if(mainscreen){
		// The four main buttons sit 75 pixels apart. With a screen height of 600 their tops are at
		// y = 200, 275, 350 and 425.
		if (GUI.Button (new Rect ((Screen.width-300)/2,(Screen.height-200)/2, 300, 50),newgame,Buttonz))
			{
			// Saved games are cleared and persisted before "intro" loads, so a new game starts
			// with no saves.
			LevelSerializer.SavedGames.Clear();
			LevelSerializer.SaveDataToPlayerPrefs();
			Application.LoadLevel("intro");
			}
		if (GUI.Button (new Rect ((Screen.width-300)/2,(Screen.height-50)/2, 300, 50),carga,Buttonz))
			{
			// mainscreen is still true here, but the cargar block below runs later in this same
			// pass and clears it.
			cargar=true;
			}
			if (GUI.Button (new Rect ((Screen.width-300)/2,(Screen.height+100)/2, 300, 50),options,Buttonz))
			{
			optons=true;
			}
			if (GUI.Button (new Rect ((Screen.width-300)/2,(Screen.height+250)/2, 300, 50),exit,Buttonz))
			{
			Application.Quit();
			}
			}
			if(cargar)		
			{
			mainscreen=false;
			optons=false;
			GUI.Label (new Rect ((Screen.width-300)/2,(Screen.height-400)/2, 300, 100),carga,Textz);
			GUILayout.BeginArea(new Rect((Screen.width - 500)/2, (Screen.height - 400)/2, 700, 350));
			GUILayout.BeginVertical();
			// Each saved game for the current player becomes a button, and clicking it calls that
			// entry's Load.
			foreach(var nombre1 in LevelSerializer.SavedGames[LevelSerializer.PlayerName])
			if(GUILayout.Button(nombre1.Caption,Buttonn,GUILayout.Height(40),GUILayout.Width(500)))
				{
				nombre1.Load();
				}
			
			GUILayout.EndVertical();
			GUILayout.EndArea();
			if(GUI.Button(new Rect((Screen.width-900)/2,Screen.height-50, 200, 50),back,Buttonz))
				{
				cargar=false;
				mainscreen=true;
				}
				
			}
			if(optons)
			{
			mainscreen=false;
			cargar=false;
			if (GUI.Button (new Rect ((Screen.width-200)/2,(Screen.height-150)/2, 200, 50),Audio,Buttonz))
			{ 
			Audiob=true;
			}
			if (GUI.Button (new Rect ((Screen.width-200)/2,(Screen.height-0)/2, 200, 50),video,Buttonz))
			{
			Videob=true;
			}
			if(GUI.Button(new Rect((Screen.width-200)/2,Screen.height-50, 200, 50),back,Buttonz))
			{
			optons=false;
			mainscreen=true;
			}
			}
			if(Audiob){
			optons=false;
			// Assigning the Slider skin lets the volume slider draw with it.
			GUI.skin=Slider;
			// The slider returns the new value on each pass, so AudioListener.volume follows the
			// drag within 0 to 1.
			AudioListener.volume=GUI.HorizontalSlider(new Rect ((Screen.width-500)/2,Screen.height/2,500,100),AudioListener.volume,0.0f,1.0f);
			if(GUI.Button(new Rect((Screen.width-200)/2,Screen.height-51, 200, 50),back,Buttonz))
			{
		Audiob=false;
			optons=true;
			}
			}
			if(Videob)
			{
			optons=false;
			GUI.Label (new Rect ((Screen.width-300)/2,(Screen.height-400)/2, 300, 100),quality,Textz);
			GUILayout.BeginArea(new Rect((Screen.width - 200)/2, (Screen.height - 200)/2, 200, 350));
			GUILayout.BeginVertical();
			for(int i=0;i<qualityNames.Length;i++)
			if(GUILayout.Button(qualityNames[i],Buttonz,GUILayout.Height(50)))
				{
				QualitySettings.SetQualityLevel(i,true);
				}
			GUILayout.EndVertical();
			GUILayout.EndArea();
			if(GUI.Button(new Rect((Screen.width-200)/2,Screen.height-51, 200, 50),back,Buttonz))
			{
			Videob=false;
			optons=true;
			}
			
			}
        }

	/// <summary>
	/// Only "eng" and "esp" change anything. Any other value leaves the texts as they are.
	/// </summary>
	public void  ChangeLanguage ( string lang  )    {
		if(lang=="eng")
		{
		newgame="New Game";
		options="Options";
		exit="Exit";
		Audio="Audio";
		volume="Volume";
		video="Video";
		quality="Quality";
		back="Back";
		fpskit="THE LOST WORLD";
		}
		if(lang=="esp")
		{
		newgame="nuevo juego";
		options="Opciones";
		exit="Salir";
		Audio="Audio";
		volume="Volumen";
		video="Video";
		quality="Calidad";
		back="Atras";
		fpskit="THE LOST WORLD";
		}
	}
}
