using UnityEngine;

public class OnTouchRemove : MonoBehaviour {

	// Use this for initialization
	void Start () {
		this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);	//initial setting.
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Needs a collider to fire. The sprite only hides; it stays clickable and in place.
	/// </summary>
	void OnMouseEnter(){
		this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);	 // hovering on object visibility of the object changes
	}
}
