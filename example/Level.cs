using UnityEngine;

// One race level, its objects joined to the scripts as the level's scene joins them.
public class Level
{
	/// <summary>
	/// io's y position gates the controls: TouchButtonTormoz acts only while it is 1, and every new
	/// Transform starts at 0.
	/// </summary>
	public GameObject io = new GameObject("io"), camera2 = new GameObject("Camera2"), firstCamera = new GameObject("FirstCamera"), secondCamera = new GameObject("SecondCamera");

	/// <summary>
	/// Insets are 100 wide at x 0, 200 and 400, so a Tap, aimed at x + 50 and y 50, hits only its
	/// own button, for example brake at (250, 50).
	/// </summary>
	public GameObject mCams = Button("mCams", 400), gas = Button("gas", 0), brake = Button("tormoz", 200), car = new GameObject("car");

	public GameObject crps = Trigger("crps", "crps", 0), end = Trigger("end", "Finish", 100), arrow = new GameObject("arrow"), timerLabel = new GameObject("timer");

	public GameObject[] waypoints = new GameObject[10];

	public points race;

	public AudioClip successSound = new AudioClip { name = "SuccessSound" };

	public Level()
	{
		new GameObject("restart");
		new GameObject("main");
		new GameObject("Player Relative Controls");
		camera2.AddComponent<Camera>();
		ChangCamers cams = mCams.AddComponent<ChangCamers>();
		cams.FirstCamera = firstCamera.AddComponent<Camera>();
		cams.SecondCamera = secondCamera.AddComponent<Camera>();
		// brake's GUITexture already exists here, because Button added it in brake's field
		// initializer.
		gas.AddComponent<TouchButtonGaz>().down = brake.GetComponent<GUITexture>();
		brake.AddComponent<TouchButtonTormoz>().enabled = false;
		brake.AddComponent<active>();

		// Instantiating this Rigidbody clones its whole inactive holder into a new, active
		// GameObject named bullet(Clone).
		Rigidbody bullet = Prefab("bullet").AddComponent<Rigidbody>();
		car.AddComponent<Collider>();
		car.AddComponent<AudioSource>();
		car.AddComponent<MycarControl>();
		car.AddComponent<AccelerometerSteering>();
		CheckpointTrigger checkpoint = car.AddComponent<CheckpointTrigger>();
		checkpoint.FirstCamera = firstCamera;
		checkpoint.SecondCamera = secondCamera;
		checkpoint.ActiveRoot = new GameObject("ActiveRoot") { active = false };
		checkpoint.InactiveRoot = new GameObject("InactiveRoot");
		checkpoint.cars = new GameObject("cars") { active = false };
		checkpoint.ALL = new GameObject("ALL");

		race = car.AddComponent<points>();
		race.prval = 3;
		race.Sound = new AudioClip { name = "Sound" };
		race.end = end;
		race.arrow = arrow;
		for (int i = 0; i < 10; i++)
		{
			waypoints[i] = Trigger("Waypoint" + (i + 1), "way", 10 * (i + 1));
			waypoints[i].AddComponent<Renderer>();
			waypoints[i].collider.enabled = i < 2;
			// Each waypoint is stored in the points field of the same name, Waypoint1 to
			// Waypoint10; a missing field makes GetField return null and SetValue throw.
			typeof(points).GetField(waypoints[i].name).SetValue(race, waypoints[i]);
		}
		// Engine.Contact skips inactive objects, so Waypoint2 cannot be met until something shows
		// it again.
		waypoints[1].active = false;

		NextAndNext finish = car.AddComponent<NextAndNext>();
		finish.car = car;
		finish.finish = end;
		finish.bullet = bullet;
		finish.startPoint = car.transform;
		finish.levelSuccess = Prefab("levelSuccess").transform;
		finish.SuccessSound = successSound;

		arrow a = arrow.AddComponent<arrow>();
		a.myTransform = arrow.transform;
		a.rotationSpeed = 5;

		timer t = timerLabel.AddComponent<timer>();
		t.texture1 = timerLabel.AddComponent<GUIText>();
		t.timer1 = 60;
		t.bullet = bullet;
		t.levelFail = Prefab("levelFail").transform;
	}

	// A touch on a button, in the given phase.
	public static Touch Tap(GameObject button, TouchPhase phase) =>
		new Touch { position = new Vector2(button.GetComponent<GUITexture>().pixelInset.x + 50, 50), phase = phase };

	public static GameObject Button(string name, float x)
	{
		GameObject button = new GameObject(name);
		button.AddComponent<GUITexture>().pixelInset = new Rect(x, 0, 100, 100);
		return button;
	}

	public static GameObject Trigger(string name, string tag, float z)
	{
		GameObject trigger = new GameObject(name) { tag = tag };
		trigger.transform.position = new Vector3(0, 0, z);
		trigger.AddComponent<Collider>().isTrigger = true;
		return trigger;
	}

	// Prefabs lie inactive until a script instantiates them.
	static GameObject Prefab(string name) => new GameObject(name) { active = false };
}
