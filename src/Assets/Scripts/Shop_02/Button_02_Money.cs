/*
 * Each frame, places and enables the money button from the viewed bike's Bikes_Bought entry. It is
 * docked at the bottom-centre only while bike 11 is unbought, and otherwise at the bottom-right.
 * It can be pressed only while the viewed bike is unbought.
 */
using UnityEngine;
using UnityEngine.UI;
using Soomla.Store.Example;

public class Button_02_Money : MonoBehaviour {

	public Button MoneyButton;
	private RectTransform MoneyRect;
	
	void Start()
	{
		MoneyRect = GetComponent<RectTransform>();
	}
	
	void Update () 
	{
		// Any bike other than 11 docks the button bottom-right. For bike 11, a Bikes_Bought value
		// other than 0 or 1 leaves the anchors as they were.
		if (CameraMovement_02.Bike_Viewed != 11)
		{
			MoneyRect.anchorMin = new Vector2(1,0);
			MoneyRect.anchorMax = new Vector2(1,0);
			MoneyRect.pivot = new Vector2(1,0);
		}
		
		if (CameraMovement_02.Bike_Viewed == 11 && PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 0)
		{
			MoneyRect.anchorMin = new Vector2(0.5f,0);
			MoneyRect.anchorMax = new Vector2(0.5f,0);
			MoneyRect.pivot = new Vector2(0.5f,0);
		}
		
		else if (CameraMovement_02.Bike_Viewed == 11 && PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 1)
		{
			MoneyRect.anchorMin = new Vector2(1,0);
			MoneyRect.anchorMax = new Vector2(1,0);
			MoneyRect.pivot = new Vector2(1,0);
		}
		
		// An entry that is neither 0 nor 1 leaves interactable unchanged from the last frame.
		if (PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 0)
		{
		    MoneyButton.interactable = true;
		}
		
		if (PixelWindow.Bikes_Bought[CameraMovement_02.Bike_Viewed] == 1)
		{
		    MoneyButton.interactable = false;
		}
	}
}
