/*
 * Shows "$" followed by the viewed bike's Bike_Money entry, refreshed every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Soomla.Store.Example;

public class Text_02_ButtonMoney : MonoBehaviour {

	private Text CostText;
	
	void Start () 
	{
		CostText = GetComponent<Text>();
	}
	
	void Update () 
	{
		CostText.text = "$" + PixelWindow.Bike_Money[CameraMovement_02.Bike_Viewed];
	}
}
