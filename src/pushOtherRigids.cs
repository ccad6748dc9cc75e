/*
 * On a character controller hit, shoves non-kinematic rigidbodies horizontally.
 */
using UnityEngine;

public class pushOtherRigids : MonoBehaviour {


	public float pushPower = 30f;

	void OnControllerColliderHit(ControllerColliderHit hit)
	{
		Rigidbody body = hit.collider.attachedRigidbody;

		if (body == null || body.isKinematic)
			return;

		// We dont want to push objects down
		if (hit.moveDirection.y <= -0.3f)
			return;

		// Vertical motion is dropped, so a (1, 0.2, 0) move gives velocity (30, 0, 0).
		Vector3 pushDir = new Vector3(hit.moveDirection.x, 0, hit.moveDirection.z);

		body.velocity = pushDir * pushPower;
	}
}
