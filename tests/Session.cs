// Opens the game as the program does (saved state in a temporary file, Random seeded, ads supported or not)
// and reads what the scripts left on the screen.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Game, Engine and PlayerPrefs state is shared, so the tests must run one at a time.
/// </summary>
public static class Session
{
	// Seed 90: vehicle 1 in lane 3 picks up 3 coins, then an enemy bike hits it at 194 m.
	public const int CoinsThenEnemy = 90;

	public static void Open(int vehicle = 1, int money = 0, int seed = CoinsThenEnemy, int best = 0, bool ads = true)
	{
		// A fresh file per open means money, best and purchases never carry over from an earlier
		// test.
		PlayerPrefs.Path = Path.GetTempFileName();
		PlayerPrefs.SetInt("Bike_Selected", vehicle);
		PlayerPrefs.SetInt("Money", money);
		PlayerPrefs.SetInt("MaxDist", best);
		// The seed is set before Game.Start, so every spawn repeats; the seed-90 comment above
		// depends on this.
		UnityEngine.Random.InitState(seed);
		Advertisement.isSupported = ads;
		Advertisement.Result = ShowResult.Finished;
		Game.Start();
	}

	// Waits for the logo to come down, then presses Play.
	public static void Play()
	{
		Game.Frames(60);
		Assert.Equal("clicked Play", Game.Click("Play"));
		Game.Frames(1);
	}

	// Opens the shop from a new run.
	public static void Shop(int money = 0)
	{
		Open(1, money);
		Game.Frames(60);
		Game.Click("Select");
		Assert.True(RunUntil(() => Engine.Scene == "Scene_02", 60));
		Game.Frames(1);
	}

	public static bool RunUntil(Func<bool> done, int maxFrames = 1200)
	{
		// The condition is checked before each frame and again on return. This gives false only
		// when it still fails after maxFrames frames.
		for (int i = 0; i < maxFrames && !done(); i++)
		{
			Game.Frames(1);
		}
		return done();
	}

	// Runs the steps and returns what the scripts logged to stderr meanwhile.
	public static string Errors(Action steps)
	{
		TextWriter stderr = Console.Error;
		StringWriter errors = new StringWriter();
		Console.SetError(errors);
		try
		{
			steps();
		}
		finally
		{
			// Restored even when an assert inside steps throws, so later errors still reach the
			// real stderr.
			Console.SetError(stderr);
		}
		return errors.ToString();
	}

	public static GameObject Find(string name)
	{
		return Engine.LiveObjects.Find(o => o.name == name);
	}

	public static int Count(string name)
	{
		return Engine.LiveObjects.Count(o => o.name == name);
	}

	public static T Script<T>() where T : class
	{
		return Engine.LiveObjects.Select(o => o.GetComponent<T>()).FirstOrDefault(s => s != null);
	}

	public static Text Text(string name)
	{
		return Find(name).GetComponent<Text>();
	}

	public static bool On(string button)
	{
		return Find(button).GetComponent<Button>().interactable;
	}

	public static GameObject Player
	{
		get { return Engine.LiveObjects.Find(o => o.tag == "Player"); }
	}

	// Puts a prefab where the spawners put theirs: in a lane (cars 0.9 left of its middle), some metres ahead.
	public static GameObject Ahead(GameObject prefab, int lane, float metres, Quaternion rotation)
	{
		// Lane 3 gives x = -1 + 6 = 5, or 4.1 for a car.
		float x = -1 + lane * 2 - (prefab.tag == "Car" ? 0.9f : 0);
		return UnityEngine.Object.Instantiate(prefab, new Vector3(x, 0.28f, PlayerNode.PlayerTransform.position.z + metres), rotation);
	}
}
