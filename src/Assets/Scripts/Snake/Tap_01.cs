/*
 * Changes lanes on taps, keeping PlayerNode.PlayerLane between 1 and 5. Tapable is re-armed only
 * on a frame with no touches while playing and alive. Each move clears it, so one touch gives at
 * most one lane change. Bikes 4 and 10 use a different touch layout from the rest.
 */
using UnityEngine;

public class Tap_01 : MonoBehaviour {

	private bool Tapable;
	
	void RightMove ()
	{
		PlayerNode.PlayerLane++;
		Tapable = false;
	}
	
	void LeftMove ()
	{
		PlayerNode.PlayerLane--;
		Tapable = false;
	}
	
	void TapCheck ()
	{
		if (PlayerNode.Bike_Selected == 10 || PlayerNode.Bike_Selected == 4)
		{
			var touchPos = Input.GetTouch(0).position;
			

			// The right-tap threshold is width/2 + height/14 in integer division. For a 1080×1920
			// screen that is 540 + 137 = 677. On bikes 4 and 10, a touch below height/7 (274) with
			// x from 403 to 677 moves nothing.
			if (touchPos.x > Screen.width/2+Screen.height/14 && PlayerNode.PlayerLane < 5 && Tapable)
			{
				RightMove();
			}
			// A touch above height/7 counts on either half. Because the earlier move clears
			// Tapable, this check cannot move a second time in the same frame.
			if (Input.GetTouch(0).position.y > Screen.height/7 && (Input.GetTouch(0).position.x > Screen.width/2) && PlayerNode.PlayerLane < 5 && Tapable)
			{
				RightMove();
			}
			if (touchPos.x < Screen.width/2-Screen.height/14 && PlayerNode.PlayerLane > 1 && Tapable)
			{
				LeftMove();
			}
			if (Input.GetTouch(0).position.y > Screen.height/7 && (Input.GetTouch(0).position.x < Screen.width/2) && PlayerNode.PlayerLane > 1 && Tapable)
			{
				LeftMove();
			}
		}
		
		// For every other bike, a touch right of centre moves right and a touch left of centre
		// moves left. A touch exactly at centre does nothing.
		if (PlayerNode.Bike_Selected != 10 && PlayerNode.Bike_Selected != 4)
		{
			
			var touchPos = Input.GetTouch(0).position;
			
			if (touchPos.x > Screen.width/2 && PlayerNode.PlayerLane < 5 && Tapable)
			{
				RightMove();
			}
			if (Input.GetTouch(0).position.x < Screen.width/2 && PlayerNode.PlayerLane > 1 && Tapable)
			{
				LeftMove();
			}
			
		}
		
	}
	
	void Update ()
	{
		// Holding a finger down never re-arms Tapable, so a held touch does not repeat moves.
		if (!PlayerNode.Playing || !PlayerNode.Living)
		{
			Tapable = false;
		}
		
		if (PlayerNode.Playing && Input.touchCount <= 0 && PlayerNode.Living)
		{
			Tapable = true;
		}
		
		if (Input.touchCount >= 1)
		{
			TapCheck ();
		}
	}
}
