using UnityEngine;

public class AudioPlay : MonoBehaviour { //hovering on object producing sound.

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Runs only if this object has a collider. Each time the pointer enters, the sound restarts
	/// from the beginning.
	/// </summary>
	void OnMouseEnter(){
		AudioSource audioobject = this.GetComponent<AudioSource>();

		audioobject.Play ();
	}
}
