// Plays the engine's part: builds the scene; each input line is a frame.
using System;
using UnityEngine;

// Builds a camera and a sound button, then treats each console line as one frame: it sets input or
// opens and closes named objects, sends Update to both objects, and prints their state.
var camera = new GameObject("Camera");
var lens = camera.AddComponent<Camera>();
camera.AddComponent<CamerHandleForLogin>();
var button = new GameObject("Sound");
var screen = button.AddComponent<GUITexture>();
screen.pixelInset = new(0, 0, 64, 64);
var sound = button.AddComponent<SoundOnOff>();
sound.onTexture = new Texture();
sound.OffTexture = new Texture();
// The loop starts with "load", so the first frame sends Awake to the button before any input is
// read; the end of input gives null and stops the loop.
for (var line = "load"; line != null; line = Console.ReadLine()) {
	var word = line.Split(' ');
	Input.leftPressed = word[0] == "click";
	if (Input.leftPressed)
		Input.mousePosition = new(float.Parse(word[1]), float.Parse(word[2]));
	if (word[0] == "open" && !GameObject.Find(word[1]))
		new GameObject(word[1]);
	if (word[0] == "close")
		GameObject.Find(word[1])?.SetActive(false);
	if (word[0] == "load")
		button.SendMessage("Awake");
	camera.SendMessage("Update");
	button.SendMessage("Update");
	Console.WriteLine($"camera {lens.enabled}, sound {screen.texture == sound.onTexture}, volume {AudioListener.volume}");
}
