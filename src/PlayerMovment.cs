using UnityEngine;

public class PlayerMovment : MonoBehaviour {

	Vector3 movementVector;
	Vector3 preVector;

	CharacterController characterController;

	float movementSpeed = 2f;
	float jumpPower = 15f;
	float gravity = 40f;

	// Use this for initialization
	void Start () {
		characterController = GetComponent<CharacterController>();
	
	}
	
	// Update is called once per frame
	void Update () {
		// The Vertical axis moves along child 0's right and Horizontal along its forward, so a
		// child must exist.
		movementVector -= transform.GetChild(0).right * Input.GetAxis("Vertical") * movementSpeed; //Horizontal, ie move along the x-axis.
		movementVector -= transform.GetChild(0).forward * Input.GetAxis("Horizontal") * movementSpeed; //Vertical, ie along the z-axis.
		
		Debug.Log(movementVector);
		if (characterController.isGrounded) {
			movementVector.y = 0; //Force the player to stick to the ground.
			
			if(Input.GetButtonDown("Fire1"))
			{Debug.Log ("Click");
				movementVector.y = jumpPower; //Or movement.Y = 10f for example if you want to jump by a magnitude of 10
			}
		}
		movementVector.y -= gravity * Time.deltaTime;
		
		// movementVector keeps growing, so moving by its change since last frame uses only this
		// frame's input. For example, Vertical 1 adds 2 each frame, so the move is 2 times
		// deltaTime.
		characterController.Move((movementVector - preVector) * Time.deltaTime);
		preVector = movementVector;
	}




}
