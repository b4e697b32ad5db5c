// The start: does the Unity editor's part here. It builds the scenes' objects and fills their
// inspector fields, then plays them on the stand-in engine (stubs/UnityEngine.cs) with the player's
// input from standard input, a command a line (README lists them).
using System;
using UnityEngine;

public static class Program {

	public static void Main () {
		var admob = new GameObject("admob").AddComponent<admob_CallAdd>();
		admob.interstitialAdUnitId = "interstitial-unit";
		var menu = new GameObject("menu").AddComponent<menuuuuu>();
		menu.admob = admob;
		Build<ActvatorVeh_To_Player>();
		var level = Build<secoundToThid>();
		level.gameObject.AddComponent<AudioSource>();
		level.admobCallInstance = admob;
		foreach (var enemy in new[] { level.enemy1, level.enemy2, level.enemy3, level.enemy4 }) {
			enemy.transform.parent = level.EnemyCollection.transform;
			enemy.AddComponent<CapsuleCollider>();
		}
		level.NextLevelTexture = new Texture();
		level.buttonClick = new AudioClip { name = "buttonClick" };
		level.guiskins = new GUISkin { customStyles = new[] { new GUIStyle(), new GUIStyle(), new GUIStyle() } };

		for (string line; (line = Console.ReadLine()) != null;) {
			var words = line.Split(' ');
			switch (words[0]) {
			case "wait": Engine.Run(double.Parse(words[1])); break;
			case "click": Engine.Click(float.Parse(words[1]), float.Parse(words[2])); break;
			case "destroy": GameObject.Destroy(GameObject.Find(words[1])); break;
			case "menu": typeof(menuuuuu).GetMethod(words[1]).Invoke(menu, null); break;
			case "pref":
				if (words.Length > 2) PlayerPrefs.SetString(words[1], words[2]);
				Console.WriteLine(words[1] + "=" + PlayerPrefs.GetString(words[1]));
				break;
			}
		}
	}

	// A behaviour on its own object, each GameObject field filled with a new object of the field's name.
	static T Build<T> () where T : MonoBehaviour, new() {
		var behaviour = new GameObject(typeof(T).Name).AddComponent<T>();
		foreach (var field in typeof(T).GetFields())
			if (field.FieldType == typeof(GameObject)) field.SetValue(behaviour, new GameObject(field.Name));
		return behaviour;
	}
}
