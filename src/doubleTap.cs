using UnityEngine;

/// <summary>
/// Has no behaviour of its own; double clicks are handled in OnTouch.
/// </summary>
public class doubleTap : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
