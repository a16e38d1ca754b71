using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene with the example's level in it.
public class SceneTest
{
	protected Level level;

	public SceneTest()
	{
		Engine.Clear();
		MycarControl.Steer = MycarControl.moshe = 0;
		level = new Level();
	}

	protected static void Frames(int count, float seconds = 0.1f)
	{
		for (int i = 0; i < count; i++) Engine.Frame(seconds);
	}

	protected static void Touching(params Touch[] touches) => Input.touches = touches;

	protected void RaceOn() => level.io.transform.position = new Vector3(0, 1, 0);
}
