using UnityEngine;
using Xunit;

public class WorldTests : SceneTest
{
	AdvancedAiEnemy ai;

	HeadCollider Head()
	{
		ai = Add<AdvancedAiEnemy>("ai");
		var h = Add<HeadCollider>("head");
		h.transform.parent = ai.transform;
		return h;
	}

	static T On<T>(Component c) where T : Component { return c.gameObject.AddComponent<T>(); }

	// Below maximumHitPoints PilaPlayer reaches FPSPlayer and the pickup goes (stays without removeOnUse); at the maximum nothing is given and it stays.
	[Theory]
	[InlineData(50, true, 60, false)]
	[InlineData(50, false, 60, true)]
	[InlineData(100, true, 100, true)]
	public void BatteryPickupGivenBelowMaximum(float hp, bool remove, float after, bool stays)
	{
		var p = Add<FPSPlayer>("player");
		p.hitPoints = hp;
		MainCamera(p.gameObject);
		var b = Add<BatteryPickup>("battery");
		b.healthToAdd = 10;
		b.removeOnUse = remove;
		Host.Step(0.1f);
		b.SendMessage("PickUpItem");
		Host.Step(0.1f);
		Assert.Equal(after, p.hitPoints);
		Assert.Equal(stays, b != null);
	}

	// A decal goes after destructionTime, a ragdoll without Animation after lifeTime.
	[Fact]
	public void DecalAndRagdollGoAfterTheirTime()
	{
		var d = Add<DecalsAutoDestruct>("decal");
		d.destructionTime = 1;
		var r = Add<DestroyRagdoll>("ragdoll");
		r.lifeTime = 2;
		Run(1);
		Assert.True(d != null);
		Run(0.25f);
		Assert.True(d == null);
		Assert.True(r != null);
		Run(1);
		Assert.True(r == null);
	}

	// A ragdoll with an Animation stays while it plays, then goes lifeTime after it stops.
	[Fact]
	public void RagdollWaitsForAnimationToStop()
	{
		Animation a = Clips("ragdoll", "die");
		a.Play("die");
		On<DestroyRagdoll>(a).lifeTime = 1;
		Run(2);
		a.Stop();
		Run(1);
		Assert.True(a != null);
		Run(0.25f);
		Assert.True(a == null);
	}

	// A Detectable entering the zone is cleared, leaving sets it again.
	[Fact]
	public void ShadowZoneHidesDetectableInside()
	{
		var box = Add<BoxCollider>("shadow");
		box.isTrigger = true;
		On<ShadowBox>(box);
		var c = Add<CharacterController>("player");
		var d = On<Detectable>(c);
		c.transform.position = new Vector3(9, 0, 0);
		Host.Step(0.1f);
		c.transform.position = Vector3.zero;
		Host.Step(0.1f);
		Assert.False(d.detectable);
		Host.Step(0.1f);
		c.transform.position = new Vector3(9, 0, 0);
		Host.Step(0.1f);
		Assert.True(d.detectable);
	}

	// An AdvancedAiEnemy or AdvancedAiNpcAggressive entering makes its mainTarget detectable.
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void AiEnteringShadowRevealsItsTarget(bool npc)
	{
		var box = Add<BoxCollider>("shadow");
		box.isTrigger = true;
		On<ShadowBox>(box);
		var t = Add<Detectable>("target");
		t.detectable = false;
		var e = Add<BoxCollider>("ai");
		if (npc) On<AdvancedAiNpcAggressive>(e).generalParameters.mainTarget = t.transform;
		else On<AdvancedAiEnemy>(e).generalParameters.mainTarget = t.transform;
		Host.Step(0.1f);
		Assert.True(t.detectable);
	}

	// The Player inside is pulled up each step and climbs; leaving clears it and turns the trigger off; any entry into the activator turns it on.
	[Fact]
	public void EdgeClimbPullsPlayerUp()
	{
		GameObject p = Go("player", "Player");
		p.AddComponent<CharacterController>();
		var body = p.AddComponent<Rigidbody>();
		var w = p.AddComponent<FPSRigidBodyWalker>();
		w.inputY = 1;
		w.jumpBtn = true;
		p.transform.position = new Vector3(9, 0, 0);
		MainCamera(p);
		var edge = Add<BoxCollider>("edge");
		edge.isTrigger = true;
		On<EdgeClimbTrigger>(edge).upwardPullForce = 0.5f;
		var act = Add<BoxCollider>("activator");
		act.isTrigger = true;
		act.transform.position = new Vector3(0, 0, 9);
		On<EdgeClimbTriggerActivate>(act).triggerToActivate = edge;
		Host.Step(0.1f);
		p.transform.position = Vector3.zero;
		Run(0.3f, 0.1f);
		Assert.Equal(1, body.velocity.y, 4);
		Assert.True(w.climbing && w.noClimbingSfx && w.grounded);
		Assert.False(w.jumpBtn);
		Assert.Equal(0, w.inputY);
		p.transform.position = new Vector3(9, 0, 0);
		Host.Step(0.1f);
		Assert.False(w.climbing || w.noClimbingSfx);
		Assert.False(edge.enabled);
		Add<BoxCollider>("box").transform.position = new Vector3(0, 0, 9);
		Host.Step(0.1f);
		Assert.True(edge.enabled);
	}

	// A collider not tagged Player gets no pull and leaving leaves the trigger on.
	[Fact]
	public void EdgeClimbIgnoresOthers()
	{
		var body = Add<Rigidbody>("player");
		MainCamera(body.gameObject);
		var edge = Add<BoxCollider>("edge");
		edge.isTrigger = true;
		On<EdgeClimbTrigger>(edge);
		var box = Add<BoxCollider>("box");
		Run(0.3f, 0.1f);
		box.transform.position = new Vector3(9, 0, 0);
		Host.Step(0.1f);
		Assert.Equal(Vector3.zero, body.velocity);
		Assert.True(edge.enabled);
	}

	// "N.NN FPS" each updateInterval, red under 10, yellow under 30, else green; OnGUI draws the hint.
	[Fact]
	public void FpsCounterWritesRateAndColour()
	{
		var g = Add<GUIText>("fps");
		On<FPS>(g);
		Run(0.5f);
		Assert.Equal("4.00 FPS", g.text);
		Assert.Equal(Color.red, g.material.color);
		Assert.True(Drawn("Press F to command your allies to follow you, G to stop!"));
		Run(0.5f, 0.0625f);
		Assert.Equal("16.00 FPS", g.text);
		Assert.Equal(Color.yellow, g.material.color);
		Run(0.5f, 0.03125f);
		Assert.Equal(Color.green, g.material.color);
	}

	// Without a GUIText the counter disables itself.
	[Fact]
	public void FpsWithoutGuiTextDisablesItself()
	{
		var f = Add<FPS>();
		Host.Step(0.1f);
		Assert.False(f.enabled);
	}

	// The body's velocity becomes the horizontal move direction × pushPower; not below -0.3, nor a kinematic body.
	[Theory]
	[InlineData(-0.3f, false, true)]
	[InlineData(-0.31f, false, false)]
	[InlineData(0f, true, false)]
	public void PushSetsBodyVelocity(float y, bool kinematic, bool pushed)
	{
		var i = Add<FPSInteraction>("player");
		i.pushPower = 3;
		var box = Add<BoxCollider>("crate");
		var r = On<Rigidbody>(box);
		r.isKinematic = kinematic;
		r.velocity = Vector3.up;
		i.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = box, moveDirection = new Vector3(1, y, 0.5f) });
		Assert.Equal(pushed ? new Vector3(3, 0, 1.5f) : Vector3.up, r.velocity);
	}

	// FadeIn and fade raise alpha and go at 4, fadeout and desaparece lower it and go at 0, desaparece1 dims its light.
	[Fact]
	public void FadesChangeAlphaAndRemoveObjects()
	{
		var gi = Add<GUITexture>("in");
		var fi = On<FadeIn>(gi);
		fi.colorInicial = gi;
		fi.velocidadFade = 1;
		var go = Add<GUITexture>("out");
		var fo = On<fadeout>(go);
		fo.colorInicial = go;
		fo.velocidadFade = 1;
		var m1 = new Material();
		var f = On<fade>(Add<Renderer>("fade"));
		f.colorInicial = m1;
		f.velocidadFade = 1;
		var m2 = new Material();
		var r = Add<Renderer>("des");
		var d = On<desaparece>(r);
		d.colorInicial = m2;
		d.velocidadFade = 1;
		var l = Add<Light>("luz");
		On<desaparece1>(l).luz = l;
		Run(0.5f);
		Assert.Equal(0.25f, gi.color.a);
		Assert.Equal(0.75f, go.color.a);
		Assert.Equal(0.25f, m1.color.a);
		Assert.Equal(new Color(25, 25, 25, 0.75f), m2.color);
		Assert.Same(m2, r.material);
		Assert.Equal(0.95f, l.intensity, 4);
		Run(0.75f);
		Assert.True(go == null && d == null);
		Assert.True(fi != null && f != null);
		Run(2.5f);
		Assert.True(fi != null && f != null);
		Run(0.25f);
		Assert.True(fi == null && f == null);
		Assert.Equal(0.6f, l.intensity, 4);
	}

	// PickUpItem turns window and sound on, mouse look and flashlight off, camera to its pose; Puta puts venta back; "s" gives GoWindR's pose.
	[Fact]
	public void WindowViewAndBack()
	{
		Animation cam = Clips("cam", "w", "b", "s");
		var look = Add<SmoothMouseLook>("look");
		var win = Add<GoWinR>("win");
		win.Cam = cam.gameObject;
		win.AnimWind = "w";
		win.rot = look;
		win.sonido = Go("sonido");
		win.ventana = Go("ventana");
		win.ventana.active = false;
		win.linterna = Add<Light>("linterna");
		var send = On<SendW>(win);
		send.venta = cam.gameObject;
		send.batt = look;
		send.AnimBack = "b";
		var r = Add<GoWindR>("s");
		r.Cam = cam.gameObject;
		r.AnimWindR = "s";
		Host.Step(0.1f);
		Assert.False(win.sonido.active);
		win.SendMessage("PickUpItem");
		Assert.True(win.ventana.active && win.sonido.active);
		Assert.False(look.enabled || win.linterna.enabled);
		Assert.True(cam.IsPlaying("w"));
		Assert.Equal(new Vector3(7, 2, 43), cam.transform.position);
		win.SendMessage("Puta");
		Assert.True(look.enabled && cam.IsPlaying("b"));
		Assert.Equal(new Vector3(3, 2, 44), cam.transform.position);
		Host.Key("s");
		Host.Step(0.1f);
		Assert.True(cam.IsPlaying("s"));
		Assert.Equal(new Vector3(7.660723f, 2.054752f, 42.94711f), cam.transform.position);
	}

	// "r" (GoWinR1) and "d" (GoWinR2) switch between the window pose (mouse look off) and the return pose.
	[Fact]
	public void KeysSwitchBetweenTwoPoses()
	{
		Animation cam = Clips("cam", "w", "b");
		var look = Add<SmoothMouseLook>("look");
		var r1 = Add<GoWinR1>("r1");
		r1.Cam = cam.gameObject;
		r1.rot = look;
		r1.AnimWind = "w";
		r1.AnimWindB = "b";
		var r2 = On<GoWinR2>(r1);
		r2.Cam = cam.gameObject;
		r2.rot = look;
		r2.AnimWind = "w";
		r2.AnimWindB = "b";
		foreach (var k in new[] { ("r", new Vector3(1, 1, 40)), ("d", new Vector3(5, 2, 49)) })
		{
			Host.Key(k.Item1);
			Host.Step(0.1f);
			Assert.False(look.enabled);
			Assert.True(cam.IsPlaying("w"));
			Assert.Equal(k.Item2, cam.transform.position);
			Host.Key(k.Item1);
			Host.Step(0.1f);
			Assert.True(look.enabled && cam.IsPlaying("b"));
			Assert.Equal(new Vector3(3, 2, 45), cam.transform.position);
		}
	}

	// GotHit on the head sends GoDeath up; the AI's health drops to 0 and it goes after disappearDelay.
	[Fact]
	public void HeadHitKillsTheAi()
	{
		Head().SendMessage("GotHit", 5f);
		Assert.Equal(0, ai.generalParameters.healthPoints);
		Run(1.75f);
		Assert.True(ai != null);
		Run(0.25f);
		Assert.True(ai == null);
	}

	// A collision kills only with a "Projectile" tag or a Projectile component; a rock's hit before it uses nothing up.
	[Theory]
	[InlineData("Projectile", false, 0)]
	[InlineData(null, true, 0)]
	[InlineData(null, false, 100)]
	public void ProjectileCollisionKills(string tag, bool projectile, float hp)
	{
		var c = Go("shot", tag).AddComponent<BoxCollider>();
		if (projectile) On<Projectile>(c);
		HeadCollider h = Head();
		h.SendMessage("OnCollisionEnter", new Collision { collider = Add<BoxCollider>("rock") });
		h.SendMessage("OnCollisionEnter", new Collision { collider = c });
		Assert.Equal(hp, ai.generalParameters.healthPoints);
	}

	// GoDeath is sent once: later Damage or GotHit reach nothing.
	[Fact]
	public void HeadSendsGoDeathOnce()
	{
		HeadCollider h = Head();
		h.SendMessage("Damage", 1f);
		Assert.Equal(0, ai.generalParameters.healthPoints);
		ai.generalParameters.healthPoints = 100;
		h.SendMessage("GotHit", 1f);
		h.SendMessage("Damage", 1f);
		Assert.Equal(100, ai.generalParameters.healthPoints);
	}
}
