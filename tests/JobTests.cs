// One test for each job in shared/JOBS.md, played through the host's scenes as a player would.
using System.Linq;
using Soomla.Store;
using Soomla.Store.Example;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class JobTests
{
	[Fact]
	public void Job01_StartLoadsTheSavedVehicleAndShowsPlayOnceTheLogoIsDown()
	{
		// Vehicle 7, 40 money and a best of 120. Play stays off until 60 frames have passed, and
		// then the saved vehicle and five tiles of its road are in the scene.
		Session.Open(7, 40, best: 120);
		Assert.False(Session.On("Play"));
		Game.Frames(60);
		Assert.True(Session.On("Play"));
		Assert.True(Session.On("Select"));
		Assert.Equal(1, Session.Count("Bike_07(Clone)"));
		Assert.Equal(5, Session.Count("Road_03(Clone)"));
		Assert.Equal("40 @", Session.Text("Text_Money").text);
		Assert.Equal("BEST: 120 M", Session.Text("Text_Best").text);
		// The best distance is drawn in cyan: red 0, green 1, blue 1.
		Assert.Equal(new Color(0, 1, 1), Session.Text("Text_Best").color);
	}

	[Fact]
	public void Job02_PlayStartsTheEngineAndSpeedRises5ThenPast20By1()
	{
		Session.Open();
		Session.Play();
		// Play has already run one frame after the click, so the 59 frames below make 60 in all.
		// By then speed is 5, and after 300 more it is 22, each checked to one decimal.
		Assert.Equal(1, Session.Count("EngineObject[1](Clone)"));
		Assert.Equal(1, Session.Count("ScreechObject[1](Clone)"));
		Game.Frames(59);
		Assert.Equal(5, PlayerNode.PlayerSpeed, 1);
		Game.Frames(300);
		Assert.Equal(22, PlayerNode.PlayerSpeed, 1);
		// The distance text is the player's z with its fraction cut off, followed by " M".
		Assert.Equal((int)PlayerNode.PlayerTransform.position.z + " M", Session.Text("Text_Distance").text);
		// Comparing strings means the camera only has to match to two decimals, as Vector3's
		// ToString prints them.
		Assert.Equal(new Vector3(7, 5, -1).ToString(), Session.Find("Camera").transform.localPosition.ToString());
	}

	[Fact]
	public void Job03_TapsOnEitherHalfChangeLaneAndTheHintIsDrawn()
	{
		Session.Open();
		Session.Play();
		Assert.Contains("Splash_Red", GUI.Drawn);
		// The run starts in lane 3. A tap on the right half (x 900) moves one lane right, to 4.
		// Two taps on the left half (x 100) bring it to lane 2, whose middle is x = -1 + 2 * 2 =
		// 3.
		Game.Tap(900, 900);
		Assert.Equal(4, PlayerNode.PlayerLane);
		Game.Tap(100, 900);
		Game.Tap(100, 900);
		Assert.Equal(2, PlayerNode.PlayerLane);
		Game.Frames(30);
		Assert.Equal(3, Session.Player.transform.position.x, 2);
	}

	[Fact]
	public void Job04_RoadsTrafficAndEnemiesSpawnAheadAndWhatFallsBehindIsRemoved()
	{
		Session.Open();
		Session.Play();
		// Waits up to 1200 frames for the first EnemyBike_01, capturing stderr while it waits.
		// Nothing logged in that time may mention CarSpawner.
		string errors = Session.Errors(() => Assert.True(Session.RunUntil(() => Session.Count("EnemyBike_01(Clone)") > 0)));
		Assert.DoesNotContain("CarSpawner", errors);
		float z = PlayerNode.PlayerTransform.position.z;
		// By then the player is at least 165 m along. Cars must be ahead, a first-road tile must
		// be more than 20 m ahead, and no car or asteroid may be left more than 21 m behind.
		Assert.True(z >= 165);
		Assert.Contains(Engine.LiveObjects, o => o.tag == "Car" && o.transform.position.z > z);
		Assert.Contains(Engine.LiveObjects, o => o.name == "Road_01(Clone)" && o.transform.position.z > z + 20);
		Assert.DoesNotContain(Engine.LiveObjects, o => (o.tag == "Asteroid" || o.tag == "Car") && o.transform.position.z < z - 21);
	}

	[Fact]
	public void Job05_DrivingIntoCoinsAddsTheirCost()
	{
		Session.Open(money: 10);
		Session.Play();
		// With seed 90, the first coin raises 10 to 11, so each coin picked up here is worth one.
		Assert.True(Session.RunUntil(() => PlayerNode.Money > 10));
		Assert.Equal(11, PlayerNode.Money);
		Assert.Equal("11 @", Session.Text("Text_Money").text);
	}

	[Fact]
	public void Job06_HittingAnEnemyEndsTheRunSavesTheMoneyAndBothExplode()
	{
		Session.Open();
		Session.Play();
		Assert.True(Session.RunUntil(() => !PlayerNode.Living));
		// Seed 90 collects 3 coins before the crash, so 3 is the saved money. The player and the
		// bike are both removed, and two sound objects and a camera shake mark the explosion.
		Assert.Equal(3, PlayerPrefs.GetInt("Money"));
		Assert.Null(Session.Player);
		Assert.Equal(0, Session.Count("EnemyBike_01(Clone)"));
		Assert.Equal(2, Session.Count("SoundObject(Clone)"));
		Assert.True(CameraShake.ExplosionTimer > 0);
	}

	[Fact]
	public void Job07_TheShoreMansShellDestroysTheCarAhead()
	{
		Session.Open(4);
		Session.Play();
		// Vehicle 4 fires with a tap on the bottom middle of the screen (540, 50). The car, 30 m
		// ahead in lane 3, must be gone by the time the shell disappears, within 300 frames.
		GameObject car = Session.Ahead(Session.Script<CarSpawner>().Car_Red, 3, 30, Quaternion.Euler(-90, -180, 0));
		Game.Tap(540, 50);
		Assert.Equal(1, Session.Count("TankShell(Clone)"));
		Assert.True(Session.RunUntil(() => Session.Count("TankShell(Clone)") == 0, 300));
		Assert.DoesNotContain(car, Engine.LiveObjects);
		Assert.True(PlayerNode.Living);
	}

	[Fact]
	public void Job08_ABeatenBestShowsTheSplashAndIsSavedOnLeaving()
	{
		Session.Open(best: 100);
		Session.Play();
		Session.RunUntil(() => !PlayerNode.Living);
		Game.Frames(1);
		Assert.Contains("Splash_High", GUI.Drawn);
		Game.Click("Play");
		// Seed 90 crashes at 194 m, which beats the best of 100. After Play the run reloads, and
		// the player back at z = 0 marks the new run; the saved best and its text read 194 one
		// frame later.
		Assert.True(Session.RunUntil(() => PlayerNode.PlayerTransform.position.z == 0, 60));
		Game.Frames(1);
		Assert.Equal(194, PlayerPrefs.GetInt("MaxDist"));
		Assert.Equal("BEST: 194 M", Session.Text("Text_Best").text);
	}

	[Theory]
	[InlineData(ShowResult.Finished, 28, "+25@")]
	[InlineData(ShowResult.Skipped, 3, "TRY LATER")]
	public void Job09_TheAdGivesTwentyFiveOncePerRunWhenWatchedToTheEnd(ShowResult result, int money, string text)
	{
		Session.Open();
		Session.Play();
		// The ad button stays off while the run is going.
		Assert.False(Session.On("Ad"));
		Session.RunUntil(() => !PlayerNode.Living);
		Game.Frames(1);
		Advertisement.Result = result;
		Assert.Equal("clicked Ad", Game.Click("Ad"));
		Game.Frames(1);
		Assert.Equal(money, PlayerNode.Money);
		Assert.Equal(money, PlayerPrefs.GetInt("Money"));
		Assert.Equal(text, Session.Text("Text_AdMoney").text);
		Assert.Equal("Ad is off", Game.Click("Ad"));
	}

	[Fact]
	public void Job10_PlayAfterACrashReloadsTheRunKeepingMoney()
	{
		Session.Open(money: 5);
		Session.Play();
		Session.RunUntil(() => !PlayerNode.Living);
		Game.Click("Play");
		Game.Frames(20);
		// 20 frames after Play, the loading panel has moved left of x = 1080. When the run
		// reloads, the player is living but not playing, and 5 + 3 coins show as "8 @".
		Assert.True(Session.Find("Panel_Loading").GetComponent<RectTransform>().anchoredPosition.x < 1080);
		Assert.True(Session.RunUntil(() => PlayerNode.PlayerTransform.position.z == 0, 60));
		Game.Frames(1);
		Assert.True(PlayerNode.Living);
		Assert.False(PlayerNode.Playing);
		Assert.Equal("8 @", Session.Text("Text_Money").text);
	}

	[Fact]
	public void Job11_SelectLoadsTheShopKeepingMoney()
	{
		Session.Shop(30);
		Assert.NotNull(Session.Script<PixelWindow>());
		Assert.Equal("30 @", Session.Text("Text_Money").text);
	}

	[Fact]
	public void Job12_SwipesBrowseTheVehiclesWithinOneToThirteen()
	{
		Session.Shop();
		// A swipe from 200 to 800 on vehicle 1 stays on vehicle 1, which is shown as bought. A
		// swipe from 800 to 200 moves to vehicle 2; the camera reaches x = 10 within 30 frames,
		// and the shop shows a price of 500 coins or $0.99, with Play off.
		Game.Swipe(200, 800);
		Assert.Equal(1, CameraMovement_02.Bike_Viewed);
		Assert.Equal("BOUGHT", Session.Text("Text_Cost").text);
		Game.Swipe(800, 200);
		Assert.Equal(2, CameraMovement_02.Bike_Viewed);
		Game.Frames(30);
		Assert.Equal(10, Session.Find("Camera").transform.position.x);
		Assert.Equal("COST: 500 @", Session.Text("Text_Cost").text);
		Assert.Equal("$0.99", Session.Text("Text_ButtonMoney").text);
		Assert.False(Session.On("Play"));
		Assert.True(Session.On("Pie"));
		Assert.True(Session.On("Money"));
		// Twelve more swipes would pass 14, but the view stops at 13.
		for (int i = 0; i < 12; i++)
		{
			Game.Swipe(800, 200);
		}
		Assert.Equal(13, CameraMovement_02.Bike_Viewed);
	}

	[Fact]
	public void Job13_PieBuysTheVehicleWithEnoughMoney()
	{
		Session.Shop(150);
		// Two swipes reach vehicle 3. With 150 money, Pie leaves 50, so vehicle 3 costs 100; it is
		// saved as bought and Play turns on.
		Game.Swipe(800, 200);
		Game.Swipe(800, 200);
		Assert.Equal("clicked Pie", Game.Click("Pie"));
		Game.Frames(1);
		Assert.Equal(50, PlayerNode.Money);
		Assert.Equal(1, PlayerPrefs.GetInt("Bikes_Bought_03"));
		Assert.Equal("BOUGHT", Session.Text("Text_Cost").text);
		Assert.True(Session.On("Play"));
	}

	[Fact]
	public void Job14_TheStoreNeverTakesPaymentButAGivenBalanceUnlocks()
	{
		Session.Shop();
		Game.Swipe(800, 200);
		Assert.Equal("clicked Money", Game.Click("Money"));
		Game.Frames(1);
		// Clicking Money does not unlock vehicle 2. Every purchase id after the first two must be
		// bought without throwing.
		Assert.Equal(0, PixelWindow.Bikes_Bought[2]);
		Assert.All(PixelWindow.Purchase_Ids.Skip(2), id => StoreInventory.BuyItem(id));
		// A balance of one murica_bike_ID, held for a frame, unlocks vehicle 2. Setting the
		// balance back to 0 does not lock it again.
		StoreInventory.GiveItem("murica_bike_ID", 1);
		Game.Frames(1);
		StoreInventory.GiveItem("murica_bike_ID", 0);
		Assert.Equal(1, PixelWindow.Bikes_Bought[2]);
		Assert.True(Session.On("Play"));
	}

	[Fact]
	public void Job15_PlaySelectsTheViewedVehicleAndRidesIt()
	{
		// 100 is exactly vehicle 3's price. Play then loads Scene_01 with vehicle 3 saved and
		// spawned, and the store's initialized handler is unset after the scene change.
		Session.Shop(100);
		Game.Swipe(800, 200);
		Game.Swipe(800, 200);
		Game.Click("Pie");
		Game.Frames(1);
		Assert.Equal("clicked Play", Game.Click("Play"));
		Assert.True(Session.RunUntil(() => Engine.Scene == "Scene_01", 60));
		Game.Frames(1);
		Assert.Equal(3, PlayerPrefs.GetInt("Bike_Selected"));
		Assert.Equal(1, Session.Count("Bike_03(Clone)"));
		Assert.Null(StoreEvents.OnSoomlaStoreInitialized);
	}
}
