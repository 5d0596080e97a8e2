// The rules the run rests on: steering (Tap_01) and what each vehicle's spawners choose.
using System.Linq;
using UnityEngine;
using Xunit;

public class RunRuleTests
{
	[Fact]
	public void LanesStopAtOneAndFive()
	{
		Session.Open();
		Session.Play();
		// From lane 3, three left taps stop at lane 1 and five right taps stop at lane 5, so extra
		// taps are ignored at the edges.
		for (int i = 0; i < 3; i++)
		{
			Game.Tap(100, 900);
		}
		Assert.Equal(1, PlayerNode.PlayerLane);
		for (int i = 0; i < 5; i++)
		{
			Game.Tap(900, 900);
		}
		Assert.Equal(5, PlayerNode.PlayerLane);
	}

	[Theory]
	[InlineData(1, 4)]
	[InlineData(4, 3)]
	public void TheBottomMiddleSquareIsTheShoreMansButton(int vehicle, int lane)
	{
		// A tap at (560, 50) moves vehicle 1 one lane right, to 4, but leaves vehicle 4 in lane 3.
		// A tap at (700, 50) moves either vehicle one lane right.
		Session.Open(vehicle);
		Session.Play();
		Game.Tap(560, 50);
		Assert.Equal(lane, PlayerNode.PlayerLane);
		Game.Tap(700, 50);
		Assert.Equal(lane + 1, PlayerNode.PlayerLane);
	}

	[Theory]
	[InlineData(8, "Meteor")]
	[InlineData(9, "Car_Police")]
	[InlineData(11, "Car_Sports")]
	[InlineData(11, "Coin_Gold")]
	[InlineData(12, "Car_Jeep")]
	[InlineData(13, "Car_Boat")]
	[InlineData(13, "Buoy_Red")]
	public void EachVehicleMeetsItsOwnTraffic(int vehicle, string name)
	{
		Session.Open(vehicle);
		Session.Play();
		// Waits for the named traffic or the end of the run, whichever comes first. The traffic
		// must have appeared, and no red car may have been spawned.
		Assert.True(Session.RunUntil(() => Session.Count(name + "(Clone)") > 0 || !PlayerNode.Living));
		Assert.True(Session.Count(name + "(Clone)") > 0);
		Assert.Equal(0, Session.Count("Car_Red(Clone)"));
	}

	[Fact]
	public void TheBoulevardMeetsNoEnemyAndTheEnemySpawnerDoesNotThrow()
	{
		// Seed 9 on vehicle 11 must reach 200 m with nothing logged to stderr mentioning
		// EnemySpawner.
		Session.Open(11, seed: 9);
		Session.Play();
		string errors = Session.Errors(() => Assert.True(Session.RunUntil(() => PlayerNode.PlayerTransform.position.z >= 200)));
		Assert.DoesNotContain("EnemySpawner", errors);
	}
}
