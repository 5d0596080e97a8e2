using UnityEngine;

/// <summary>
/// Sits 1.5 above and 1.5 ahead of the bike and shows Meshes[PlayerNode.PlayerLane]. Meshes needs
/// an entry for every lane value.
/// </summary>
public class Number : MonoBehaviour {
	//VARIABLES*******************************************
	//Meshes.
	public Mesh[] Meshes;
	//Transform of number.
	Transform NumberTransform;



	
	 //Use this for initialization.
	void  Start (){
	//Setting transform.
	NumberTransform = transform;
	return;
	} //*************************************************



	//Update is called once per frame.
	void  Update (){
	//Destroying number if player is dead.
	if (!PlayerNode.Living) {Destroy(gameObject);}
	//Setting number position.
	NumberTransform.position = new Vector3(PlayerCollider_08.BikeTransform.position.x, PlayerCollider_08.BikeTransform.position.y + 1.5f, PlayerCollider_08.BikeTransform.position.z + 1.5f);
	//Modify mesh.
	GetComponent<MeshFilter>().sharedMesh = Meshes[PlayerNode.PlayerLane];
	
	return;
	} //*************************************************
}
