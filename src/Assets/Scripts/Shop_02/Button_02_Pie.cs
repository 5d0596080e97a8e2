/*
 * Enables the pie button only while the viewed bike is unbought. Bike 11 always disables it.
 */
using UnityEngine;
using UnityEngine.UI;
using Soomla.Store.Example;

public class Button_02_Pie : MonoBehaviour {

	public Button PieButton;
	
	void Update () 
	{
		if (PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 0)
		{
		    PieButton.interactable = true;
		}
		
		if (PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 1)
		{
		    PieButton.interactable = false;
		}
		
		// This check runs after the bought checks, so it overrides them for bike 11.
		if (CameraMovement_02.Bike_Viewed == 11)
		{
			PieButton.interactable = false;
		}
	}
}
