/*
 * Tests the driving, pedal, steering, camera and control-switch scripts by setting Input or the
 * static Steer and moshe, running frames and checking positions, rotations, colours and flags.
 */
using System;
using UnityEngine;
using Xunit;

public class ControlTests : SceneTest
{
	[Fact]
	public void TiltSteersOnlyWhileIoIsAtOne()
	{
		RaceOn();
		Input.acceleration = new Vector3(0.4f, 0, 0);
		Frames(1);
		// Tilt 0.4 is expected to give Steer 0.6; the second check shows Steer is not refreshed
		// once io leaves y 1.
		Assert.Equal(0.6f, MycarControl.Steer, 4);
		level.io.transform.position = Vector3.zero;
		Input.acceleration = Vector3.zero;
		Frames(1);
		Assert.Equal(0.6f, MycarControl.Steer, 4);
	}

	[Fact]
	public void GasDrivesBrakeBacksSteerTurnsRight()
	{
		Transform car = level.car.transform;
		MycarControl.moshe = 1;
		Frames(1, 1);
		Assert.Equal(10, car.position.z, 3);
		MycarControl.Steer = 0.6f;
		Frames(1, 1);
		// Update rotates before it translates, so this frame already moves along the new 36°
		// heading (0.6 × 60 × 1 s): x = 10 sin 36°, which is 10 sin(π/5).
		Assert.Equal(10 * MathF.Sin(MathF.PI / 5), car.position.x, 3);
		MycarControl.Steer = 0;
		MycarControl.moshe = -1;
		Frames(1, 1);
		MycarControl.moshe = 0;
		Frames(1, 1);
		// Backing 10 along the same 36° heading undoes the steered move, so x returns to 0 and z
		// to 10; the moshe 0 frame then moves nothing.
		Assert.Equal(0, car.position.x, 3);
		Assert.Equal(10, car.position.z, 3);
	}

	// The gas button alone, with the race on: the brake's own script is switched off after active's Start.
	void GasAlone()
	{
		Frames(1);
		level.brake.GetComponent<TouchButtonTormoz>().enabled = false;
		RaceOn();
	}

	[Fact]
	public void GasButtonSetsMoshe()
	{
		GasAlone();
		Touching(Level.Tap(level.gas, TouchPhase.Began));
		Frames(1);
		Assert.Equal(1, MycarControl.moshe);
		Assert.Equal(Color.green, level.gas.GetComponent<GUITexture>().color);
		Touching(Level.Tap(level.brake, TouchPhase.Began));
		Frames(1);
		Assert.Equal(-1, MycarControl.moshe);
		Touching();
		Frames(1);
		Assert.Equal(0, MycarControl.moshe);
		Assert.Equal(300, level.camera2.GetComponent<Camera>().far);
	}

	[Fact]
	public void BothPedalsBrakeAndIoElsewhereKeepsMoshe()
	{
		GasAlone();
		Touching(Level.Tap(level.gas, TouchPhase.Began), Level.Tap(level.brake, TouchPhase.Began));
		Frames(1);
		Assert.Equal(-1, MycarControl.moshe);
		level.io.transform.position = Vector3.zero;
		Touching();
		Frames(1);
		// With io off y 1 and no touch, moshe is expected to keep its last value instead of
		// dropping to 0.
		Assert.Equal(-1, MycarControl.moshe);
	}

	[Fact]
	public void ActiveSwitchesOnTheBrakeWhichBrakesOnItsOwnTouch()
	{
		GUITexture brake = level.brake.GetComponent<GUITexture>();
		level.gas.GetComponent<TouchButtonGaz>().enabled = false;
		RaceOn();
		Touching(Level.Tap(level.brake, TouchPhase.Began));
		// TouchButtonTormoz sits before active on the brake and is still off when Engine.Frame's
		// Start pass reaches it, so if active's Start enables it, its Start and Update come only
		// in the second frame.
		Frames(2);
		Assert.True(level.brake.GetComponent<TouchButtonTormoz>().enabled);
		Assert.Equal(-1, MycarControl.moshe);
		Assert.Equal(Color.green, brake.color);
		MycarControl.moshe = 0.5f;
		Touching(Level.Tap(level.gas, TouchPhase.Began));
		Frames(1);
		Assert.Equal(Color.grey, brake.color);
		level.io.transform.position = Vector3.zero;
		Touching(Level.Tap(level.brake, TouchPhase.Began));
		Frames(1);
		// TouchButtonTormoz does nothing at all while io's y is not 1, so neither moshe nor the
		// grey colour changes.
		Assert.Equal(0.5f, MycarControl.moshe);
		Assert.Equal(Color.grey, brake.color);
	}

	[Theory]
	[InlineData(0.28f, -0.28f)]
	[InlineData(0.8f, -0.5f)]
	public void CameraRollFollowsTiltUpToHalf(float tilt, float roll)
	{
		CameraAccelerate camera = new GameObject("camera").AddComponent<CameraAccelerate>();
		camera.cameraTransform = camera.transform;
		Input.acceleration = new Vector3(tilt, 0, -MathF.Sqrt(1 - tilt * tilt));
		Frames(1);
		Assert.Equal(roll, camera.transform.rotation.x, 4);
	}

	[Fact]
	public void CameraEasesTowardTheSourceYaw()
	{
		CameraAccelerate1 camera = new GameObject("camera").AddComponent<CameraAccelerate1>();
		camera.cameraTransform = camera.transform;
		camera.OrientationSource = level.car.transform;
		// (0, 0.5, 0, 0.866) is a 60° yaw; the 0.05 s frame must leave the camera strictly between
		// no turn and the settled sin(0.25).
		level.car.transform.rotation = new Quaternion(0, 0.5f, 0, 0.866f);
		Frames(1, 0.05f);
		Assert.InRange(camera.transform.rotation.y, 0.01f, MathF.Sin(0.25f) - 0.01f);
		Frames(1, 1);
		Assert.Equal(MathF.Sin(0.25f), camera.transform.rotation.y, 4);
	}

	[Fact]
	public void WheelTurnsFiveDegreesAFrame()
	{
		Transform wheel = new GameObject("wheel").AddComponent<zaxis>().transform;
		Input.acceleration = new Vector3(0.5f, 0, 0);
		Frames(2, 1);
		// sin(-π/36) is the half-angle of a -10° turn about z, 5° for each of the two frames.
		Assert.Equal(MathF.Sin(-MathF.PI / 36), wheel.rotation.z, 4);
	}

	[Fact]
	public void CameraButtonSwitchesOncePerTapAndWraps()
	{
		ChangCamers cameras = level.mCams.GetComponent<ChangCamers>();
		Touching(Level.Tap(level.mCams, TouchPhase.Began));
		Frames(1);
		Assert.Equal(Color.yellow, level.mCams.GetComponent<GUITexture>().color);
		Touching(Level.Tap(level.mCams, TouchPhase.Stationary));
		Frames(2);
		Assert.Equal(1, cameras.camt);
		Assert.False(cameras.FirstCamera.enabled);
		Assert.True(cameras.SecondCamera.enabled);
		Touching(Level.Tap(level.mCams, TouchPhase.Ended));
		Frames(1);
		Assert.Equal(Color.grey, level.mCams.GetComponent<GUITexture>().color);
		Touching(Level.Tap(level.mCams, TouchPhase.Began));
		Frames(1);
		Touching();
		Frames(2);
		Assert.True(cameras.FirstCamera.enabled);
	}

	[Fact]
	public void ControlSwitchOncePerTapWrapsAndHundredTapsEndTheTimer()
	{
		GameObject button = Level.Button("switch", 600);
		controlchange change = button.AddComponent<controlchange>();
		change.control1 = new GameObject("control1");
		change.control2 = new GameObject("control2");
		Touching(Level.Tap(button, TouchPhase.Began));
		Frames(1);
		Touching(Level.Tap(button, TouchPhase.Stationary));
		Frames(2);
		Assert.Equal(1, change.camt);
		Assert.False(change.control1.active);
		Assert.True(change.control2.active);
		Touching(Level.Tap(button, TouchPhase.Began));
		Frames(1);
		Touching();
		Frames(2);
		Assert.True(change.control1.active);
		Touching(Level.Tap(button, TouchPhase.Began));
		// The held Began touch is expected to count in every frame; the timer must outlast 98 such
		// frames.
		Frames(98);
		Assert.NotNull(GameObject.Find("timer"));
		Frames(1);
		// Find sees only active objects, and a Destroy with no delay is carried out at the end of
		// its own frame, so either way the label is gone right after this frame.
		Assert.Null(GameObject.Find("timer"));
	}
}
