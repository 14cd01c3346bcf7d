/*
 * Covers scene tests for the demo and navigation scripts: the animation speed choice, checkpoint
 * touches that start the player at a place, window and camera controls, a door switch, transform
 * following, light flicker, the demo menus and the oblique near-plane projection. Fill and
 * reflection over public fields let one setup serve scripts with many object fields, and the
 * checkpoint theory reads those fields back by name. ClickCentre clicks the screen point these
 * tests treat as straight ahead of the camera.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlacesTests : SceneTest
{
	/// <summary>
	/// Fills each public GameObject field that is still null with a new object named after the
	/// field, leaving fields already set untouched. This lets scripts with many object references
	/// run, and lets the test read those objects back through the fields. Returns the same
	/// component so calls can chain.
	/// </summary>
	static T Fill<T>(T c) where T : Component
	{
		foreach (var f in typeof(T).GetFields())
			if (f.FieldType == typeof(GameObject) && f.GetValue(c) == null) f.SetValue(c, Go(f.Name));
		return c;
	}

	static void ClickCentre()
	{
		Host.Click(new Vector2(640, 360));
		Host.Step(0.1f);
	}

	// Run above minimumRunSpeed, walk above 0 (4 is not above 4), else idle.
	[Fact]
	public void SetSpeedPicksRunWalkOrIdle()
	{
		Animation a = Clips("enemy", "idle", "walk", "run", "attack");
		a.gameObject.AddComponent<AIAnimation>();
		Host.Step(0.1f);
		// The pairs bracket the thresholds: 4 picks walk but 4.5 picks run, so running needs
		// strictly more than 4. 0 picks idle but 0.1 picks walk.
		foreach (var (speed, clip) in new[] { (4.5f, "run"), (4f, "walk"), (0.1f, "walk"), (0f, "idle") })
		{
			a.SendMessage("SetSpeed", speed);
			Assert.True(a.IsPlaying(clip));
		}
	}

	// A touch on next removes the menu, turns the player on and sends the place; posicion holds the player there.
	[Theory]
	[InlineData(typeof(ArturoCheckpointTouch), typeof(posicion1))]
	[InlineData(typeof(ClearSaveTouch), typeof(posicion))]
	[InlineData(typeof(ContinueGameTouch), typeof(posicion))]
	[InlineData(typeof(DoorUnlockTouch), typeof(posicion))]
	[InlineData(typeof(GaliaCheckpointTouch), typeof(posicion3))]
	[InlineData(typeof(ParadaCheckpointTouch), typeof(posicion4))]
	[InlineData(typeof(RosalesCheckpointTouch), typeof(posicion2))]
	public void CheckpointTouchStartsAtItsPlace(Type touch, Type place)
	{
		Component c = Go("menu").AddComponent(touch);
		GUITexture next = Button(0.5f);
		var save = Add<guardar1>("save");
		save.enabled = false;
		GameObject player = Go("player");
		// GUITexture fields get the next button, guardar1 fields get the disabled save, a field
		// named player gets the shared player, and every other field gets a new object named after
		// the field.
		foreach (var f in touch.GetFields())
			f.SetValue(c, f.FieldType == typeof(GUITexture) ? next : f.FieldType == typeof(guardar1) ? save : f.Name == "player" ? player : Go(f.Name));
		Func<string, GameObject> F = n => (GameObject)touch.GetField(n).GetValue(c);
		// The place script goes on the touch script's own posicion object and holds the same
		// player.
		Component p = F("posicion").AddComponent(place);
		place.GetField("player").SetValue(p, player);
		player.active = F("jugador").active = false;
		// A tap on an unrelated button at x 0.1 must leave the player off.
		Tap(Button(0.1f));
		Assert.False(player.active);
		Tap(next);
		Assert.True(c == null && F("camara") == null && F("sonido") == null);
		Assert.True(player.active && F("jugador").active);
		// The check compares boxed values, so nivel has to be a float equal to 1. A boxed int 1
		// would not be equal.
		Assert.Equal(1f, place.GetField("nivel").GetValue(p));
		Vector3 held = player.transform.position;
		Assert.NotEqual(Vector3.zero, held);
		// The player is moved to the origin, and the next frame must put it back at the held
		// place.
		player.transform.position = Vector3.zero;
		Host.Step(0.1f);
		Assert.Equal(held, player.transform.position);
	}

	// "y" counts as Carlos; a second one makes nivel 2 and lets the player go.
	[Fact]
	public void KeyYCountsAsCarlos()
	{
		var p = Add<posicion>("posicion");
		Transform t = (p.player = Go("player")).transform;
		// The first "y" moves the player away from the origin. After the second, the player is
		// left where it is put.
		Host.Key("y");
		Host.Step(0.1f);
		Assert.NotEqual(Vector3.zero, t.position);
		t.position = Vector3.zero;
		Host.Key("y");
		Host.Step(0.1f);
		Assert.Equal(Vector3.zero, t.position);
	}

	// RunWind's button on a Window sends PickUpItem, ventana closes and opens after timeclosewindow; ventana1 likewise on a touch; BackWindR's tap and BackWindR1's "s" send PickUpItem.
	[Fact]
	public void WindowButtonsCloseWindowsThatReopen()
	{
		Add<Camera>("cam").tag = "MainCamera";
		var v = Add<ventana>("window");
		v.tag = "Window";
		v.gameObject.AddComponent<BoxCollider>();
		v.transform.position = new Vector3(0, 0, 3);
		v.anim = Clips("a", "ventanaOpen", "ventanaCerrar").gameObject;
		v.anim1 = Clips("a1", "open", "close").gameObject;
		v.animOpen = "open";
		v.animClose = "close";
		v.timeclosewindow = 2;
		var v1 = Add<ventana1>("ventana1");
		v1.gameObject.AddComponent<BoxCollider>();
		v1.transform.position = new Vector3(0, 0, 4);
		v1.anim = v.anim;
		v1.anim1 = v.anim1;
		v1.animOpen = "open";
		v1.animClose = "close";
		v1.timeclosewindow = 2;
		var r = Add<RunWind>();
		r.buton = Button(0.1f);
		// -1 has every bit set, so the ray tests all layers.
		r.rayMask = -1;
		var g = Add<GoWinR>("camera");
		g.Cam = Clips("c", "w").gameObject;
		g.AnimWind = "w";
		g.rot = Add<SmoothMouseLook>();
		g.linterna = Add<Light>();
		var b = Add<BackWindR>();
		// Fill gives GoWinR its missing objects before BackWindR uses that camera object.
		b.Cam = Fill(g).gameObject;
		b.Back = Button(0.3f);
		var b1 = Fill(Add<BackWindR1>());
		b1.Cam = g.gameObject;
		// Wind starts off so that the "s" key turning it on can be seen.
		b1.Wind.active = false;
		Transform pose = g.Cam.transform;
		void Shut(bool s) => Assert.True(v.anim.animation.IsPlaying(s ? "ventanaCerrar" : "ventanaOpen") && v.anim1.animation.IsPlaying(s ? "close" : "open"));
		Host.Step(0.1f);
		Assert.True(r.buton.active);
		Tap(r.buton, TouchPhase.Ended);
		Shut(true);
		// 1.75 s after the tap the window is still shut. Another 0.5 s passes timeclosewindow 2,
		// and it opens.
		Run(1.75f);
		Shut(true);
		Run(0.5f);
		Shut(false);
		Tap(b.Back, TouchPhase.Ended);
		Assert.Equal(new Vector3(7, 2, 43), pose.position);
		pose.position = Vector3.zero;
		Host.Key("s");
		Host.Step(0.1f);
		Assert.True(pose.position == new Vector3(7, 2, 43) && b1.Wind.active && !b1.boton.active);
		// Once the window is moved aside, RunWind's button hides. A touch ending at the centre
		// then closes the shared clips through ventana1, which is still ahead at z 4.
		v.transform.position = new Vector3(9, 0, 0);
		Host.Touch(new Vector2(640, 360), TouchPhase.Ended);
		Host.Step(0.1f);
		Assert.False(r.buton.active);
		Assert.True(v.anim.animation.IsPlaying("ventanaCerrar"));
		Run(2.5f);
		Assert.True(v.anim.animation.IsPlaying("ventanaOpen"));
	}

	// WindR's tap leaves the window; cerrar closes on touch began, opens on ended; actBAck's entry shows Back, portal and flashlight and adds ghost time.
	[Fact]
	public void LeaveCloseAndBackControls()
	{
		var w = Fill(Add<WindR>());
		w.Cam = Button(0.1f);
		w.fin = Add<activafantasma>();
		// WindR sets this AudioSource's volume to 0, so the ghost object needs one.
		w.ghost.AddComponent<AudioSource>();
		(w.luz = Add<Light>()).enabled = false;
		var s = w.silla.AddComponent<SendW>();
		s.venta = Clips("venta", "back").gameObject;
		s.AnimBack = "back";
		(s.batt = Add<SmoothMouseLook>()).enabled = false;
		var c = Add<cerrar>();
		c.ventana = Clips("v", "o", "c").gameObject;
		c.ventana1 = Clips("v1", "O", "C").gameObject;
		c.Cam = Clips("cam", "g", "b").gameObject;
		c.animAbrir = "o"; c.animCerrar = "c"; c.animOpen = "O"; c.animClose = "C"; c.animGo = "g"; c.animBack = "b";
		Fill(c).Cerrar = Button(0.3f);
		var a = Add<actBAck>();
		var t = Add<timeghost>();
		t.tiempo = 50;
		a.time = t.gameObject;
		Fill(a).gameObject.AddComponent<BoxCollider>().isTrigger = true;
		var player = Add<CharacterController>("player");
		player.transform.position = new Vector3(9, 0, 0);
		Host.Step(0.1f);
		Assert.False(w.sonido.active || a.Back.active || a.boton.active || a.portal.active);
		// msm and linterna are switched off first so the asserts show the scripts turning them on.
		w.msm.active = a.linterna.active = false;
		Tap(w.Cam, TouchPhase.Ended);
		Assert.False(w.fin.enabled || w.linterna.active || w.portal.active || w.ventana.active || w.button.active || w.boton.active);
		Assert.True(w.sonido.active && w.msm.active && w.luz.enabled && s.batt.enabled);
		Assert.Equal(0, w.ghost.audio.volume);
		Tap(c.Cerrar);
		Assert.True(c.ventana.animation.IsPlaying("c") && c.ventana1.animation.IsPlaying("C") && c.Cam.animation.IsPlaying("b") && c.sonido.active);
		Assert.False(c.portal.active || c.boton.active);
		Tap(c.Cerrar, TouchPhase.Ended);
		Assert.True(c.ventana.animation.IsPlaying("o") && c.ventana1.animation.IsPlaying("O") && c.Cam.animation.IsPlaying("g") && c.portal.active && c.boton.active);
		Assert.False(c.sonido.active);
		player.transform.position = Vector3.zero;
		Host.Step(0.1f);
		Assert.True(a.Back.active && a.boton.active && a.portal.active && a.linterna.active && !a.msm.active);
		// Entering actBAck raises the ghost timer from 50 to 65.
		Assert.Equal(65, t.tiempo);
		player.transform.position = new Vector3(9, 0, 0);
		Host.Step(0.1f);
		Assert.False(a.Back.active);
	}

	DoorSwitch Door()
	{
		// The Player stands at z 1, the button at z 2 ahead of the camera, and the puerta collider
		// at z 4 under the screen centre.
		Go("player", "Player").transform.position = new Vector3(0, 0, 1);
		var d = Add<Camera>("cam");
		d.tag = "MainCamera";
		var s = d.gameObject.AddComponent<DoorSwitch>();
		(s.buttonTransform = Go("button").transform).position = new Vector3(0, 0, 2);
		s.doorObj = Clips("door", "abrir", "cerrar").gameObject;
		Add<BoxCollider>("puerta").transform.position = new Vector3(0, 0, 4);
		Host.Step(0.1f);
		return s;
	}

	// Near the button and looking at it, a click on "puerta" alternates abrir and cerrar.
	[Fact]
	public void ClickOnPuertaAlternatesDoorClips()
	{
		Animation door = Door().doorObj.animation;
		ClickCentre();
		Assert.True(door.IsPlaying("abrir"));
		ClickCentre();
		Assert.True(door.IsPlaying("cerrar"));
		ClickCentre();
		Assert.True(door.IsPlaying("abrir"));
	}

	// No clip while looking away from the button, nor with the player beyond distToOpen.
	[Fact]
	public void DoorSwitchNeedsLookAndDistance()
	{
		DoorSwitch s = Door();
		// With the button moved 3 units sideways the camera no longer looks at it. With the player
		// at z 7 it is too far away.
		s.buttonTransform.position = new Vector3(3, 0, 2);
		ClickCentre();
		s.buttonTransform.position = new Vector3(0, 0, 2);
		s.playerTransform.position = new Vector3(0, 0, 7);
		ClickCentre();
		Assert.False(s.doorObj.animation.isPlaying);
	}

	// The position follows the target; the forward too only with faceForward.
	[Fact]
	public void FollowsPositionAndForwardWhenAsked()
	{
		Transform t = Go("target").transform;
		t.position = new Vector3(1, 2, 3);
		t.rotation = Quaternion.Euler(30, 90, 0);
		var a = Add<FollowTransform>();
		var b = Add<FollowTransform>();
		a.targetTransform = b.targetTransform = t;
		a.faceForward = true;
		Host.Step(0.1f);
		Assert.True(a.transform.position == t.position && b.transform.position == t.position);
		Assert.Equal(t.forward, a.transform.forward);
		// Without faceForward the object keeps its starting forward of (0, 0, 1).
		Assert.Equal(new Vector3(0, 0, 1), b.transform.forward);
	}

	// The light is on while Random.value is at most flickerValue: always at 1, never at 0.
	[Fact]
	public void LightOnOnlyWithinFlickerValue()
	{
		Light on = Add<Light>(), off = Add<Light>();
		on.enabled = false;
		on.gameObject.AddComponent<LightController>().flickerValue = 1;
		// This light keeps its default flickerValue and must end off.
		off.gameObject.AddComponent<LightController>();
		Run(1);
		Assert.True(on.enabled && !off.enabled);
	}

	// Back in Menu and MenuJump loads MainMenu; their labels; MenuMain's six rows a tenth apart each load their scene.
	[Fact]
	public void DemoMenusLoadTheirScenes()
	{
		var m = Add<Menu>();
		Add<MenuJump>();
		Add<MenuMain>();
		Host.Step(0.1f);
		Assert.Equal(new[] { new Rect(640, 144, 200, 200), new Rect(100, 360, 100, 100) }, Host.Drawn.Where(d => d.kind == "Label").Select(d => d.rect));
		// The rows are 72 apart, a tenth of the 720-pixel height implied by the centre at 360.
		Drawn[] rows = Host.Drawn.Skip(4).ToArray();
		Assert.Equal(new float[] { 144, 216, 288, 360, 432, 504 }, rows.Select(d => d.rect.y));
		// With Menu disabled, MenuJump's Back alone must load MainMenu. Menu is re-enabled
		// afterwards to check its own Back.
		m.enabled = false;
		Click("Back");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		string[] scenes = { "CameraRelativeSetup", "FirstPersonSetup", "FirstPersonSetupNoBG", "FirstPersonSetupNoSticksVisible", "PlayerRelativeSetup", "SidescrollSetup" };
		for (int i = 0; i < 6; i++)
		{
			Click(rows[i].text);
			Assert.Equal(scenes[i], Application.loadedLevelName);
		}
		m.enabled = true;
		Click("Back");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	// The engine's OnPreCull sets CalculateObliqueMatrix's projection for the plane below; points of the plane land on the near plane.
	[Fact]
	public void PreCullSetsObliqueProjection()
	{
		var cam = Add<Camera>();
		cam.transform.position = new Vector3(0, 2, 0);
		var o = cam.gameObject.AddComponent<ObliqueNear>();
		(o.plane = Go("plane").transform).position = new Vector3(0, 0, 5);
		// (0, -1, 0, -2) is the plane y = -2 in camera space, which is world y 0 for the camera at
		// height 2.
		Matrix4x4 e = o.CalculateObliqueMatrix(cam.projectionMatrix, new Vector4(0, -1, 0, -2));
		Host.Step(0.1f);
		Matrix4x4 m = cam.projectionMatrix;
		for (int i = 0; i < 16; i++) Assert.Equal(e[i], m[i], 4);
		// (3, -2, -8) lies on that plane in front of the camera, and a projected z of -1 places it
		// on the near plane.
		Assert.Equal(-1, m.MultiplyPoint(new Vector3(3, -2, -8)).z, 4);
	}
}
