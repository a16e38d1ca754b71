/*
 * Tests the race flow through points, CheckpointTrigger, arrow and timer: contacts with the
 * checkpoint and waypoints, progress counting, the end being shown, the arrows turning and the
 * countdown.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : SceneTest
{
	[Fact]
	public void CheckpointStartsTheRace()
	{
		CheckpointTrigger checkpoint = level.car.GetComponent<CheckpointTrigger>();
		Engine.Contact(level.car, level.crps);
		Assert.Equal(1, level.io.transform.position.y);
		Assert.Equal(0.82f, GameObject.Find("restart").transform.position.x);
		Assert.True(checkpoint.ActiveRoot.active && checkpoint.cars.active);
		Assert.False(checkpoint.InactiveRoot.active || checkpoint.FirstCamera.active || checkpoint.SecondCamera.active);
		Assert.False(level.mCams.GetComponent<ChangCamers>().enabled);
		// Removals asked for by Destroy happen at the end of a frame, which is why these two are
		// checked only after one.
		Frames(1);
		Assert.Null(GameObject.Find("mCams"));
		Assert.Null(GameObject.Find("ALL"));
	}

	[Fact]
	public void WaypointContactAdvancesOnceAndRetargets()
	{
		// The frame lets the scripts' Awake and Start run before the first contact.
		Frames(1);
		Engine.Contact(level.car, level.waypoints[0]);
		Frames(1);
		// The repeated contact must not advance again: Progress is expected at 2, with only one
		// sound played.
		Engine.Contact(level.car, level.waypoints[0]);
		Assert.Equal(2, level.race.Progress);
		Assert.True(level.waypoints[1].active);
		Assert.Equal(coloro.highlight, level.waypoints[1].renderer.material.color);
		Assert.Equal(Color.white, level.waypoints[0].renderer.material.color);
		Assert.Same(level.waypoints[1].transform, level.arrow.GetComponent<arrow>().target);
		Assert.Same(level.race.Sound, level.car.GetComponent<AudioSource>().played.Single());
	}

	// Meets each waypoint in turn; after the last one the end is shown and the arrow points at it.
	void RaceThrough(IEnumerable<GameObject> waypoints)
	{
		foreach (GameObject waypoint in waypoints)
		{
			Engine.Contact(level.car, waypoint);
			Frames(1);
		}
		Assert.True(level.end.active);
		Assert.Same(level.end.transform, level.arrow.GetComponent<arrow>().target);
	}

	[Fact]
	public void ThreeWaypointsHideTheRestAndLeadToTheEnd()
	{
		Frames(2);
		Assert.False(level.waypoints[3].active || level.waypoints[9].active || level.end.active);
		RaceThrough(level.waypoints.Take(3));
	}

	[Fact]
	public void TenWaypointsReachProgressElevenAndTheEnd()
	{
		// Set before the first frame, so points' Start sees 10 if it reads prval.
		level.race.prval = 10;
		Frames(2);
		RaceThrough(level.waypoints);
		Assert.Equal(11, level.race.Progress);
	}

	[Fact]
	public void ArrowsTurnTowardTheOwnersTarget()
	{
		arrow mini = new GameObject("mini").AddComponent<arrow>();
		mini.myTransform = mini.transform;
		mini.rotationSpeed = 5;
		mini.ismini = true;
		mini.owner = level.arrow;
		level.waypoints[0].transform.position = new Vector3(10, 0, 10);
		Frames(1, 0.02f);
		// sin(π/80) is the half-angle of a 4.5° yaw, a tenth of the 45° toward (10, 0, 10),
		// matching rotationSpeed 5 × 0.02 s = 0.1.
		Assert.Equal(System.MathF.Sin(System.MathF.PI / 80), level.arrow.transform.rotation.y, 3);
		Frames(1, 1);
		Assert.Same(level.waypoints[0].transform, mini.target);
		// sin(π/8) is the whole 45° turn, reached since 5 × 1 s is past 1.
		Assert.Equal(System.MathF.Sin(System.MathF.PI / 8), mini.transform.rotation.y, 3);
	}

	[Fact]
	public void TimerCountsDownTurnsRedAndFailsOnce()
	{
		GUIText label = level.timerLabel.GetComponent<GUIText>();
		level.timerLabel.GetComponent<timer>().timer1 = 12;
		Frames(2, 1);
		Assert.Equal("Time left :10", label.text);
		Assert.Equal(Color.green, label.material.color);
		Frames(1, 1);
		Assert.Equal(Color.red, label.material.color);
		Frames(20, 1);
		Assert.Equal(0, Time.timeScale);
		Assert.Null(GameObject.Find("Player Relative Controls"));
		// Single: the failure must clone levelFail once, though frames go on after time runs out.
		Assert.Single(Engine.scene, o => o.name == "levelFail(Clone)");
	}

	[Fact]
	public void CullDistanceSetterCullsLayerTen()
	{
		level.camera2.AddComponent<CullDistanceSetter>();
		Frames(1);
		// Reading index 10 needs layerCullDistances to hold at least 11 entries after the frame.
		Assert.Equal(1, level.camera2.GetComponent<Camera>().layerCullDistances[10]);
	}
}
