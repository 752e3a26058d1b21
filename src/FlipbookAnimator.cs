/*
 * Cycles the renderer's material texture through the frames array at a fixed rate set by game
 * time, looping endlessly.
 */
using UnityEngine;

[System.Serializable]
public class FlipbookAnimator : MonoBehaviour
{

	public Texture2D[] frames;
	public float framesPorSegundo = 10f;
	
	// Update is called once per frame
	public virtual void Update(){
		int frameIndex = (int)(Time.time * framesPorSegundo);
		// Wraps the elapsed frame count: at 2.35 seconds and 10 fps the count is 23, so with 8
		// frames the index is 7.
		frameIndex = frameIndex % frames.Length;
		
		GetComponent<Renderer>().material.mainTexture = frames[frameIndex];
		
	}
	
	public virtual void Main(){
	}

}
