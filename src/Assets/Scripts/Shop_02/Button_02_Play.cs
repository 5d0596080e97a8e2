/*
 * Lets the play button be pressed only when the viewed bike's Bikes_Bought entry is 1. An entry of
 * 0 disables it, and any other value leaves it unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using Soomla.Store.Example;

public class Button_02_Play : MonoBehaviour {

	public Button PlayButton;
	
	void Update () 
	{	
		if (PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 1)
		{
		    PlayButton.interactable = true;
		}
		
		if (PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 0)
		{
		    PlayButton.interactable = false;
		}
	}
}
