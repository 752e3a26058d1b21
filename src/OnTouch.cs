using UnityEngine;

/// <summary>
/// Every instance runs its own click timer, so each scene object with this script can start the
/// level change on its own.
/// </summary>
public class OnTouch : MonoBehaviour {
	bool mouseclicked = false ;
	float mouseclickedtime = 0 ;
	float latencytime = 0 ;
	bool latency = false;
	// Use this for initialization
	void Start () {
			 //at the start the object is made transparent.
		this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			mouseclicked = true;	//if mouse button clicked, mouseclicked variable is true.
			// The check runs before this frame's time is added. A click in the same frame as the
			// first one sees a timer of 0 and does not count.
			if(mouseclickedtime >0.1F && mouseclickedtime<0.6F){
				latency = true;			//a second click 0.1-0.6 sec after the first one is a double click, change latency variable to true.
			}
			
		}
		if (mouseclicked == true) {
			mouseclickedtime += Time.deltaTime;	// measuring the time since the button was clicked.
			// The window starts at the first click. After 1 second without a double click, the
			// timer resets to 0.
			if (mouseclickedtime>1){
				mouseclicked = false;
			}
		}
		if(mouseclicked == false){
			mouseclickedtime = 0;
		}
		if (latency == true) {
			latencytime += Time.deltaTime; 
		}
		// About 2 seconds after the double click, the next scene in build order loads.
		if (latencytime >2) {
			Application.LoadLevel (Application.loadedLevel + 1);	// two second latency for loading next level.
		}
	}

	void OnMouseEnter(){
		this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);	//hovering on the object makes it visible.
	}
}
