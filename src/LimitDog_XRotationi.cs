using UnityEngine;

// Keeps the dog level.
public class LimitDog_XRotationi : MonoBehaviour {

	void LateUpdate () {
		Vector3 forward = transform.forward;
		forward.y = 0;
		transform.forward = forward;
	}
}
