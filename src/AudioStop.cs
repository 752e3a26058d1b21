using UnityEngine;

public class AudioStop : MonoBehaviour { //hovering on the object stopping AudioSource.

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Needs a collider and an AudioSource on this same object to fire.
	/// </summary>
	void OnMouseEnter(){
		AudioSource audioobject = this.GetComponent<AudioSource>();

		audioobject.Stop ();
	}
}
