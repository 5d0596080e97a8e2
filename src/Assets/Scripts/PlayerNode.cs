/*
 * Holds the central player state in static fields that the other scripts read. Awake loads the
 * best distance, the selected bike and the money from PlayerPrefs. Start resets the run flags and
 * lane, then spawns the chosen bike prefab, adding extra objects for bikes 11 and 12. While
 * Playing and Living are both true, Update speeds the player up, moves it forward and slides it
 * toward the x of the current lane.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerNode : MonoBehaviour {

    public static bool Playing, Living;
    public static Transform PlayerTransform;
    public static float PlayerSpeed;
    public static int PlayerSideSpeed, PlayerLane, Best;
    public GameObject Bike_01;
    public GameObject Bike_02;
    public GameObject Bike_03;
    public GameObject Bike_04;
    public GameObject Bike_05;
    public GameObject Bike_06;
    public GameObject Bike_07;
    public GameObject Bike_08;
    public GameObject Bike_09;
    public GameObject Bike_10;
    public GameObject Bike_11;
    public GameObject Bike_12;
    public GameObject Bike_13;
    public GameObject Reflect;
    public GameObject SnakeBody;
    public static int Bike_Selected;
    public static int Money;

    void Awake()
    {
        // Awake runs before the Start of objects loaded with the scene, so Start code elsewhere
        // can read these values; MaxDist has no explicit default, so a missing key gives 0.
        Best = PlayerPrefs.GetInt("MaxDist");
        Bike_Selected = PlayerPrefs.GetInt("Bike_Selected", 1);
        Money = PlayerPrefs.GetInt("Money", 0);        
    }

	// Use this for initialization
	void Start () {
        Playing = false;
        Living = true;
        PlayerTransform = transform;
        PlayerLane = 3;
        PlayerSpeed = 0;
        PlayerSideSpeed = 8;

        // A stored 0 is treated as bike 1; any value outside 1 to 13 spawns no bike at all.
        if (Bike_Selected == 0)
        {
            Bike_Selected = 1;
        }

        if (Bike_Selected == 1)
        {
            Instantiate(Bike_01, new Vector3(5, 0, 2), Quaternion.Euler(-90, 90, 0));
        }

        if (Bike_Selected == 2)
        {
            Instantiate(Bike_02, new Vector3(5, 0, 2), Quaternion.Euler(-90, 90, 0));
        }

        if (Bike_Selected == 3)
        {
            Instantiate(Bike_03, new Vector3(5, 0, 2), Quaternion.Euler(-90, 90, 0));
        }

        if (Bike_Selected == 4)
        {
            // Bikes 4, 5, 6 and 9 use their own spawn offsets; the 270 rotation used by 8 and 11
            // is the same as -90.
            Instantiate(Bike_04, new Vector3(5, 0.5f, 2), Quaternion.Euler(-90, 90, 0));
        }

        if (Bike_Selected == 5)
        {
            Instantiate(Bike_05, new Vector3(5, -0.435f, 2), Quaternion.Euler(-90, 90, 0));
        }

        if (Bike_Selected == 6)
        {
            Instantiate(Bike_06, new Vector3(5, 0.3f, 2), Quaternion.Euler(-90, 90, 0));
        }

        if (Bike_Selected == 7)
        {
            Instantiate(Bike_07, new Vector3(5, 0, 2), Quaternion.Euler(-90, 90, 0));
        }

        if (Bike_Selected == 8)
        {
            Instantiate(Bike_08, new Vector3(5, 0, 2), Quaternion.Euler(270, 90, 0));
        }

        if (Bike_Selected == 9)
        {
            Instantiate(Bike_09, new Vector3(5, 0, -6), Quaternion.Euler(-90, 90, 0));
        }

        if (Bike_Selected == 10)
        {
            Instantiate(Bike_10, new Vector3(5, 0, 2), Quaternion.Euler(-90, 90, 0));
        }

        if (Bike_Selected == 11)
        {
            Instantiate(Bike_11, new Vector3(5, 0, 2), Quaternion.Euler(270, 90, 0));
            // Bike 11 also gets the Reflect object, placed above and beside it.
            Instantiate(Reflect, new Vector3(10, 5, 2), Quaternion.identity);
        }

        if (Bike_Selected == 12)
        {
            Instantiate(Bike_12, new Vector3(5, 0, 2), Quaternion.Euler(-90, 90, 0));
            // Four body segments trail the bike 0.75 units apart in z, from 1.25 back to -1.
            Instantiate(SnakeBody, new Vector3(5, 0.819f, 1.25f), Quaternion.Euler(-90, 180, 0));
            Instantiate(SnakeBody, new Vector3(5, 0.819f, 0.5f), Quaternion.Euler(-90, 180, 0));
            Instantiate(SnakeBody, new Vector3(5, 0.819f, -0.25f), Quaternion.Euler(-90, 180, 0));
            Instantiate(SnakeBody, new Vector3(5, 0.819f, -1), Quaternion.Euler(-90, 180, 0));
        }

        if (Bike_Selected == 13)
        {
            Instantiate(Bike_13, new Vector3(5, 0, 2), Quaternion.Euler(-90, 90, 0));
        }
        
    }
	
	// Update is called once per frame
	void Update () {
        if (Playing == true && Living == true)
        {
            // Speed rises by 5 per second up to 20, which takes 4 seconds from 0, and then by 1
            // per second with no cap. Both ifs run in the frame that crosses 20, so that frame
            // gets both increments.
            if (PlayerSpeed < 20)
            {                
                PlayerSpeed += 5 * Time.deltaTime;                                                               
            }

            if (PlayerSpeed >= 20)
            {
                PlayerSpeed += 1 * Time.deltaTime;                
            }

            // Forward motion is applied in the node's local space.
            PlayerTransform.Translate(Vector3.forward * Time.deltaTime * PlayerSpeed);

            // Target x is -6 + 2 × lane, so lane 3 gives 0 and lane 5 gives 4. The target y is 0
            // and z is the current z, so only the sideways position moves, at PlayerSideSpeed
            // units per second.
            PlayerTransform.localPosition = Vector3.MoveTowards(PlayerTransform.localPosition, new Vector3(-6 + (PlayerLane * 2), 0, PlayerTransform.position.z), PlayerSideSpeed * Time.deltaTime);

        }
    }
}
