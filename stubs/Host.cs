// Stand-in for Unity's host: builds the scene, runs the scripts in it and plays typed commands.
using System.Globalization;
using UnityEngine;

public static class Host {
	public static void Load() {
		GameObject.scene.Clear();
		MenuEvent menu = new GameObject("Menu").AddComponent<MenuEvent>();
		menu.Panel_Main = new("Panel_Main");
		menu.setting_Panel = new("setting_Panel");
		menu.setting_Panel.SetActive(false);
		GameObject head = new("Head") { tag = "Player" };
		head.AddComponent<CharacterController>();
		head.AddComponent<PlayerMovment>();
		head.AddComponent<Traslateme>();
		EnemyFire enemyFire = head.AddComponent<EnemyFire>();
		new GameObject("Camera").transform.parent = head.transform;
		enemyFire.bullet_Clone = new("Ball");
		enemyFire.bullet_Clone.AddComponent<BallMovment>();
		enemyFire.bullet_Clone.SetActive(false);
		new GameObject("Ball_Multiple_Janrate");
		new GameObject("Target") { tag = "Finish" }.AddComponent<Collider>();
		new GameObject("Respawn") { tag = "Respawn" }.AddComponent<Animator>();
		new GameObject("Wall").AddComponent<Collider>();
		// Start goes to every object, inactive ones too, unlike Unity, which starts only active
		// objects.
		foreach (GameObject gameObject in GameObject.scene)
			gameObject.SendMessage("Start");
	}

	public static void Run(string line) {
		string[] words = line.Split(' ');
		switch (words[0]) {
		case "frame":
			for (int frame = words.Length > 1 ? int.Parse(words[1]) : 1; frame > 0; frame--) {
				foreach (GameObject gameObject in GameObject.scene)
					if (gameObject.activeSelf)
						gameObject.SendMessage("Update");
				Input.buttonsDown.Clear();
			}
			break;
		case "axis":
			Input.axes[words[1]] = float.Parse(words[2], CultureInfo.InvariantCulture);
			break;
		case "press":
			Input.buttonsDown.Add(words[1]);
			break;
		case "where":
			Debug.Log(GameObject.Find(words[1]).transform.position);
			break;
		default:
			Collision collision = words.Length > 2 ? new Collision { collider = GameObject.Find(words[2]).GetComponent<Collider>() } : null;
			GameObject.Find(words[0]).SendMessage(words[1], collision);
			break;
		}
	}

	public static void Main() {
		Load();
		string line;
		while (!Application.isQuitting && (line = System.Console.ReadLine()) != null)
			Run(line);
	}
}
