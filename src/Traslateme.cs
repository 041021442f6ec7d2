using UnityEngine;

public class Traslateme : MonoBehaviour {
	public bool ispause;

	// Use this for initialization
	void Start () {
		ispause = false;
	}
	
	// Update is called once per frame
	void Update () {

		// Moves a tenth of the Head's forward each frame, not scaled by time.
		if (ispause)
		transform.GetComponent<CharacterController>().Move(GameObject.Find("Head").transform.forward/10);

		// Each trigger press toggles movement.
		if (Cardboard.SDK.Triggered) {

			if(ispause )
				ispause = false; 
			else
				ispause = true; 
			}


	}
}
