/*
 * Shows "BOUGHT" or the price of the viewed bike each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Soomla.Store.Example;

public class Text_02_Cost : MonoBehaviour {

	private Text CostText;
	
	void Start () 
	{
		CostText = GetComponent<Text>();
	}
	
	void Update () 
	{
		if (PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 1)
		{
			CostText.text = "BOUGHT";
		}

		if (PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 0)
		{
			CostText.text = "COST: " + PixelWindow.Bike_Prices[CameraMovement_02.Bike_Viewed] + " @";
		}
		
		// This check runs last, so for an unbought bike 11 it replaces the price with a single
		// space.
		if (CameraMovement_02.Bike_Viewed == 11 && PixelWindow.Bikes_Bought[11] == 0)
		{
			CostText.text = " ";
		}
	}
}
