using UnityEngine;

public class Enemy_Floaty : MonoBehaviour {

	Rigidbody EXRigidbody;
	Transform _t;
	public GameObject Ex_Water;
	bool dry;
	public GameObject SplashObject;

	void Start () {
		dry = false;
		EXRigidbody = GetComponent<Rigidbody>();
		_t = transform;
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerCollider_13.PlayerTransform.position.z > _t.position.z-2.514f){
			if(PlayerCollider_13.PlayerTransform.position.x <= _t.position.x+0.407f && PlayerCollider_13.PlayerTransform.position.x >= _t.position.x-0.407f && !dry && PlayerCollider_13.PlayerTransform.position.z < _t.position.z){
				Enemyfly();
			}
		}
		if(_t.position.y < -0.2f && dry){
			Instantiate(Ex_Water, _t.position, Quaternion.identity);
			Instantiate(Ex_Water, _t.position, Quaternion.identity);
			Instantiate(Ex_Water, _t.position, Quaternion.identity);
			Instantiate(Ex_Water, _t.position, Quaternion.identity);
			Instantiate(Ex_Water, _t.position, Quaternion.identity);
			Instantiate(Ex_Water, _t.position, Quaternion.identity);
			Instantiate(Ex_Water, _t.position, Quaternion.identity);
			Instantiate(Ex_Water, _t.position, Quaternion.identity);
			Instantiate(Ex_Water, _t.position, Quaternion.identity);
			Instantiate(SplashObject, _t.position, Quaternion.identity);
			Destroy(this.gameObject);
		}
	}
	void OnCollisionEnter(Collision c){
		if(c.gameObject.tag == "Player"){
			Enemyfly();
		}
	}
	void Enemyfly(){
		dry = true;
		EXRigidbody.velocity = new Vector3(0,PlayerNode.PlayerSpeed/3, PlayerNode.PlayerSpeed*1.25f);
		EXRigidbody.useGravity = true;
	}
}
