using System.Linq;
using UnityEngine;
using Xunit;

public class MenuSaveTests : SceneTest
{
	static GameObject Player()
	{
		GameObject g = Go("player", "Player");
		g.AddComponent<CharacterController>();
		return g;
	}

	static GameObject Off()
	{
		GameObject g = Go();
		g.active = false;
		return g;
	}

	static T Trigger<T>() where T : Component
	{
		T t = Add<T>("trigger");
		t.gameObject.AddComponent<BoxCollider>().isTrigger = true;
		return t;
	}

	static mainmenu Menu(bool main = true)
	{
		var a = Add<mainmenu>("menu");
		a.ismainmenu = main;
		Host.Step(0.1f);
		return a;
	}

	static void Press(string text)
	{
		Click(text);
		Host.Step(0.1f);
	}

	// Entering adds aumentar to vida; leaving stores vida and otro's position; guardar reads them.
	[Fact]
	public void PuntosStoresOnExitGuardarReads()
	{
		GameObject player = Player();
		var p = Trigger<puntos>();
		p.otro = player;
		Host.Step(0.1f);
		Assert.Equal(70, p.vida);
		player.transform.position = new Vector3(5, 1, 3);
		Host.Step(0.1f);
		Assert.Equal(70, PlayerPrefs.GetFloat("vida"));
		Assert.Equal(new Vector3(5, 1, 3), new Vector3(PlayerPrefs.GetFloat("posX"), PlayerPrefs.GetFloat("posY"), PlayerPrefs.GetFloat("posZ")));
		Add<guardar>();
		Host.Step(0.1f);
		Assert.Contains("Cargo!!", Host.Log);
	}

	// The save point pauses the game; SAVE saves once; resume restores time and volume, turns left and joy on.
	[Fact]
	public void SavePointSavesOnceThenResumes()
	{
		Application.LoadLevel("nivel2");
		var s = Add<guardar1>("save");
		s.enabled = false;
		s.resume = "RESUME";
		s.left = Off();
		s.joy = Off();
		var p = Trigger<pasoSave>();
		p.Salvar = s;
		Player();
		Host.Step(0.1f);
		Assert.True(p == null);
		Host.Step(0.1f);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, AudioListener.volume);
		Press("SAVE");
		var saves = LevelSerializer.SavedGames[LevelSerializer.PlayerName];
		Assert.Equal("nivel2", Assert.Single(saves).Level);
		Assert.False(Drawn("SAVE"));
		Host.Click(Input.mousePosition);
		Host.Step(0.1f);
		Assert.Single(saves);
		Click("RESUME");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, AudioListener.volume);
		Assert.True(s.left.active && s.joy.active);
		Assert.False(s.enabled);
	}

	// A tap ending on linterna or linterna1 toggles light, texture and the ghost's radius (linterna1 also the drain); linternaEscri lights while held.
	[Fact]
	public void FlashlightButtonsToggleAndHold()
	{
		var ghost = Add<AIRobot>("ghost");
		ghost.enabled = false;
		var a = Button(0.1f).gameObject.AddComponent<linterna>();
		var b = Button(0.5f).gameObject.AddComponent<linterna1>();
		var c = Button(0.8f).gameObject.AddComponent<linternaEscri>();
		a.lantern = a.guiTexture;
		b.lantern = b.guiTexture;
		c.linterna = c.guiTexture;
		a.luz = Add<Light>();
		b.luz = Add<Light>();
		c.luz = Add<Light>();
		a.fantasma = b.fantasma = ghost.gameObject;
		a.LightTexture = b.LightTexture = new Texture2D();
		a.LightNot = b.LightNot = new Texture2D();
		b.batt = Add<batteryPower>();
		b.batt.enabled = false;
		b.batt.active = false;
		Host.Step(0.1f);
		Assert.False(a.luz.enabled || b.luz.enabled || c.luz.enabled);
		Tap(a.lantern, TouchPhase.Ended);
		Assert.True(a.luz.enabled);
		Assert.Same(a.LightTexture, a.guiTexture.texture);
		Assert.Equal(8, ghost.viewSphereRadius);
		Tap(b.lantern, TouchPhase.Ended);
		Assert.True(b.luz.enabled && b.batt.enabled);
		Assert.Equal(6, ghost.viewSphereRadius);
		Tap(b.lantern, TouchPhase.Ended);
		Assert.False(b.luz.enabled || b.batt.enabled);
		Assert.Same(b.LightNot, b.guiTexture.texture);
		Assert.Equal(8, ghost.viewSphereRadius);
		Tap(c.linterna);
		Host.Step(0.1f);
		Assert.True(c.luz.enabled);
		Tap(c.linterna, TouchPhase.Ended);
		Assert.False(c.luz.enabled);
	}

	// The Player entering nivel1 hands over to the cutscene camera; the ghost after tiempo, the trigger gone after time.
	[Fact]
	public void CutsceneTriggerHandsOver()
	{
		var t = Trigger<nivel1>();
		GameObject p = Player();
		var w = p.AddComponent<FPSRigidBodyWalker>();
		w.inputY = 1;
		t.player = p;
		t.jugador = Go();
		t.luz = Go();
		t.joy = Go();
		t.botones = Go();
		GameObject[] shown = { t.camara = Off(), t.luces = Off(), t.bateria = Off(), t.reloj = Off(), t.sonido = Off() };
		t.fantasma = Off();
		t.tiempo = 2;
		t.time = 5;
		Host.Step(0.1f);
		Assert.Equal(0, w.inputY);
		Assert.All(shown, g => Assert.True(g.active));
		Assert.All(new[] { p, t.jugador, t.luz, t.joy, t.botones, t.fantasma }, g => Assert.False(g.active));
		Run(2.5f);
		Assert.True(t.fantasma.active);
		Run(2);
		Assert.True(t);
		Run(1);
		Assert.True(t == null);
	}

	// NEW GAME clears every save and loads intro.
	[Fact]
	public void NewGameClearsSavesAndLoadsIntro()
	{
		LevelSerializer.SaveGame("a");
		Menu();
		Click("NEW GAME");
		Assert.Empty(LevelSerializer.SavedGames[LevelSerializer.PlayerName]);
		Assert.Equal("", PlayerPrefs.GetString("_Save_Game_Data_"));
		Assert.Equal("intro", Application.loadedLevelName);
	}

	// Cargar lists only the player's saves; a click loads that save's level; BACK returns.
	[Fact]
	public void CargarListsPlayersSavesAndLoadsChosen()
	{
		string me = LevelSerializer.PlayerName;
		LevelSerializer.PlayerName = "otro";
		LevelSerializer.SaveGame("x");
		LevelSerializer.PlayerName = me;
		Application.LoadLevel("nivel2");
		LevelSerializer.SaveGame("b");
		Application.LoadLevel("nivel3");
		LevelSerializer.SaveGame("c");
		Menu();
		Press("Cargar");
		var own = LevelSerializer.SavedGames[me];
		Assert.True(Drawn(own[0].Caption) && Drawn(own[1].Caption));
		Assert.DoesNotContain(Host.Drawn, d => d.text.StartsWith("x "));
		Click(own[1].Caption);
		Assert.Equal("nivel2", Application.loadedLevelName);
		Press("BACK");
		Assert.True(Drawn("NEW GAME"));
	}

	// Opening on options; AUDIO's slider sets the volume, VIDEO's buttons the quality, BACK steps back; OPTIONS, QUIT.
	[Fact]
	public void OptionsAudioVideoBackQuit()
	{
		Menu(false);
		Assert.False(Drawn("NEW GAME"));
		Press("AUDIO");
		Host.Click(new Vector2(515, 310));
		Host.Step(0.1f);
		Assert.Equal(0.25f, AudioListener.volume, 3);
		Press("BACK");
		Press("VIDEO");
		Click("Good");
		Assert.Equal(3, QualitySettings.GetQualityLevel());
		Press("BACK");
		Press("BACK");
		Press("OPTIONS");
		Assert.True(Drawn("AUDIO"));
		Press("BACK");
		Click("QUIT");
		Assert.True(Host.QuitAsked);
	}

	// ChangeLanguage "esp" and "eng" rename the buttons; another value leaves them.
	[Fact]
	public void ChangeLanguageRenamesButtons()
	{
		mainmenu a = Menu();
		a.SendMessage("ChangeLanguage", "esp");
		Host.Step(0.1f);
		Assert.True(Drawn("nuevo juego") && Drawn("Opciones") && Drawn("Salir"));
		a.SendMessage("ChangeLanguage", "eng");
		Host.Step(0.1f);
		Assert.True(Drawn("New Game") && Drawn("Options") && Drawn("Exit"));
		a.SendMessage("ChangeLanguage", "fr");
		Host.Step(0.1f);
		Assert.True(Drawn("New Game"));
	}

	// Escape pauses and shows Return Menu and Resume; Resume unpauses; Return Menu loads menu and unpauses.
	[Fact]
	public void EscapePausesResumeAndReturnMenu()
	{
		Add<pausemenu>();
		Host.Step(0.1f);
		Assert.False(Drawn("Resume"));
		for (int i = 0; i < 2; i++)
		{
			Host.Key("escape");
			Host.Step(0.1f);
			Assert.Equal(0, Time.timeScale);
			Assert.Equal(0, AudioListener.volume);
			Assert.True(Drawn("Return Menu"));
			Click(i == 0 ? "Resume" : "Return Menu");
			Assert.Equal(1, Time.timeScale);
			Assert.Equal(1, AudioListener.volume);
			Host.Step(0.1f);
			Assert.Equal(i == 1, Drawn("Resume"));
		}
		Assert.Equal("menu", Application.loadedLevelName);
	}

	// mensaje shows on entry and goes after twice tiempo; mensajedeluz shows at once until timepo; palanca2 shows tiempo after PickUpItem.
	[Fact]
	public void MessagesShowForTheirTime()
	{
		var a = Trigger<mensaje>();
		a.text = "A";
		a.tiempo = 2;
		var b = Add<mensajedeluz>();
		b.mensaje = "B";
		b.timepo = 3;
		var c = Add<palanca2>();
		c.mensaje = "C";
		GameObject p = Player();
		p.transform.position = new Vector3(9, 0, 0);
		Host.Step(0.1f);
		Assert.True(Drawn("B"));
		Assert.False(Drawn("A") || Drawn("C"));
		p.transform.position = Vector3.zero;
		c.SendMessage("PickUpItem");
		Run(2.5f);
		Assert.True(Drawn("A") && Drawn("B") && Drawn("C"));
		Run(1);
		Assert.False(Drawn("B") || Drawn("C"));
		Assert.True(Drawn("A"));
		Run(1);
		Assert.True(a == null);
	}

	// traductor shows while its ray hits "Msm"; recolectapru counts evidence and at 3 shows cubo and the message.
	[Fact]
	public void TranslatorAndEvidence()
	{
		Add<traductor>().mensaje = "T";
		GameObject box = Go("Msm");
		box.AddComponent<BoxCollider>();
		box.transform.position = new Vector3(0, 0, 5);
		var r = Add<recolectapru>();
		r.cubo = Off();
		r.mensaje = "R";
		Host.Step(0.1f);
		Assert.True(Drawn("T"));
		box.name = "Pared";
		r.SendMessage("aumentar");
		r.SendMessage("aumentar");
		Host.Step(0.1f);
		Assert.False(Drawn("T") || Drawn("R") || r.cubo.active);
		Assert.True(Drawn("EVIDENCE:3/2"));
		r.SendMessage("aumentar");
		Host.Step(0.1f);
		Assert.True(Drawn("R") && r.cubo.active);
	}

	// hora falls; both clocks step at 85, 50, 25 and 0; at 0 the ghosts go, button and sounds show; timelevel2 also camera, rotar, removes cambiar and camap.
	[Fact]
	public void ClockStepsThenGhostsGo()
	{
		string[] clips = { null, "manijareloj", "manijareloj1", "manijareloj3", "manijareloj4" };
		float[] at = { 85, 50, 25, 0 };
		var a = Add<timelevel1>();
		var b = Add<timelevel2>();
		a.reloj = Clips("reloj", clips.Skip(1).ToArray()).gameObject;
		b.reloj = Clips("reloj", clips.Skip(1).ToArray()).gameObject;
		GameObject[] shown = { a.boton = Off(), a.sonido = Off(), a.sound = Off(), a.sonido1 = Off(), b.boton = Off(), b.sonido = Off(), b.sound = Off(), b.sonido1 = Off(), b.rotar = Off() };
		GameObject[] gone = { a.fantasma = Go(), a.fantasma1 = Go(), b.fantasma = Go(), b.cambiar = Go(), b.camap = Go() };
		b.cam = Add<Camera>();
		b.cam.enabled = false;
		for (int i = 0; i < 4; i++)
		{
			Run(a.hora - at[i] - 1, 1);
			Assert.All(new[] { a.reloj, b.reloj }, g => Assert.True(g.animation.IsPlaying(clips[i])));
			Host.Step(1);
			Assert.All(new[] { a.reloj, b.reloj }, g => Assert.True(g.animation.IsPlaying(clips[i + 1])));
		}
		Assert.Equal(0, b.hora);
		Assert.All(shown, g => Assert.True(g.active));
		Assert.All(gone, g => Assert.True(g == null));
		Assert.True(b.cam.enabled);
	}
}
