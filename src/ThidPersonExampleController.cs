/*
 * Moves this character each frame from joystick axes, relative to the main camera, through its
 * CharacterController. OnEnable caches the camera transform and the controller and attaches
 * LimitDog_XRotationi, and Update reads input, turns the character to face it, adds gravity and
 * applies the move.
 */
using UnityEngine;

#region Require Components

[RequireComponent(typeof(CharacterController))]
#endregion

public class ThidPersonExampleController : MonoBehaviour {

	
	#region Movement Variables


	public float multiplying_factor;
	public bool inplane;
	public bool jumping;
	public float MovementSpeed = 10;
	#endregion

	#region Component Variables

	private Transform _mainCameraTransform;
	private Transform _transform;
	public CharacterController _characterController;

	#endregion

	#region Other Variables

	private Vector3 movementVector;

	#endregion


	 
   private 	void OnEnable()
	{
		this.gameObject.AddComponent<LimitDog_XRotationi>();
		_mainCameraTransform  =   Camera.main.GetComponent<Transform> ();
		
		_characterController =  this.gameObject.GetComponent<CharacterController> ();

			_transform             =   GetComponent<Transform> ();
		
		
	}


 public	void Update()
	{

		
			

		
		Vector3 movementInput = new Vector3
			(CnControls. CnInputManager.GetAxis("Horizontal"), 0, CnControls.CnInputManager.GetAxis("Vertical"));

		movementVector = Vector3.zero;
		// Strong input gives factor 12, or 5 when inplane; weak input gives 3.5, and a magnitude
		// of exactly 0.05 keeps the previous factor.
		if (movementInput.sqrMagnitude > 0.05f) {
						if (!inplane) {
							
								multiplying_factor = 12;
						} else if (inplane) {
								multiplying_factor = 5;
								
						}

				} else if (movementInput.sqrMagnitude < 0.05f) {
			
						multiplying_factor = 3.5f;
				}
		// The tiny threshold avoids normalizing a near-zero vector and snapping the facing
		// direction.
		if (movementInput.sqrMagnitude > 0.00001f) {
				
				movementVector =   _mainCameraTransform.TransformDirection(movementInput);
			
				movementVector.Normalize();
         		
				
				
				
				
				_transform.forward = movementVector;
			
			
		}


		
		// Gravity is added after normalizing, so the speed factor also scales it.
		movementVector += Physics.gravity;

		if (GameObject.Find ("PoliceHorse").animation.IsPlaying ("jump")) {
						
						// While "jump" plays, the net vertical term becomes minus nine times
						// gravity, lifting the character.
						movementVector -= Physics.gravity * 10;
			
				
				}

		_characterController.Move(movementVector * Time.deltaTime * multiplying_factor);
	}

	 

}
