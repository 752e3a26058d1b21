using UnityEngine;

public class Rotator : MonoBehaviour {
	/// <summary>
	/// Must be assigned in the Inspector. Update uses it every frame.
	/// </summary>
	public Transform target ;

	// Update is called once per frame
	void Update () {		//for rotation
		// The two rotations are applied one after the other in local space, so the model tumbles
		// instead of spinning about one axis.
		target.Rotate (Vector3.up * (8 * Time.deltaTime));// rotates the object around Vector3.up at 8 degrees per second
		target.Rotate (Vector3.right * (-4 * Time.deltaTime));	//rotates the object around Vector3.right at -4 degrees per second.
		//ın this way object rotates the way we want.
	}
}
