/*
 * Tests the end-of-level scripts: the timed end sequence, the finish contact, one-shot triggers
 * and label colours, by calling Engine.Contact directly and counting the clones left in the scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FinishTests : SceneTest
{
	/// <summary>
	/// A fresh GameEndSequence given the same bullet, start point and success prefab as the car's
	/// NextAndNext.
	/// </summary>
	GameEndSequence Ending()
	{
		NextAndNext next = level.car.GetComponent<NextAndNext>();
		GameEndSequence ending = new GameObject("ending").AddComponent<GameEndSequence>();
		ending.bullet = next.bullet;
		ending.startPoint = next.startPoint;
		ending.levelSuccess = next.levelSuccess;
		return ending;
	}

	[Fact]
	public void EndSequenceFreezesAfterTwoSeconds()
	{
		Ending();
		Frames(2, 1);
		Assert.Equal(1, Time.timeScale);
		// In Engine a coroutine resumes in the frame where its wait drops to 0: a
		// WaitForSeconds(2) yielded in frame one's Start is 1 after frame two and 0 in frame
		// three.
		Frames(1, 1);
		Assert.Equal(0, Time.timeScale);
		Assert.Null(GameObject.Find("Player Relative Controls"));
		Assert.False(level.mCams.GetComponent<ChangCamers>().enabled);
		Assert.NotNull(GameObject.Find("bullet(Clone)"));
		Assert.NotNull(GameObject.Find("levelSuccess(Clone)"));
	}

	[Fact]
	public void EndSequenceWaitsWhileTimeIsFrozen()
	{
		Ending();
		Time.timeScale = 0;
		// timeScale 0 makes Engine.Frame's deltaTime 0, so no coroutine wait ever runs down.
		Frames(5, 1);
		Assert.NotNull(GameObject.Find("Player Relative Controls"));
	}

	[Fact]
	public void FinishFreezesTimeAndCelebrates()
	{
		Engine.Contact(level.car, level.end);
		Frames(1);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(3, level.io.transform.position.y);
		Assert.Null(GameObject.Find("main"));
		Assert.NotNull(GameObject.Find("bullet(Clone)"));
		Assert.NotNull(GameObject.Find("levelSuccess(Clone)"));
		Assert.Same(level.successSound, level.car.GetComponent<AudioSource>().played.Single());
	}

	[Fact]
	public void StalknoWinsOnce()
	{
		NextAndNext next = level.car.GetComponent<NextAndNext>();
		GameObject stalkno = new GameObject("stalkno");
		stalkno.AddComponent<Collider>();
		StalknoWin win = stalkno.AddComponent<StalknoWin>();
		win.bullet = next.bullet;
		win.startPoint = next.startPoint;
		win.levelSuccess = next.levelSuccess;
		Engine.Contact(stalkno, level.end);
		Engine.Contact(stalkno, level.end);
		Assert.Single(Engine.scene, o => o.name == "bullet(Clone)");
		Assert.Single(Engine.scene, o => o.name == "levelSuccess(Clone)");
	}

	[Fact]
	public void IamTurnsTheTriggerSolidOnce()
	{
		GameObject trap = Level.Trigger("trap", "Untagged", 0);
		trap.AddComponent<Stalknoupal1>();
		GameObject player = new GameObject("player") { tag = "Iam" };
		player.AddComponent<Collider>();
		Engine.Contact(trap, player);
		// After the first contact neither collider is a trigger, so Engine.Contact sends nothing
		// the second time.
		Engine.Contact(trap, player);
		Assert.False(trap.collider.isTrigger);
		Assert.Single(trap.components.OfType<Rigidbody>());
	}

	[Fact]
	public void DomRevealsOnce()
	{
		GameObject house = Level.Trigger("house", "Untagged", 0);
		GameObject revealed = new GameObject("revealed") { active = false };
		house.AddComponent<Stalknoupal2>().RevealedObject = revealed;
		GameObject dom = Level.Trigger("dom", "dom", 0);
		Engine.Contact(house, dom);
		Assert.True(revealed.active);
		// The frame lies between the two contacts, so anything the first contact asked to destroy
		// is gone before the second.
		Frames(1);
		revealed.active = false;
		Engine.Contact(house, dom);
		Assert.False(revealed.active);
	}

	[Fact]
	public void LabelTurnsCyanAtAwakeThenGreenAtStart()
	{
		GameObject label = new GameObject("label");
		GUIText text = label.AddComponent<GUIText>();
		label.AddComponent<CyanLabel>();
		label.AddComponent<LabelTint>().enabled = false;
		// Engine sends Awake to every script on an active object, enabled or not, but Start only
		// to enabled ones, so LabelTint's Start waits for the second frame.
		Frames(1);
		Assert.Equal(Color.cyan, text.material.color);
		label.GetComponent<LabelTint>().enabled = true;
		Frames(1);
		Assert.Equal(Color.green, text.material.color);
	}
}
