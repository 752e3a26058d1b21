// Does the engine's part: builds the scene, calls Start, Update and OnMouseEnter, and keeps Time and Input current.
using System;
using UnityEngine;

GameObject[] scene = { new GameObject("Flipbook"), new GameObject("AudioPlay"), new GameObject("AudioStop"), new GameObject("OnTouch"), new GameObject("OnTouchRemove"), new GameObject("Model") };
Texture2D[] frames = { new Texture2D(), new Texture2D(), new Texture2D(), new Texture2D() };
Renderer page = scene[0].AddComponent<Renderer>();
scene[0].AddComponent<FlipbookAnimator>().frames = frames;
AudioSource played = scene[1].AddComponent<AudioSource>();
scene[1].AddComponent<AudioPlay>();
AudioSource stopped = scene[2].AddComponent<AudioSource>();
stopped.Play();	// set to play on load
scene[2].AddComponent<AudioStop>();
SpriteRenderer shown = scene[3].AddComponent<SpriteRenderer>();
scene[3].AddComponent<OnTouch>();
scene[3].AddComponent<doubleTap>();
SpriteRenderer hidden = scene[4].AddComponent<SpriteRenderer>();
scene[4].AddComponent<OnTouchRemove>();
Transform model = scene[5].transform;
scene[5].AddComponent<Rotator>().target = model;

foreach (GameObject o in scene) o.SendMessage("Start");
Time.deltaTime = 1f / 60;
for (int frame = 0; Application.loadedLevel == 0; frame++) {
	Time.time = frame / 60f;
	// the pointer enters one object each half second, then clicks twice 0.25 s apart
	if (frame > 0 && frame % 30 == 0 && frame / 30 <= scene.Length) scene[frame / 30 - 1].SendMessage("OnMouseEnter");
	Input.mouseButtonDown = frame == 210 || frame == 225;
	foreach (GameObject o in scene) o.SendMessage("Update");
	if (frame % 30 == 0) Console.WriteLine($"t={Time.time:0.0} frame {Array.IndexOf(frames, page.material.mainTexture)}, playing {played.isPlaying} {stopped.isPlaying}, alpha {shown.color.a} {hidden.color.a}, rotation {model.eulerAngles.y:0.0} {model.eulerAngles.x:0.0}");
}
Console.WriteLine($"t={Time.time:0.00} level {Application.loadedLevel} loaded");
