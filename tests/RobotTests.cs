using UnityEngine;
using Xunit;

public class RobotTests : SceneTest
{
	AIRobot robot;
	DirectionalWaypoint first, second;
	GameObject player;

	public RobotTests()
	{
		player = Go("player", "Player");
		player.AddComponent<CharacterController>();
		player.transform.position = new Vector3(100, 0, 100);
		first = Add<DirectionalWaypoint>("w1");
		first.transform.position = new Vector3(10, 0, 0);
		second = Add<DirectionalWaypoint>("w2");
		second.transform.position = new Vector3(10, 0, 10);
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

	// P2: patrols to its waypoint, guards GuardTime there, then heads for the next.
	[Fact]
	public void PatrolsGuardsAndHeadsForNextWaypoint()
	{
		Run(5);
		Assert.Equal(AIState.Guard, robot.state);
		Assert.True(robot.animation.IsPlaying("idle"));
		Vector3 held = robot.transform.position;
		Run(2.5f);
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
}
