/*
 * Checks enemigo2 against an FPSPlayer tagged Player in a scene advanced by Host.Step and Run.
 * Enemy builds one enemy on the x axis with four clips, an agent, AIAnimation and two chained
 * waypoints. Each test then moves time and the player and checks state, hit points, clips, sound
 * objects or chase ranges. xUnit makes a fresh instance, and so a fresh player object, for every
 * test.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : SceneTest
{
	FPSPlayer player;

	public EnemyTests()
	{
		player = Add<FPSPlayer>("player");
		player.tag = "Player";
		// Gives the player a collider, so its box can overlap the hideout's trigger box.
		player.gameObject.AddComponent<CharacterController>();
	}

	enemigo2 Enemy(float x)
	{
		Animation a = Clips("enemy", "idle", "walk", "run", "attack");
		// The player is left at the origin unless a test moves it, so x = 3 puts this enemy 3
		// units from it.
		a.transform.position = new Vector3(x, 0, 0);
		a.gameObject.AddComponent<NavMeshAgent>();
		a.gameObject.AddComponent<AIAnimation>();
		var w = Add<DirectionalWaypoint>("w");
		w.transform.position = new Vector3(x, 0, 10);
		w.next = Add<DirectionalWaypoint>("w2");
		w.next.transform.position = new Vector3(x, 0, 20);
		var e = a.gameObject.AddComponent<enemigo2>();
		e.anim = a.gameObject;
		e.activeWaypoint = w;
		e.persigue = true;
		e.sonido = Go("sonido");
		e.sonido1 = Go("sonido1");
		e.sonido2 = Go("sonido2");
		// Starts hidden so the tests can see the enemy switch it on when it stops chasing.
		e.sonido2.active = false;
		return e;
	}

	// Within chaseRange it attacks, damaging the player at most every attackRepeatTime; out of range it patrols.
	[Fact]
	public void AttacksAtItsRateThenGivesUpOutOfRange()
	{
		enemigo2 e = Enemy(3);
		Host.Step(0.25f);
		Assert.Equal(AIState.Attach, e.state);
		Run(0.25f);
		// Each hit takes 5 points: one lands by 0.5 s, none more by 1.75 s, and the second by 2.25
		// s.
		Assert.Equal(95, player.hitPoints);
		Assert.True(e.animation.IsPlaying("attack"));
		Run(1.25f);
		Assert.Equal(95, player.hitPoints);
		Run(0.5f);
		Assert.Equal(90, player.hitPoints);
		player.transform.position = new Vector3(0, 0, -40);
		Run(0.5f);
		Assert.Equal(AIState.Patrol, e.state);
		Assert.False(e.sonido1.active);
		Assert.True(e.sonido2.active);
	}

	// Patrol to the waypoint, guard GuardTime with the idle clip, then the next waypoint.
	[Fact]
	public void PatrolsGuardsThenTakesNextWaypoint()
	{
		player.transform.position = new Vector3(0, 0, -100);
		enemigo2 e = Enemy(50);
		// Five seconds cover the 10 units to the first waypoint, and three more outlast the guard.
		Run(5);
		Assert.Equal(AIState.Guard, e.state);
		Assert.True(e.animation.IsPlaying("idle"));
		Run(3);
		Assert.Equal(AIState.Patrol, e.state);
		Assert.Equal(20, e.activeWaypoint.transform.position.z);
	}

	// StopChasing holds the chase off until hide2 comes time seconds later.
	[Fact]
	public void StopChasingPausesUntilHide2()
	{
		enemigo2 e = Enemy(3);
		e.time = 2;
		Host.Step(0.25f);
		e.SendMessage("StopChasing");
		Run(1);
		Assert.Equal(100, player.hitPoints);
		Assert.True(e.sonido2.active);
		Run(1.5f);
		Assert.True(e.persigue);
		Assert.True(player.hitPoints < 100);
	}

	// Entering the hideout lowers the first two enemies' chaseRange (int truncation) and raises the third's; leaving reverses it.
	// A crate passing through changes nothing.
	[Fact]
	public void HideoutLowersAndRestoresChaseRanges()
	{
		player.transform.position = new Vector3(0, 0, -100);
		var hide = Add<esconditefinal>("hideout");
		BoxCollider box = hide.gameObject.AddComponent<BoxCollider>();
		box.isTrigger = true;
		box.size = new Vector3(4, 4, 4);
		hide.Enemigo = Enemy(50).gameObject;
		enemigo2 second = Enemy(60);
		// With 9.5 the range drops to 0 inside the hideout and comes back as 9 outside, showing
		// the truncation.
		second.cantidad = 9.5f;
		hide.enemigo1 = second.gameObject;
		hide.enemigo2 = Enemy(70).gameObject;
		Host.Step(0.1f);
		player.transform.position = Vector3.zero;
		Host.Step(0.1f);
		Assert.Equal(1, hide.Enemigo.GetComponent<enemigo2>().chaseRange);
		Assert.Equal(0, second.chaseRange);
		Assert.Equal(49, hide.enemigo2.GetComponent<enemigo2>().chaseRange);
		player.transform.position = new Vector3(0, 0, -100);
		Host.Step(0.1f);
		Assert.Equal(10, hide.Enemigo.GetComponent<enemigo2>().chaseRange);
		Assert.Equal(9, second.chaseRange);
		Assert.Equal(10, hide.enemigo2.GetComponent<enemigo2>().chaseRange);
		var crate = Add<BoxCollider>("crate");
		// The crate's box starts at the origin inside the trigger and then leaves it. The
		// unchanged ranges and the empty log show it was ignored.
		Host.Step(0.1f);
		crate.transform.position = new Vector3(0, 0, -100);
		Host.Step(0.1f);
		Assert.Equal(10, hide.Enemigo.GetComponent<enemigo2>().chaseRange);
		Assert.Equal(9, second.chaseRange);
		Assert.Equal(10, hide.enemigo2.GetComponent<enemigo2>().chaseRange);
		Assert.Empty(Host.Log);
	}
}
