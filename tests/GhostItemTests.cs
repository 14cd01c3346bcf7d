/*
 * Drives the game's gameplay scripts through the SceneTest host. Each fact wires script fields by
 * hand, advances simulated time with Host.Step or Run, and then checks active flags, destruction,
 * timers, audio volume, textures or playing clips. Helpers build switched-off objects, trigger
 * zones and touches at a fixed screen height. MapView builds the camera, five battery bars and the
 * map toggle that the three battery facts start from.
 */
using UnityEngine;
using Xunit;

public class GhostItemTests : SceneTest
{
	/// <summary>
	/// Only MapView sets these four fields. xUnit makes a new instance for each fact, so facts that
	/// skip MapView see them as null.
	/// </summary>
	avanza av;
	batteryPower bp;
	GUITexture[] bars;
	Camera cam;

	/// <summary>
	/// The object starts switched off, so a later assert that it is active shows the script under
	/// test turned it on.
	/// </summary>
	static GameObject Off(string n = "o")
	{
		GameObject g = Go(n);
		g.active = false;
		return g;
	}

	/// <summary>
	/// The parameter is typed as UnityEngine.Object, so == uses Unity's overload and a destroyed
	/// object compares equal to null.
	/// </summary>
	static void Gone(params Object[] o) { Assert.All(o, x => Assert.True(x == null)); }

	static void Shown(bool on, params GameObject[] g) { Assert.All(g, x => Assert.Equal(on, x.active)); }

	/// <summary>
	/// The component under test goes on the same object as the trigger BoxCollider named zone, so
	/// it shares that collider.
	/// </summary>
	static T Zone<T>() where T : Component
	{
		var z = Add<BoxCollider>("zone");
		z.isTrigger = true;
		return z.gameObject.AddComponent<T>();
	}

	/// <summary>
	/// The 0.1 s step after the touch lets the scripts run a frame that sees this phase.
	/// TapsToggleClips uses x 640 and 890 to aim at its two colliders.
	/// </summary>
	static void Touch(float x, TouchPhase p)
	{
		Host.Touch(new Vector2(x, 360), p);
		Host.Step(0.1f);
	}

	/// <summary>
	/// Leaves the map view switched on and the drain running. The final Ended tap on avanza's
	/// button is what switches into the map view.
	/// </summary>
	void MapView()
	{
		cam = Add<Camera>("cam");
		// The tag matters because DrainEndsMapView expects Camera.main to be this camera once the
		// map closes.
		cam.tag = "MainCamera";
		bars = new[] { Button(0.1f), Button(0.2f), Button(0.3f), Button(0.4f), Button(0.5f) };
		bp = Add<batteryPower>("batt");
		bp.barra1 = bars[0]; bp.barra2 = bars[1]; bp.barra3 = bars[2]; bp.barra4 = bars[3]; bp.barra5 = bars[4];
		av = Add<avanza>();
		av.batt = bp;
		av.camaraPrin = bp.CamPrin = cam;
		av.Map = bp.Map = Go("map");
		av.luz = bp.luz = Go("luz");
		av.linterna = Go();
		av.mover = Go();
		av.boton = Button(0.9f);
		// batteryPower holds avanza's button object, which DrainEndsMapView expects hidden when
		// the charge runs out.
		bp.boton = av.boton.gameObject;
		Host.Step(0.1f);
		Tap(av.boton, TouchPhase.Ended);
	}

	// The timed loaders load PlantaBaja and menu, palanca3's pickup SegundoNivel, next1's tap Loading; next and luz switch.
	[Fact]
	public void LoadsScenesAndSwitches()
	{
		var t = Add<TimedLevelLoader>();
		t.tiempo = 1;
		// After exactly tiempo (1 s) nothing has loaded yet. The extra 0.25 s step passes tiempo
		// and the load happens.
		Run(1);
		Assert.Equal(0, Host.LevelLoads);
		Host.Step(0.25f);
		Assert.Equal("PlantaBaja", Application.loadedLevelName);
		// Removing the first loader leaves gameover as the only script that can change the level
		// for the next check.
		Object.Destroy(t.gameObject);
		Add<gameover>().tiempo = 1;
		Run(1.25f);
		Assert.Equal("menu", Application.loadedLevelName);
		// palanca3 loads inside the SendMessage call itself, with no step in between.
		Add<palanca3>().SendMessage("PickUpItem");
		Assert.Equal("SegundoNivel", Application.loadedLevelName);
		GUITexture b1 = Button(0.1f), b2 = Button(0.3f), b3 = Button(0.5f);
		b1.gameObject.AddComponent<next1>();
		var n = b2.gameObject.AddComponent<next>();
		n.nivel1 = Go();
		n.nivel2 = Off();
		var l = b3.gameObject.AddComponent<luz>();
		// The button starts on LightTexture, so the first tap of luz must swap to LightNot and the
		// second must swap back.
		Texture on = b3.texture = l.LightTexture = new Texture2D(), off = l.LightNot = new Texture2D();
		Tap(b1);
		Assert.Equal("Loading", Application.loadedLevelName);
		Tap(b2);
		Assert.False(n.nivel1.active);
		Assert.True(n.nivel2.active);
		Tap(b3);
		Assert.Same(off, b3.texture);
		Tap(b3);
		Assert.Same(on, b3.texture);
	}

	// A "fantasma" in the zone sends activar and active, sounds, arms the button and drains the timer; any touch works muerte.
	[Fact]
	public void GhostInZoneArmsButtonAndDrainsTimer()
	{
		GameObject ghost = Go("g", "fantasma"), fan = Go("fan"), sound = Off(), f1 = Off(), f2 = Off(), l1 = Go(), l2 = Go(), au = Go();
		// The ghost starts at x 9, away from the zone, and later moves to the origin to enter it.
		ghost.AddComponent<BoxCollider>().transform.position = new Vector3(9, 0, 0);
		fan.AddComponent<Renderer>();
		var d1 = fan.AddComponent<desapare>();
		var d2 = fan.AddComponent<desapare1>();
		d1.colorInicial = d2.colorInicial = new Material();
		au.AddComponent<AudioSource>();
		au.AddComponent<controlasonido>().ghost = au;
		var act = Button(0.5f).gameObject.AddComponent<activafantasma>();
		// boton is the button's own GUITexture, so taps on it reach activafantasma.
		act.boton = act.guiTexture;
		act.fantasma = f1;
		act.lightObject = l1;
		var m = Add<muerte>();
		m.fantasma = f2;
		m.lightObject = l2;
		var t = Add<timeghost>();
		var af = Zone<activafantas>();
		af.Sound = sound;
		af.fantasma = fan;
		var cg = af.gameObject.AddComponent<cuboghost>();
		cg.ghostActivator = act;
		cg.ghost = au;
		// Entering the zone must set the audio volume to exactly 0.5.
		cg.aumento = 0.5f;
		cg.resto = 0.3f;
		af.gameObject.AddComponent<msmghost>().ghost = t.gameObject;
		Host.Step(0.1f);
		Tap(act.boton);
		// The tap works before the ghost enters: f1 and l2 go off and f2 and l1 come on.
		Shown(false, f1, l2);
		Shown(true, f2, l1);
		ghost.transform.position = Vector3.zero;
		Host.Step(0.1f);
		// Entering the zone turns on the sound, sets aumentar on both fade scripts and enables the
		// button script.
		Assert.True(sound.active && d1.aumentar && d2.aumentar && act.enabled);
		Assert.Equal(0.5f, au.audio.volume);
		Run(1);
		Assert.Equal(92, t.tiempo);
		Assert.Equal(0.01f, au.audio.volume);
		// This second tap switches f1 back on and l1 off.
		Tap(act.boton);
		Shown(true, f1);
		Shown(false, l1);
		// Leaving the zone disables activafantasma again and silences the audio.
		ghost.transform.position = new Vector3(9, 0, 0);
		Host.Step(0.1f);
		Assert.False(act.enabled);
		Assert.Equal(0, au.audio.volume);
		Assert.Empty(Host.Log);
	}

	// After tiempo destruir removes its ghost, destruir1-3 hide theirs and 2-3 send aumentar (suma, poner) once, d shows fade; susto, susto1 set the scream speed.
	[Fact]
	public void TimedGhostScripts()
	{
		GameObject g0 = Go(), g1 = Go(), g2 = Go(), g3 = Go(), fade = Off(), m1 = Go(), m2 = Go(), m3 = Go();
		timeghost t2 = Add<timeghost>(), t3 = Add<timeghost>();
		// Both timers start at 50, so the later values show how much each destruir script adds.
		t2.tiempo = t3.tiempo = 50;
		var ev = t3.gameObject.AddComponent<recolectapru>();
		var b = Add<batteryPower>();
		// Disabled so its Update leaves bateria alone, and the 200 checked later comes from
		// destruir2 alone.
		b.enabled = false;
		var a = Add<destruir>();
		a.tiempo = 1;
		a.fantasma = g0;
		var a1 = Add<destruir1>();
		a1.tiempo = 1;
		a1.fantasma = g1;
		var a2 = Add<destruir2>();
		a2.tiempo = 1;
		a2.fantasma = g2;
		a2.cam = t2.gameObject;
		a2.ener = b.gameObject;
		var a3 = Add<destruir3>();
		a3.tiempo = 1;
		a3.fantasma = g3;
		a3.cam = t3.gameObject;
		var d = Add<d>();
		d.timeout = 1;
		d.fade = fade;
		Animation s = Clips("s", "grito"), s1 = Clips("s1", "grito");
		var su = Add<susto>();
		su.anim = s.gameObject;
		su.scream = "grito";
		su.fantasma = m1;
		su.movimiento = m2;
		su.ambiente = m3;
		var su1 = Add<susto1>();
		su1.anim = s1.gameObject;
		su1.scream = "grito";
		// After exactly tiempo (1 s) none of the timed scripts has fired. susto and susto1 have
		// already acted: grito speeds are 1.5 and 0.8, and susto's three objects are destroyed.
		Run(1);
		Assert.Equal(1.5f, s["grito"].speed);
		Assert.Equal(0.8f, s1["grito"].speed);
		Gone(m1, m2, m3);
		Shown(true, g0, g1, g2, g3);
		Shown(false, fade);
		Host.Step(0.25f);
		Gone(g0);
		Shown(false, g1, g2, g3);
		Shown(true, fade);
		// t2 goes from 50 to 65, t3 reaches 100, one piece of evidence is counted and bateria
		// reaches 200.
		Assert.Equal(65, t2.tiempo);
		Assert.Equal(100, t3.tiempo);
		Assert.Equal(1, ev.prueba);
		Assert.Equal(200, b.bateria);
		// Both scripts disable themselves after firing. That is why the next second leaves the
		// timer, evidence and battery values unchanged.
		Assert.False(a2.enabled || a3.enabled);
		Run(1);
		Assert.Equal(65, t2.tiempo);
		Assert.Equal(1, ev.prueba);
		Assert.Equal(200, b.bateria);
		Assert.Empty(Host.Log);
	}

	// activar fades desapare in, then out until it stops; aparece fades in by itself and stops at full.
	[Fact]
	public void GhostFades()
	{
		Renderer r = Add<Renderer>(), r2 = Add<Renderer>();
		var f = r.gameObject.AddComponent<desapare>();
		var ap = r2.gameObject.AddComponent<aparece>();
		// Both start transparent, with a fade speed of 1 alpha unit per second.
		f.alph = ap.alph = 0;
		f.velocidadFade = ap.velocidadFade = 1;
		f.colorInicial = new Material();
		ap.colorInicial = new Material();
		// Without activar, desapare stays at 0. aparece climbs to 1, stops there and leaves
		// colorInicial as the renderer's material.
		Run(1);
		Assert.Equal(0, f.alph);
		Assert.Equal(1, ap.alph);
		Assert.Same(ap.colorInicial, r2.material);
		f.SendMessage("activar");
		// After activar, one second at speed 1 raises alph from 0 to 1. The next 1.5 s bring it
		// back down to 0, where it stops.
		Run(1);
		Assert.Equal(1, f.alph);
		Run(1.5f);
		Assert.Equal(0, f.alph);
		Assert.Equal(0.25f, f.colorInicial.color.a);
		Assert.Equal(1, ap.alph);
	}

	// timeghost caps aumentar at 100; at 0 no ghost, under 0 it appears.
	[Fact]
	public void GhostTimerCapsAndShowsGhost()
	{
		var t = Add<timeghost>();
		t.fantasma = Off();
		// aumentar from the starting value must stop at the cap of 100.
		t.SendMessage("aumentar");
		Host.Step(0.1f);
		Assert.Equal(100, t.tiempo);
		// The counts assume 50 quitar calls bring 100 down to 0, where the ghost stays hidden, and
		// that the 51st goes below 0 and shows it.
		for (int i = 0; i < 50; i++) t.SendMessage("quitar");
		Host.Step(0.1f);
		Shown(false, t.fantasma);
		t.SendMessage("quitar");
		Host.Step(0.1f);
		Shown(true, t.fantasma);
	}

	// Each frame active, autoS, cubo, caminar, animacion act and the carta scripts delete; joy, grito, sonidos after tiempo; separa* on the Player.
	[Fact]
	public void PerFrameSwitches()
	{
		GameObject bodega = Off(), save = Off(), c = Go(), carta = Go(), cartas = Go(), objs = Go(), u = Go(), r = Off(), s1 = Off(), s2 = Go(), x0 = Go(), x1 = Off(), x2 = Off();
		Add<active>().bodega = bodega;
		var au = Add<autoS>();
		au.save = save;
		au.cubo = c;
		Add<cartadestru>().carta = carta;
		var dc = Add<destruirCartas>();
		dc.cartas = cartas;
		dc.objetos = objs;
		Add<cubo>().u = u;
		var j = Add<joy>();
		j.r = r;
		j.tiempo = 1;
		var g = Add<grito>();
		g.sonido = s1;
		g.tiempo = 1;
		var so = Add<sonidos>();
		so.sonido = s2;
		so.tiempo = 1;
		Animation an = Clips("cam", "menucamera");
		Add<animacion>().anim = an.gameObject;
		GameObject p = Go("player", "Player");
		// The Player starts at x 9, outside the three separa zones, and moves into them at the
		// end.
		p.AddComponent<CharacterController>().transform.position = new Vector3(9, 0, 0);
		var w = p.AddComponent<FPSRigidBodyWalker>();
		Add<caminar>().player = p;
		var c1 = Add<caminar1>();
		c1.player = p;
		Zone<separa>().cubo = x0;
		var sp1 = Zone<separa1>();
		sp1.cubo = x1;
		var sp2 = Zone<separa2>();
		sp2.cubo = x2;
		sp2.yo = sp2.gameObject;
		Host.Step(0.25f);
		Shown(true, bodega, save);
		Gone(c, carta, cartas, objs);
		Assert.Equal(new Vector3(4, 2, 45), u.transform.position);
		Assert.Equal(Quaternion.Euler(0, 50, 0), u.transform.rotation);
		Assert.True(an.IsPlaying("menucamera"));
		// inputY is still 0 after the first 0.25 s and becomes 1 after the second.
		Assert.Equal(0, w.inputY);
		Shown(false, c1.gameObject);
		Host.Step(0.25f);
		Assert.Equal(1, w.inputY);
		Shown(false, r, s1);
		Shown(true, s2);
		// 1.25 s have now passed, beyond tiempo 1: joy and grito show their objects and sonidos
		// hides its own.
		Run(0.75f);
		Shown(true, r, s1);
		Shown(false, s2);
		Shown(true, x0);
		// Moving to the origin puts the Player inside every separa zone.
		p.transform.position = Vector3.zero;
		Host.Step(0.1f);
		Shown(false, x0, sp1.gameObject);
		Shown(true, x1, x2);
		Gone(sp2.gameObject);
	}

	// A tap on the button switches to the map view with the drain on, another back to walking.
	[Fact]
	public void TapSwitchesMapView()
	{
		MapView();
		Assert.True(av.Map.active && av.luz.active && bp.enabled);
		Assert.False(cam.enabled || av.linterna.active || av.mover.active);
		Host.Step(1);
		// One second in the map view takes bateria from 100 to 99, compared to 3 decimals.
		Assert.Equal(99, bp.bateria, 3);
		Tap(av.boton, TouchPhase.Ended);
		Assert.True(cam.enabled && av.linterna.active && av.mover.active);
		Assert.False(av.Map.active || av.luz.active || bp.enabled);
	}

	// The drain hides the bars under 80/60/40/20, the last red; under 0 the map goes and the main camera is back.
	[Fact]
	public void DrainEndsMapView()
	{
		MapView();
		Host.Step(1);
		for (int i = 4; i > 0; i--)
		{
			// At the 1/s drain the charge goes 99 → 79, 59, 39, 19. Each drop below 80, 60, 40 and
			// 20 hides the highest bar still shown, from bars[4] down to bars[1].
			Run(20, 1);
			Shown(false, bars[i].gameObject);
			Shown(true, bars[i - 1].gameObject);
		}
		Assert.Equal(Color.red, bars[0].color);
		// 19 more seconds leave bateria at exactly 0, which is not yet below 0, so the map view
		// stays.
		Run(19, 1);
		Assert.True(av.Map && bp.enabled);
		// One more second reaches -1, which is below 0 and ends the map view.
		Host.Step(1);
		Assert.False(bars[0].active || av.luz.active || bp.boton.active || bp.enabled);
		Assert.Same(cam, Camera.main);
		Gone(av.Map);
	}

	// suma refills only up to 100, and above 99.5 the bars come back white.
	[Fact]
	public void SumaRefillsToCap()
	{
		MapView();
		// 85 seconds leave bateria at 15 before suma.
		Run(85, 1);
		bp.SendMessage("suma");
		Host.Step(0.1f);
		// suma stops at the cap of 100, and the 0.1 s step drains 0.1, giving 99.9.
		Assert.Equal(99.9f, bp.bateria, 3);
		Shown(true, bars[4].gameObject);
		Assert.Equal(Color.white, bars[0].color);
	}

	// PickUpItem plays clips, drops with gravity, shows what lay inside, swaps doors and removes what is used up.
	[Fact]
	public void PickUpItems()
	{
		Animation v = Clips("v", "abrir"), s = Clips("s", "tic"), p = Clips("p", "abrir");
		Rigidbody r4 = Add<Rigidbody>(), rp = Add<Rigidbody>();
		// Gravity starts off, so the assert that it is on shows the pickup enabled it.
		r4.useGravity = rp.useGravity = false;
		GameObject dia = Off(), key = Off(), carta = Off(), fan = Off(), p1 = Off(), dia2 = Off(), door = Go();
		var bo = Add<bolsa>();
		bo.v = v.gameObject;
		bo.Anim = "abrir";
		var re = Add<reloj>();
		re.s = s.gameObject;
		re.Anim = "tic";
		var pp = Add<puertapick1>();
		pp.puerta = p.gameObject;
		pp.fantasma = fan;
		var c4 = Add<cajon4>();
		c4.anim = r4.gameObject;
		c4.diamond = dia;
		var pa = Add<pantalla>();
		pa.anim = rp.gameObject;
		pa.llave = key;
		pa.carta = carta;
		var di = Add<diamante>();
		di.puerta = door;
		di.puerta1 = p1;
		var ta = Add<taza>();
		ta.diamante = dia2;
		var d1 = Add<diamante1>();
		Host.Step(0.1f);
		foreach (Component c in new Component[] { bo, re, pp, c4, pa, di, ta, d1 }) c.SendMessage("PickUpItem");
		Host.Step(0.1f);
		Assert.True(v.IsPlaying("abrir") && s.IsPlaying("tic") && p.IsPlaying("abrir"));
		Assert.True(r4.useGravity && rp.useGravity);
		Shown(true, dia, key, carta, fan, p1, dia2);
		// Only the bolsa component goes, because bo.gameObject is asserted to remain. reloj,
		// cajon4 and taza keep their components.
		Gone(bo, pp, pa, door, di.gameObject, d1.gameObject);
		Assert.True(re && c4 && ta && bo.gameObject);
	}

	// A stationary touch on "cajon" (once while held) and a touch ending on "Puerta" alternate their clips, each only in its phase.
	[Fact]
	public void TapsToggleClips()
	{
		Add<Camera>().tag = "MainCamera";
		// The camera sits at the origin: cajon is straight ahead under touch x 640 and Puerta is
		// to the right under x 890.
		Add<BoxCollider>("cajon").transform.position = new Vector3(0, 0, 5);
		Add<BoxCollider>("Puerta").transform.position = new Vector3(2, 0, 5);
		Animation a = Clips("a", "boxOpen", "boxClose"), b = Clips("b", "abrir", "cerrar");
		Add<cajon>().anim = a.gameObject;
		Add<palanca>().anim = b.gameObject;
		Host.Step(0.1f);
		// Each target first gets the other's phase, and neither clip may start.
		Touch(640, TouchPhase.Ended);
		Touch(890, TouchPhase.Stationary);
		Assert.False(a.isPlaying || b.isPlaying);
		Touch(640, TouchPhase.Stationary);
		Touch(890, TouchPhase.Ended);
		Assert.True(a.IsPlaying("boxOpen") && b.IsPlaying("abrir"));
		// Two stationary frames in a row count as one held touch, so cajon toggles once, to
		// boxClose.
		Touch(640, TouchPhase.Stationary);
		Touch(640, TouchPhase.Stationary);
		Touch(890, TouchPhase.Ended);
		Assert.True(a.IsPlaying("boxClose") && b.IsPlaying("cerrar"));
	}
}
