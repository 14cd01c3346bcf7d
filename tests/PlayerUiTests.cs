using UnityEngine;
using Xunit;

public class PlayerUiTests : SceneTest
{
	GameObject Off(string name)
	{
		GameObject g = Go(name);
		g.active = false;
		return g;
	}

	// The texts with their values, colours, and offsets as fractions of the screen size.
	[Fact]
	public void HudTextsShowValueColourAndOffset()
	{
		var h = Add<GUIText>("health").gameObject.AddComponent<HealthText>();
		h.healthGui = 75;
		h.textColor = Color.red;
		var b = Add<GUIText>("battery").gameObject.AddComponent<batteryText>();
		b.batteryGui = 3;
		b.textColor = Color.yellow;
		b.horizontalOffset = 0.25f;
		b.verticalOffset = 0.5f;
		Host.Step(0.1f);
		Assert.Equal("Health : 75", h.guiText.text);
		Assert.Equal(Color.red, h.guiText.material.color);
		Assert.Equal(54.4f, h.guiText.pixelOffset.x, 3);
		Assert.Equal(54, h.guiText.pixelOffset.y, 3);
		Assert.Equal("10/3", b.guiText.text);
		Assert.Equal(Color.yellow, b.guiText.material.color);
		Assert.Equal(new Vector2(320, 360), b.guiText.pixelOffset);
	}

	// SubtractHealth lowers health; at 0 the layer becomes 9 and the current level loads again after respawnDelay.
	[Fact]
	public void HealthAtZeroMarksDeadAndReloadsLevel()
	{
		Application.LoadLevel(2);
		var p = Add<PlayerHealth>("player");
		p.SendMessage("SubtractHealth", 40f);
		Host.Step(0.25f);
		Assert.Equal(60, p.health);
		Assert.Equal(0, p.gameObject.layer);
		p.SendMessage("SubtractHealth", 70f);
		Host.Step(0.25f);
		Assert.Equal(0, p.health);
		Assert.Equal(9, p.gameObject.layer);
		Run(2.5f);
		Assert.Equal(1, Host.LevelLoads);
		Run(0.75f);
		Assert.True(Host.LevelLoads > 1);
		Assert.Equal(2, Application.loadedLevel);
	}

	// Without canRespawn the player is marked dead but no level loads.
	[Fact]
	public void HealthAtZeroWithoutRespawnLoadsNothing()
	{
		var p = Add<PlayerHealth>("player");
		p.canRespawn = false;
		p.SendMessage("SubtractHealth", 100f);
		Run(5);
		Assert.Equal(9, p.gameObject.layer);
		Assert.Equal(0, Host.LevelLoads);
	}

	// Pickups show the letter and hide player and button, carta swaps the doors; language buttons switch; atras closes.
	[Fact]
	public void LettersShowSwitchLanguageAndClose()
	{
		MainCamera(Go("fps"));
		GameObject player = Go("player"), boton = Go("boton"), letter = Off("letter"), door = Go("door"), door1 = Off("door1"), card = Off("card");
		var c = Add<carta>();
		c.player = player; c.boton = boton; c.letter = letter; c.door = door; c.door1 = door1;
		var cp = Add<cartapick>();
		cp.player = player; cp.boton = boton; cp.carta = letter; cp.card = card;
		var m = Add<mostrar>();
		m.player = player; m.boton = boton; m.carta = letter; m.español = Go("es"); m.ingles = Go("en");
		m.spain = Button(0.1f); m.english = Button(0.3f); m.atras = Button(0.5f);
		Host.Step(0.1f);
		Assert.False(m.español.active);
		c.SendMessage("PickUpItem");
		Host.Step(0.1f);
		Assert.True(letter.active && door1.active);
		Assert.False(player.active || boton.active);
		Assert.True(door == null);
		Tap(m.spain);
		Assert.True(m.español.active);
		Assert.False(m.ingles.active);
		Tap(m.english);
		Assert.True(m.ingles.active);
		Assert.False(m.español.active);
		Tap(m.atras);
		Assert.True(player.active && boton.active);
		Assert.False(letter.active);
		cp.SendMessage("PickUpItem");
		Assert.True(letter.active && card.active);
		Assert.False(player.active || boton.active);
	}

	// Each PickUpItem alternates the open and close clips, the first opening whatever the Inspector set.
	[Fact]
	public void DoorPickupsAlternateClips()
	{
		MainCamera(Go("fps"));
		var p1 = Add<puertaPickup1>();
		p1.puerta = Clips("door1", "abrir", "cerrar").gameObject;
		p1.door = false;
		var p2 = Add<puertapick>();
		p2.puerta = Clips("door2", "abrir", "cerrar").gameObject;
		Host.Step(0.1f);
		foreach (string clip in new[] { "abrir", "cerrar", "abrir" })
		{
			p1.SendMessage("PickUpItem");
			p2.SendMessage("PickUpItem");
			Assert.True(p1.puerta.animation.IsPlaying(clip));
			Assert.True(p2.puerta.animation.IsPlaying(clip));
		}
	}

	handscontrol Hands(FPSPlayer fps)
	{
		var batt = Add<duracionbateria>("playerCam");
		batt.luz = Go("linterna");
		batt.barra1 = batt.barra2 = batt.barra3 = batt.barra4 = batt.barra5 = Button(0.9f);
		var h = Add<handscontrol>("manos");
		h.playerCam = batt.gameObject;
		h.playerObj = fps.gameObject;
		h.luz = batt.luz.AddComponent<Light>();
		h.batt = batt;
		h.activa = false;
		h.camara = Button(0.1f);
		h.rechard = Button(0.3f);
		Host.Step(0.1f);
		return h;
	}

	// A camara tap turns light and drain on; rechard sends Pila1Player, turns both off, refills tiempo later.
	[Fact]
	public void FlashlightTapAndRecharge()
	{
		var fps = Add<FPSPlayer>("player");
		fps.contador = 1;
		handscontrol h = Hands(fps);
		Light light = h.luz;
		duracionbateria batt = h.batt;
		Assert.False(light.enabled || batt.enabled);
		Tap(h.camara);
		Assert.True(light.enabled && batt.enabled);
		Run(2, 1);
		Tap(h.rechard);
		Assert.False(light.enabled || batt.enabled);
		Assert.Equal(0, fps.contador);
		Assert.Equal(99, fps.hitPoints);
		float left = batt.bateria;
		Run(5.5f, 0.5f);
		Assert.Equal(left, batt.bateria);
		Run(1, 0.5f);
		Assert.Equal(100, batt.bateria);
		Tap(h.camara);
		Assert.True(light.enabled && batt.enabled);
	}

	// With contador 0 rechard does nothing; a second camara tap turns light and drain off.
	[Fact]
	public void RechargeNeedsBatteryAndTapTurnsOff()
	{
		var fps = Add<FPSPlayer>("player");
		handscontrol h = Hands(fps);
		Light light = h.luz;
		duracionbateria batt = h.batt;
		Tap(h.camara);
		Tap(h.rechard);
		Assert.True(light.enabled);
		Assert.Equal(100, fps.hitPoints);
		Run(7, 1);
		Assert.True(batt.bateria < 95);
		Tap(h.camara);
		Assert.False(light.enabled || batt.enabled);
	}

	// Taps switch the English and Spanish objects of both pairs, each way.
	[Fact]
	public void LanguageTapsSwitchPairs()
	{
		var i = Add<idiom>();
		i.escena1 = Go(); i.escena2 = Go(); i.fadein = Go();
		i.english = Go("en"); i.spain = Go("es"); i.ingles1 = Go("en1"); i.español1 = Go("es1");
		i.ingles = Button(0.1f); i.español = Button(0.3f); i.english1 = Button(0.5f); i.spain1 = Button(0.7f);
		Host.Step(0.1f);
		Assert.False(i.spain.active || i.escena2.active);
		Tap(i.español);
		Assert.True(i.spain.active);
		Assert.False(i.english.active);
		Tap(i.ingles);
		Assert.True(i.english.active);
		Assert.False(i.spain.active);
		Tap(i.spain1);
		Assert.True(i.español1.active);
		Assert.False(i.ingles1.active);
		Tap(i.english1);
		Assert.True(i.ingles1.active);
		Assert.False(i.español1.active);
	}

	// linternaPickup shows message and button, enables the switch, removes msm and itself; the switch shows light and ghost.
	[Fact]
	public void SwitchAndFlashlightPickups()
	{
		MainCamera(Go("fps"));
		var s = Add<interrupPickup>("switch");
		s.luz = Go("luz");
		s.fantasma = Go("ghost");
		var l = Add<linternaPickup>("pickup");
		l.interruptor = s;
		l.boton = Go("boton");
		l.msm = Go("msm");
		l.mensaje = Add<mensajedeluz>("msg");
		l.mensaje.mensaje = "light";
		l.mensaje.timepo = 9;
		Host.Step(0.1f);
		Assert.False(s.enabled || l.boton.active || l.mensaje.enabled || s.luz.active);
		l.SendMessage("PickUpItem");
		Host.Step(0.1f);
		Assert.True(s.enabled && l.boton.active && Drawn("light"));
		Assert.True(l.msm == null && l == null);
		s.SendMessage("PickUpItem");
		Assert.True(s.luz.active && s.fantasma.active);
	}

	// Looking at a "Usable" collider shows the button; a touch sends PickUpItem and ActivateObject upwards,
	// once a tap: the door stays open while the finger is held.
	[Fact]
	public void UseButtonSendsPickUpUpwards()
	{
		var p = Add<puertapick>("door");
		p.puerta = Clips("anim", "abrir", "cerrar").gameObject;
		var handle = Add<BoxCollider>("handle");
		handle.tag = "Usable";
		handle.transform.parent = p.transform;
		handle.transform.position = new Vector3(0, 0, 5);
		manos m = MainCamera(Go()).gameObject.AddComponent<manos>();
		m.gameObject.AddComponent<FPSRigidBodyWalker>();
		m.rayMask = -1;
		m.buton = Button(0.5f);
		Host.Step(0.1f);
		Assert.True(m.buton.active);
		Tap(m.buton);
		Tap(m.buton, TouchPhase.Stationary);
		Assert.True(p.puerta.animation.IsPlaying("abrir"));
	}

	// Out of reach (5 + playerHeightMod) or on a collider not tagged "Usable" the button hides.
	[Fact]
	public void UseButtonHidesOutOfReachOrNotUsable()
	{
		var box = Add<BoxCollider>("box");
		box.tag = "Usable";
		box.transform.position = new Vector3(0, 0, 6);
		manos m = MainCamera(Go()).gameObject.AddComponent<manos>();
		var walker = m.gameObject.AddComponent<FPSRigidBodyWalker>();
		m.rayMask = -1;
		m.buton = Button(0.5f);
		Host.Step(0.1f);
		Assert.False(m.buton.active);
		walker.playerHeightMod = 1;
		Host.Step(0.1f);
		Assert.True(m.buton.active);
		box.tag = "Untagged";
		Host.Step(0.1f);
		Assert.False(m.buton.active);
	}
}
