// The vehicles' powers: the shell's reload, the laser's charge, the rocket's number, the get away's
// police, the hover bike's rings and the dumper's bulldozers.
using System.Linq;
using UnityEngine;
using Xunit;

public class PowerRuleTests
{
	/// <summary>
	/// Rotation for cars placed through Session.Ahead.
	/// </summary>
	static readonly Quaternion CarTurn = Quaternion.Euler(-90, -180, 0);

	[Fact]
	public void TheShellReloadsForThreeHundredFrames()
	{
		Session.Open(4);
		Session.Play();
		Game.Tap(540, 50);
		Assert.Equal(1, Session.Count("TankShell(Clone)"));
		int frames = 0;
		// Counts the frames, after the shot, that the off button is drawn until the ready one
		// returns. That reload must take 290 to 300 frames.
		while (!GUI.Drawn.Contains("Button_Fire"))
		{
			Assert.Contains("Button_Fire_Off", GUI.Drawn);
			Game.Frames(1);
			frames++;
		}
		Assert.InRange(frames, 290, 300);
		// Firing again at once turns the button off again.
		Game.Tap(540, 50);
		Assert.Contains("Button_Fire_Off", GUI.Drawn);
	}

	[Fact]
	public void TheLaserChargesToSixteenThenDestroysWhatItTouches()
	{
		Session.Open(10);
		Session.Play();
		// A tap before the charge is full spawns no laser and shows the off button. Charge must
		// reach 16 within 600 frames.
		Game.Tap(540, 50);
		Assert.Equal(0, Session.Count("Laser(Clone)"));
		Assert.Contains("Button_Laser_Off", GUI.Drawn);
		Assert.True(Session.RunUntil(() => PlayerCollider_10.Charge >= 16, 600));
		GameObject car = Session.Ahead(Session.Script<CarSpawner>().Car_Blue, 3, 20, CarTurn);
		// Once charged, a tap fires the laser and resets the charge to 0. The car 20 m ahead in
		// lane 3 must vanish within 2 frames while the player lives.
		Game.Tap(540, 50);
		Assert.Equal(1, Session.Count("Laser(Clone)"));
		Assert.Equal(0, PlayerCollider_10.Charge, 1);
		Assert.True(Session.RunUntil(() => !Engine.LiveObjects.Contains(car), 2));
		Assert.True(PlayerNode.Living);
	}

	[Fact]
	public void TheRocketShowsItsLaneAndFlames()
	{
		Session.Open(8);
		Session.Play();
		// The tap moves the rocket to lane 4, and the number mesh shown is the fifth one,
		// Meshes[4]. Yellow flames are spawned too.
		Game.Tap(900, 900);
		Assert.Equal("Meshes[4]", Session.Find("Numerator(Clone)").GetComponent<MeshFilter>().sharedMesh.name);
		Assert.True(Session.Count("Ex_Yellow(Clone)") > 0);
	}

	[Fact]
	public void TheGetAwayMovesUpRunsAtThirtyAndIsChased()
	{
		Session.Open(9);
		Session.Play();
		Game.Frames(60);
		// After 60 frames the vehicle sits at local z = 2 and runs at 30 or more.
		Assert.Equal(2, Session.Player.transform.localPosition.z);
		Assert.True(PlayerNode.PlayerSpeed >= 30);
		// The police car in lane 1 starts at x = -1 + 2 - 0.9 = 0.1, 200 m ahead. It must move
		// past x = 0.2 within 60 frames.
		GameObject police = Session.Ahead(Session.Script<CarSpawner>().Car_Police, 1, 200, CarTurn);
		Game.Frames(60);
		Assert.True(police.transform.position.x > 0.2f);
	}

	[Fact]
	public void TheHoverBikeDropsRings()
	{
		Session.Open(7);
		Session.Play();
		// The rings present at the start must all be gone after 60 frames. By then at least two
		// new rings are in the scene.
		GameObject[] rings = Engine.LiveObjects.Where(o => o.name == "Ring(Clone)").ToArray();
		Assert.True(rings.Length >= 2);
		Game.Frames(60);
		Assert.DoesNotContain(Engine.LiveObjects, o => rings.Contains(o));
		Assert.True(Session.Count("Ring(Clone)") >= 2);
	}

	[Fact]
	public void TheDumpersBulldozersSmashCars()
	{
		Session.Open(6);
		Session.Play();
		CarSpawner spawner = Session.Script<CarSpawner>();
		// The car is 40 m ahead in lane 1, and EnemyBike_04 is placed 10 m beyond it, facing the
		// other way from the cars. The car must be destroyed within 120 frames.
		GameObject car = Session.Ahead(spawner.Car_Red, 1, 40, CarTurn);
		Session.Ahead(Session.Script<EnemySpawner>().EnemyBike_04, 1, 50, Quaternion.Euler(-90, 0, 0));
		Assert.True(Session.RunUntil(() => !Engine.LiveObjects.Contains(car), 120));
	}
}
