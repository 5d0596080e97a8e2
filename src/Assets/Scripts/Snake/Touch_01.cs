/*
 * Turns horizontal swipes into lane changes between 1 and 5. It records x when a touch begins and
 * moves one lane once the current x strays more than SwipeDist from it. Moveable then blocks
 * further moves until the finger lifts.
 */
using UnityEngine;

public class Touch_01 : MonoBehaviour {
	
	private float OldX;
	private float NewX;
	private bool Waiting;
	private bool Moveable;
	private float SwipeDist;

	void Start () 
	{
		// A screen 1080 pixels wide gives a SwipeDist of 100 pixels.
		SwipeDist = Screen.width/10.8f;
	}

	void Update () 
	{
		if (PlayerNode.Playing && PlayerNode.Living)
		{
			if (Input.touchCount <= 0)
			{
				Waiting = true;
				Moveable = true;
				// Setting both to −1 makes NewX equal OldX, so no swipe registers while nothing is
				// touching.
				OldX = -1;
				NewX = -1;
			}

			if (Input.touchCount > 0)
			{
				if (Waiting)
				{
					OldX = Input.GetTouch(0).position.x;
					Waiting = false;
				}
				NewX = Input.GetTouch(0).position.x;
			}

			if (NewX > OldX + SwipeDist && PlayerNode.PlayerLane < 5 && Moveable)
			{
				PlayerNode.PlayerLane++;
				Moveable = false;
			}

			if (NewX < OldX - SwipeDist && PlayerNode.PlayerLane > 1 && Moveable)
			{
				PlayerNode.PlayerLane--;
				Moveable = false;
			}
		}
	}
}
