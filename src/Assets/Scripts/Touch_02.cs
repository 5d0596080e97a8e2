using UnityEngine;

public class Touch_02 : MonoBehaviour
{
    private float OldX;                                                        // Old X. 
    private float NewX;                                                        // New X. 
    private bool Waiting;                                                      // Waiting for new input flag
    private bool Moveable;                                                     // Can be swiped flag.
    private float SwipeDist;                                                   // Swipe screen distance.

    private void Start()                                                       // Start is called before the first frame update
    {
        // The swipe threshold scales with screen width. A 1080 px wide screen gives 100 px.
        SwipeDist = Screen.width / 10.8f;                                      // Calculate screen swiping distance.
    }

    private void Update()                                                      // Update is called once per frame update
    {
        // Lifting every finger is the only thing that re-arms Moveable, so one swipe moves at most
        // one bike.
        if (Input.touchCount <= 0)                                             // If not touching the screen.
        {
            Waiting = true;                                                    // Set up waiting and movement flags.
            Moveable = true;                                                   // Can be moved flag.
            // Both are -1 and equal, so neither swipe test can pass while nothing is touching.
            OldX = -1;                                                         // Invalid value.
            NewX = -1;                                                         // Invalid value.
        }

        if (Input.touchCount > 0)                                              // If touching the screen.
        {
            if (Waiting)                                                       // And waiting flag.
            {
                // OldX is read only on the first frame of a touch, so distance is measured from
                // where the touch began.
                OldX = Input.GetTouch(0).position.x;                           // Get old X.
                Waiting = false;                                               // Not waiting any more.
            }

            NewX = Input.GetTouch(0).position.x;                               // Get new X.
        }

        //if the movement is correct, move to a new value
        if ((NewX > OldX + SwipeDist) && (CameraMovement_02.Bike_Viewed > 1) && Moveable)
        {
            // A rightward swipe steps back one bike, never below bike 1.
            CameraMovement_02.Bike_Viewed -= 1;
            Moveable = false;
        }

        // A leftward swipe steps forward one bike, never past bike 13. Moveable is cleared so a
        // held finger cannot step again.
        if ((NewX < OldX - SwipeDist) && (CameraMovement_02.Bike_Viewed < 13) && Moveable)
        {
            CameraMovement_02.Bike_Viewed += 1;
            Moveable = false;
        }
    }
}
