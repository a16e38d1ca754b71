/*
 * Drives the level through a fixed script: each step sets the touches, runs frames of 0.1 s and
 * prints which camera is live, the steering and pedal values, the car's position, progress, arrow
 * target and timer text.
 */
using System;
using System.Linq;
using UnityEngine;

// Plays one race level frame by frame through the engine stand-in, with made-up tilt and touches.
Level level = new Level();

void Play(string step, int frames, params Touch[] touches)
{
	// Touches stay set until the next Play; Meet passes none, which clears them.
	Input.touches = touches;
	for (int i = 0; i < frames; i++) Engine.Frame(0.1f);
	GameObject live = new[] { level.firstCamera, level.secondCamera, level.camera2 }.First(o => o.active && o.GetComponent<Camera>().enabled);
	Vector3 at = level.car.transform.position;
	Console.WriteLine($"{step,-22} camera {live.name,-12} Steer {MycarControl.Steer,4:f1} moshe {MycarControl.moshe,2} car ({at.x:f1}, {at.z:f1})"
		+ $" Progress {level.race.Progress} arrow -> {level.arrow.GetComponent<arrow>().target.gameObject.name,-9} {level.timerLabel.GetComponent<GUIText>().text}");
}

void Meet(GameObject other)
{
	Engine.Contact(level.car, other);
	Play("meets " + other.name, 1);
}

Play("intro", 2);
Play("tap camera button", 1, Level.Tap(level.mCams, TouchPhase.Began));
Play("release", 1, Level.Tap(level.mCams, TouchPhase.Ended));
Meet(level.crps);
// The tilt is kept through every later step until it is changed again.
Input.acceleration = new Vector3(0.4f, 0, 0);
// If the gas holds moshe at 1, MycarControl moves the car 1 × 10 × 0.1 = 1 unit a frame.
Play("tilt right, gas", 10, Level.Tap(level.gas, TouchPhase.Stationary));
Meet(level.waypoints[0]);
Input.acceleration = new Vector3(-0.2f, 0, 0);
Play("tilt left, gas", 10, Level.Tap(level.gas, TouchPhase.Stationary));
Meet(level.waypoints[1]);
Play("brake", 5, Level.Tap(level.brake, TouchPhase.Stationary));
Meet(level.waypoints[2]);
Play("gas", 10, Level.Tap(level.gas, TouchPhase.Stationary));
Meet(level.end);
Console.WriteLine($"level success: {GameObject.Find("levelSuccess(Clone)")?.name}, sound played: {level.car.GetComponent<AudioSource>().played.Last().name}");
