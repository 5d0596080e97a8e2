/*
 * Lays road segments 20 units apart along z, using a road prefab chosen from the selected bike.
 * Start places five segments from z = -20 to 60. Update adds one segment ahead whenever the player
 * gets within 50 units of the furthest one.
 */
using UnityEngine;

public class RoadSpawner : MonoBehaviour {

    int RoadZ;
    GameObject Road;
    public GameObject Road_01;
    public GameObject Road_02;
    public GameObject Road_03;
    public GameObject Road_04;
    public GameObject Road_05;
    public GameObject Road_06;
    public GameObject Road_07;
    public GameObject Road_08;

    // Use this for initialization
    void Start()
    {
        // RoadZ tracks the z of the furthest segment spawned so far.
        RoadZ = 60;

        // Bikes 0 to 4 share Road_01, and a stored 0 lands here as well; bike 6 maps to Road_04
        // and bike 7 to Road_03.
        if (PlayerNode.Bike_Selected < 5)
        {
            Road = Road_01;
        }

        if (PlayerNode.Bike_Selected == 5)
        {
            Road = Road_02;
        }

        if (PlayerNode.Bike_Selected == 6)
        {
            Road = Road_04;
        }

        if (PlayerNode.Bike_Selected == 7)
        {
            Road = Road_03;
        }

        if (PlayerNode.Bike_Selected == 9 || PlayerNode.Bike_Selected == 10)
        {
            Road = Road_05;
        }

        if (PlayerNode.Bike_Selected == 11)
        {
            Road = Road_06;
        }

        if (PlayerNode.Bike_Selected == 12)
        {
            Road = Road_07;
        }

        if (PlayerNode.Bike_Selected == 13)
        {
            Road = Road_08;
        }

        Instantiate(Road, new Vector3(0, 0, -20), Quaternion.Euler(270, 180, 0));
        Instantiate(Road, new Vector3(0, 0, 0), Quaternion.Euler(270, 180, 0));
        Instantiate(Road, new Vector3(0, 0, 20), Quaternion.Euler(270, 180, 0));
        Instantiate(Road, new Vector3(0, 0, 40), Quaternion.Euler(270, 180, 0));
        Instantiate(Road, new Vector3(0, 0, 60), Quaternion.Euler(270, 180, 0));

    }

    // Update is called once per frame
    void Update()
    {
        // Example: RoadZ starts at 60, so when the player reaches z = 10 a segment spawns at 80,
        // and the next trigger is z = 30. At most one segment is added per frame, and its rotation
        // is the same orientation as the ones placed in Start.
        if (PlayerNode.PlayerTransform.position.z >= RoadZ - 50)
        {
            RoadZ += 20;
            Instantiate(Road, new Vector3(0, 0, RoadZ), Quaternion.Euler(-90, -180, 0));
        }
    }
}
