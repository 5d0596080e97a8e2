// The shop's and the score's rules: a price not met, vehicle 11, the best kept unless beaten, an ad not ready.
using Soomla.Store.Example;
using UnityEngine;
using Xunit;

public class ShopRuleTests
{
	[Fact]
	public void PieWithTooLittleMoneyChangesNothing()
	{
		// 499 is one short of vehicle 2's price of 500. Pie is clicked but the money, the bought
		// flag in memory and in the prefs, and the cost text all stay as they were.
		Session.Shop(499);
		Game.Swipe(800, 200);
		Assert.Equal("clicked Pie", Game.Click("Pie"));
		Game.Frames(1);
		Assert.Equal(499, PlayerNode.Money);
		Assert.Equal(0, PixelWindow.Bikes_Bought[2]);
		Assert.Equal(0, PlayerPrefs.GetInt("Bikes_Bought_02"));
		Assert.Equal("COST: 500 @", Session.Text("Text_Cost").text);
	}

	[Fact]
	public void VehicleElevenIsNotSoldForPie()
	{
		Session.Shop(5000);
		// Ten swipes from vehicle 1 reach vehicle 11. Its Pie button is off, its cost text is a
		// single space, and it is offered only for $3.99.
		for (int i = 0; i < 10; i++)
		{
			Game.Swipe(800, 200);
		}
		Assert.Equal(11, CameraMovement_02.Bike_Viewed);
		Assert.Equal("Pie is off", Game.Click("Pie"));
		Assert.Equal(" ", Session.Text("Text_Cost").text);
		Assert.Equal("$3.99", Session.Text("Text_ButtonMoney").text);
	}

	[Fact]
	public void AnUnbeatenBestIsKept()
	{
		Session.Open(best: 1000);
		Session.Play();
		// Seed 90 ends at 194 m, short of the best of 1000, so no high splash is drawn. Leaving
		// through Select keeps 1000 saved.
		Session.RunUntil(() => !PlayerNode.Living);
		Game.Frames(1);
		Assert.DoesNotContain("Splash_High", GUI.Drawn);
		Game.Click("Select");
		Assert.True(Session.RunUntil(() => Engine.Scene == "Scene_02", 60));
		Assert.Equal(1000, PlayerPrefs.GetInt("MaxDist"));
	}

	[Fact]
	public void AnAdThatIsNotReadySaysTryLater()
	{
		// With ads unsupported, the click on the ad still registers but shows TRY LATER. Money
		// stays at the 3 coins from the run, and the button turns off.
		Session.Open(ads: false);
		Session.Play();
		Session.RunUntil(() => !PlayerNode.Living);
		Game.Frames(1);
		Assert.Equal("clicked Ad", Game.Click("Ad"));
		Game.Frames(1);
		Assert.Equal("TRY LATER", Session.Text("Text_AdMoney").text);
		Assert.Equal(3, PlayerNode.Money);
		Assert.False(Session.On("Ad"));
	}
}
