using UnityEngine;
using UnityEngine.UI;

public class BallMovment : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter(Collision col)
	{
		// A player hit clears isFlying so that EnemyFire stops moving this ball once it is
		// destroyed.
		if(col.collider.tag == "Player")
		{
			Debug.Log(col.collider.name);// for conformation this code is killed by these collider
			Destroy(col.collider.gameObject);
			Destroy(gameObject);
			EnemyFire.isFlying = false;
		}
		if(col.collider.tag == "Finish")
		{
			Debug.Log(col.collider.name);
			Destroy (col.collider.gameObject);
			Destroy(gameObject);
			EnemyFire.isFlying = false;
			// An object tagged Respawn with an Animator must exist, or this line throws.
			GameObject.FindWithTag("Respawn").GetComponent<Animator>().enabled = true;	//FOR MOVE THE TARGET
			Debug.Log ("Animation Play;;;;;;");
		}

	}
}
