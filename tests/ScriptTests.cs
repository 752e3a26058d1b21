/*
 * Checks each script on a small stub-engine object: the test sets the static Time and Input values
 * and sends Start, Update or OnMouseEnter itself. It then reads back the texture, audio state,
 * sprite alpha, loaded level or angles.
 */
using System;
using UnityEngine;
using Xunit;

// Time, Input and Application are static: the tests stay in one class so that they run one after another.
public class ScriptTests {
	static GameObject Make<A, B>() where A : Component, new() where B : Component, new() {
		GameObject o = new GameObject("test");
		o.AddComponent<A>();
		o.AddComponent<B>();
		return o;
	}

	static float Alpha(GameObject o) {
		return o.GetComponent<SpriteRenderer>().color.a;
	}

	// Runs an OnTouch sprite for 5 s of frames, clicking in the frames given; returns the frame that loads a level, or -1.
	static int LoadFrame(float deltaTime, params int[] clicks) {
		// The level is static, so an earlier call could leave it nonzero and end the loop at frame
		// 0.
		Application.loadedLevel = 0;
		GameObject sprite = Make<SpriteRenderer, OnTouch>();
		Time.deltaTime = deltaTime;
		// At 0.25 s this runs frames 0 to 19, and at 0.0625 s frames 0 to 79.
		for (int frame = 0; frame * deltaTime < 5; frame++) {
			Input.mouseButtonDown = Array.IndexOf(clicks, frame) >= 0;
			sprite.SendMessage("Update");
			if (Application.loadedLevel != 0) return frame;
		}
		return -1;
	}

	[Fact]
	public void FlipbookShowsTheFrameOfTheTimeAndWraps() {
		GameObject book = Make<Renderer, FlipbookAnimator>();
		Texture2D[] frames = { new Texture2D(), new Texture2D(), new Texture2D() };
		book.GetComponent<FlipbookAnimator>().frames = frames;
		Time.time = 0.125f;
		book.SendMessage("Update");
		Assert.Same(frames[1], book.GetComponent<Renderer>().material.mainTexture);
		Time.time = 0.375f;
		book.SendMessage("Update");
		// With three frames, 0.375 s expects the first frame again, so the sequence wraps.
		Assert.Same(frames[0], book.GetComponent<Renderer>().material.mainTexture);
	}

	[Fact]
	public void HoverStartsAndStopsSound() {
		GameObject play = Make<AudioSource, AudioPlay>();
		GameObject stop = Make<AudioSource, AudioStop>();
		stop.GetComponent<AudioSource>().Play();
		play.SendMessage("OnMouseEnter");
		stop.SendMessage("OnMouseEnter");
		Assert.True(play.GetComponent<AudioSource>().isPlaying);
		Assert.False(stop.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void HoverShowsAndHidesSprites() {
		GameObject show = Make<SpriteRenderer, OnTouch>();
		GameObject hide = Make<SpriteRenderer, OnTouchRemove>();
		show.SendMessage("Start");
		hide.SendMessage("Start");
		Assert.Equal(0, Alpha(show));
		Assert.Equal(1, Alpha(hide));
		show.SendMessage("OnMouseEnter");
		hide.SendMessage("OnMouseEnter");
		Assert.Equal(1, Alpha(show));
		Assert.Equal(0, Alpha(hide));
	}

	[Fact]
	public void DoubleClickLoadsTheNextLevelTwoSecondsLater() {
		// The clicks at frames 0 and 1 are 0.25 s apart, and the level loads at frame 9, which is
		// 8 frames or 2 s after the second click.
		Assert.Equal(9, LoadFrame(0.25f, 0, 1));	// 8 frames of 0.25 s after the second click
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void OnlyASecondClickFrom0_1To0_6SecondsIsADoubleClick() {
		Assert.Equal(-1, LoadFrame(0.25f, 0));
		// Frames 0 and 3 are 0.75 s apart, which is too slow, and the next line's 0.0625 s is too
		// fast.
		Assert.Equal(-1, LoadFrame(0.25f, 0, 3));
		Assert.Equal(-1, LoadFrame(0.0625f, 0, 1));
		// Frame 6 comes 1.5 s after frame 0, so it pairs with frame 7 instead, and 7 + 8 gives 15.
		Assert.Equal(15, LoadFrame(0.25f, 0, 6, 7));	// the first click's timer ended after 1 s
	}

	[Fact]
	public void RotatorTurnsItsTarget() {
		GameObject model = new GameObject("model");
		model.AddComponent<Rotator>().target = model.transform;
		Time.deltaTime = 0.25f;
		// Four 0.25 s updates add up to one second, so the expected angles are the turn per
		// second.
		for (int i = 0; i < 4; i++) model.SendMessage("Update");
		Assert.Equal(8, model.transform.eulerAngles.y);
		Assert.Equal(-4, model.transform.eulerAngles.x);
	}
}
