// How each vehicle ends: the reactor's flash, the Kanada's free hit, the snake's body, the sinking boat.
using System.Linq;
using UnityEngine;
using Xunit;

public class CrashRuleTests
{
	/// <summary>
	/// Rotations passed to Session.Ahead for placed cars and bikes. The same pair of angles is used
	/// wherever these tests place that kind of vehicle.
	/// </summary>
	static readonly Quaternion CarTurn = Quaternion.Euler(-90, -180, 0);
	static readonly Quaternion BikeTurn = Quaternion.Euler(-90, -90, 0);

	[Fact]
	public void TheReactorFlashesBlacksTheRoadAndClearsTraffic()
	{
		Session.Open(3);
		Session.Play();
		Game.Frames(180);
		// The red car goes into lane 3, whose middle is x = -1 + 3 * 2 = 5, so it lands at x =
		// 4.1. It is placed 10 m ahead, after 180 frames of driving.
		Session.Ahead(Session.Script<CarSpawner>().Car_Red, 3, 10, CarTurn);
		// Within 120 frames the reactor must end the run. Two frames later the white splash must
		// be drawn, the first road tile must be black, and no object tagged Car or Coin may be
		// left.
		Assert.True(Session.RunUntil(() => !PlayerNode.Living, 120));
		Game.Frames(2);
		Assert.Contains("Splash_White", GUI.Drawn);
		Assert.Equal(Color.black.ToString(), Session.Find("Road_01(Clone)").GetComponent<Renderer>().material.color.ToString());
		Assert.DoesNotContain(Engine.LiveObjects, o => o.tag == "Car" || o.tag == "Coin");
	}

	[Fact]
	public void TheKanadaSurvivesItsFirstEnemyBikeOnly()
	{
		Session.Open(5);
		Session.Play();
		GameObject enemy = Session.Script<EnemySpawner>().EnemyBike_02;
		// The first enemy bike is placed straight in the player's lane. The player must still be
		// living 60 frames later, with at least one green spark spawned.
		Session.Ahead(enemy, 3, 10, BikeTurn);
		Game.Frames(60);
		Assert.True(PlayerNode.Living);
		Assert.True(Session.Count("Spark_Green(Clone)") > 0);
		// A second bike at the same spot also leaves the player living. After 240 more frames, a
		// third bike must end the run within 60 frames.
		Session.Ahead(enemy, 3, 10, BikeTurn);
		Game.Frames(60);
		Assert.True(PlayerNode.Living);
		Game.Frames(240);
		Session.Ahead(enemy, 3, 10, BikeTurn);
		Assert.True(Session.RunUntil(() => !PlayerNode.Living, 60));
	}

	[Fact]
	public void TheSnakesBodyFollowsThenExplodes()
	{
		Session.Open(12);
		Session.Play();
		// Tapping the right half moves the snake from lane 3 to lane 4, whose middle is x = 7.
		// Every body segment must then sit at x = 7, to one decimal place.
		Game.Tap(900, 900);
		Game.Frames(60);
		Assert.All(Engine.LiveObjects.Where(o => o.name == "SnakeBody(Clone)"), o => Assert.Equal(7, o.transform.position.x, 1));
		Session.Ahead(Session.Script<CarSpawner>().Car_Jeep, 4, 10, CarTurn);
		Assert.True(Session.RunUntil(() => !PlayerNode.Living, 120));
		// The jeep lands at x = 6.1 in lane 4. At the crash there are exactly 4 body segments.
		// They must all be gone within 120 frames, leaving at least six red explosions for each
		// one.
		Assert.Equal(4, Session.Count("SnakeBody(Clone)"));
		Assert.True(Session.RunUntil(() => Session.Count("SnakeBody(Clone)") == 0, 120));
		Assert.True(Session.Count("Ex_Red(Clone)") >= 4 * 6);
	}

	[Fact]
	public void TheBoatSinksThenExplodes()
	{
		Session.Open(13);
		Session.Play();
		Game.Frames(180);
		Session.Ahead(Session.Script<CarSpawner>().Car_Boat, 3, 10, CarTurn);
		// The boat's collider reports the hit first. The player node still counts as living 30
		// frames later, with speed 0 and the vehicle below y = -0.5. Only after that, within 60
		// frames, does the run end with water explosions.
		Assert.True(Session.RunUntil(() => !PlayerCollider_13.Alive, 120));
		Game.Frames(30);
		Assert.True(PlayerNode.Living);
		Assert.Equal(0, PlayerNode.PlayerSpeed);
		Assert.True(Session.Player.transform.position.y < -0.5f);
		Assert.True(Session.RunUntil(() => !PlayerNode.Living, 60));
		Assert.True(Session.Count("Ex_Water(Clone)") > 0);
	}
}
