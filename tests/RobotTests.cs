/*
 * Tests AIRobot on a scene the constructor builds: a far-off Player-tagged player, two waypoints
 * linked in a loop, and a robot with its clips, NavMeshAgent, AIAnimation, camera, map, button and
 * hidden susto. Each test runs frames and checks state, animation and position. xUnit makes a new
 * instance for each test, and SceneTest's constructor resets the world before this one runs, so
 * every test starts from this same scene.
 */
using UnityEngine;
using Xunit;

public class RobotTests : SceneTest
{
	AIRobot robot;
	DirectionalWaypoint first, second;
	GameObject player;

	public RobotTests()
	{
		// The player starts well away from the robot at the origin and from both waypoints, so the
		// patrol test can run without the player nearby.
		player = Go("player", "Player");
		player.AddComponent<CharacterController>();
		player.transform.position = new Vector3(100, 0, 100);
		first = Add<DirectionalWaypoint>("w1");
		first.transform.position = new Vector3(10, 0, 0);
		second = Add<DirectionalWaypoint>("w2");
		second.transform.position = new Vector3(10, 0, 10);
		// Each waypoint names the other, so after guarding at second the robot heads back to first
		// and patrols in a loop.
		first.next = second;
		second.next = first;
		Animation a = Clips("robot", "idle", "walk", "run", "attack");
		a.gameObject.AddComponent<NavMeshAgent>();
		a.gameObject.AddComponent<AIAnimation>();
		robot = a.gameObject.AddComponent<AIRobot>();
		robot.activeWaypoint = first;
		robot.CamPrin = Add<Camera>("cam");
		robot.CamPrin.enabled = false;
		robot.Map = Go("map");
		robot.boton = Go("boton");
		robot.susto = Go("susto");
		robot.susto.active = false;
	}

	// Patrols to its waypoint, guards GuardTime there, then heads for the next.
	[Fact]
	public void PatrolsGuardsAndHeadsForNextWaypoint()
	{
		// Five seconds of 0.25-second frames is 20 steps.
		Run(5);
		Assert.Equal(AIState.Guard, robot.state);
		Assert.True(robot.animation.IsPlaying("idle"));
		Vector3 held = robot.transform.position;
		Run(2.5f);
		// The positions are compared exactly, so the robot must not move at all while it guards.
		Assert.Equal(held, robot.transform.position);
		Run(0.5f);
		Assert.Equal(AIState.Patrol, robot.state);
		Assert.Same(second, robot.activeWaypoint);
		Run(1);
		Assert.True(robot.animation.IsPlaying("walk"));
		Run(5);
		Assert.Equal(AIState.Guard, robot.state);
		Assert.True(Vector3.Distance(robot.transform.position, second.transform.position) < 2);
	}

	// The player inside the radius schedules screamer and is seen once; lost sight chases ChaseTime, then patrols.
	[Fact]
	public void PlayerInRadiusScreamsThenChaseTimesOut()
	{
		robot.tiempo = 1;
		// This puts the player 1.5 units in front of the robot at the origin.
		player.transform.position = new Vector3(0, 0, 1.5f);
		Host.Step(0.25f);
		Assert.Equal(AIState.Attach, robot.state);
		Assert.True(robot.CamPrin.enabled);
		Assert.False(robot.Map.active);
		Assert.Equal(0, robot.viewSphereRadius);
		Host.Step(0.25f);
		Assert.True(robot.boton == null);
		Assert.Equal(AIState.Chase, robot.state);
		Assert.False(robot.susto.active);
		Run(3);
		Assert.True(robot.susto.active);
		Assert.Equal(AIState.Patrol, robot.state);
		Assert.Contains("Back to Patrol.", Host.Log);
	}

	// sumar and restar move the radius, clamped to 0..2; a forward ray on "Puerta" plays animAbrir.
	[Fact]
	public void RadiusClampsAndDoorRayOpens()
	{
		robot.distancia = 5;
		robot.puerta = Clips("door", "abrir").gameObject;
		BoxCollider door = Add<BoxCollider>("Puerta");
		// The collider named "Puerta" sits 3 units ahead, inside the distancia of 5 set above.
		door.transform.position = new Vector3(0, 0, 3);
		robot.SendMessage("sumar");
		robot.SendMessage("sumar");
		Host.Step(0.1f);
		Assert.Equal(2, robot.viewSphereRadius);
		Assert.True(robot.puerta.animation.IsPlaying("abrir"));
		for (int i = 0; i < 3; i++) robot.SendMessage("restar");
		Host.Step(0.1f);
		Assert.Equal(0, robot.viewSphereRadius);
	}
}
