using Assets.Plugins.SmartLevelsMap.Scripts;
using OnePF;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world: the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty world with a main camera at the origin, and the game's static
/// state as at launch.
/// </summary>
public abstract class SceneTest {
	protected readonly Camera camera;

	protected SceneTest () {
		Engine.Reset ();
		OpenIAB.paid.Clear ();
		OpenIAB.owned.Clear ();
		AppController.isExitDialoge = false;
		AppController.IsModeSelected = 0;
		butnnavigator.currentValue = 0;
		mapLevelNavigator.itemCounter = 0;
		ItemsInvoke.canGo = false;
		camera = new GameObject ("Main Camera").AddComponent<Camera> ();
		camera.transform.position = new Vector3 (0, 0, -10);
		camera.orthographicSize = 6.4f;
	}

	/// <summary>
	/// A click at a world point, and the frame that sees it.
	/// </summary>
	protected void Click (float x, float y) {
		Engine.Click (camera.WorldToScreenPoint (new Vector3 (x, y, 0)));
		Engine.Frame (0.1f);
	}

	protected void Click (GameObject target) {
		Click (target.transform.position.x, target.transform.position.y);
	}

	/// <summary>
	/// An inactive object, whose fields a test sets before showing it, as a loaded scene has them
	/// before OnEnable.
	/// </summary>
	protected static GameObject Hidden (string name) {
		GameObject gameObject = new GameObject (name);
		gameObject.SetActive (false);
		return gameObject;
	}

	protected static GameObject Button (string name, float x) {
		GameObject button = new GameObject (name);
		button.transform.position = new Vector3 (x, 0, 0);
		button.AddComponent<Collider2D> ();
		return button;
	}
}
