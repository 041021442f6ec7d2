/*
 * Spawns a ball at the Head object when Fire is called, then moves it each frame along Head's
 * forward direction while the static isFlying flag stays set.
 */
using UnityEngine;

public class EnemyFire : MonoBehaviour {
	/// <summary>
	/// Shared by all instances; the ball's collision handler clears it.
	/// </summary>
	public static bool isFlying;

	private GameObject bullet;

	public GameObject bullet_Clone;

	private float speed = 0.5f;

	// Use this for initialization
	void Start () {
		isFlying = false;
	}
	
	// Update is called once per frame
	void Update () {
	

		if(isFlying )
		{
			bullet.transform.Translate(GameObject.Find("Head").transform.forward *speed);

		}

	}
	public void Fire()
	{
		bullet = Instantiate(bullet_Clone,GameObject.Find("Head").transform.position,Quaternion.identity)as GameObject;
		bullet.transform.parent=GameObject.Find("Ball_Multiple_Janrate").transform;
		isFlying = true;
		Debug.Log("istrue::/??>>>"+isFlying);
	}
}
