/*
 * Builds a scene by hand and runs Game's Start outside the engine. It creates a Jerseys object and
 * one bare object per given name, adds Game, fills Game's own public fields by reflection, then
 * invokes its non-public Start. Main builds with all eight names and prints the texts, sprites,
 * puck parts, toolbar, windows and sounds that Game.getGUI reports.
 */
using UnityEngine;
using System;
using System.Reflection;

// does the engine's part: lays out the scene, puts Game on an object and calls its Start
public static class Program {
	public static readonly string[] sounds = { "lamy", "summeri", "tolppa", "verkko", "buzz", "maila", "laita", "pilli" };

	public static Game start(string[] names) {
		new GameObject("Jerseys").AddComponent<Jersey>();
		foreach(string s in names) {
			new GameObject(s);
		}
		Game game = new GameObject("Game").AddComponent<Game>();
		// inspector fields: blank placeholders named after their fields
		foreach(FieldInfo f in typeof(Game).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
			// DeclaredOnly leaves out fields inherited from MonoBehaviour, such as enabled. A
			// GameObject field gets an object named after it and a Material one gets a shaderless
			// material. Any other type needs a public parameterless constructor, or Activator
			// throws.
			object o = f.FieldType == typeof(GameObject) ? new GameObject(f.Name) : f.FieldType == typeof(Material) ? new Material(null) : Activator.CreateInstance(f.FieldType);
			if(o is UnityEngine.Object u) {
				u.name = f.Name;
			}
			f.SetValue(game, o);
		}
		// Start is looked up as a non-public instance method; if Game had none, GetMethod would
		// give null and Invoke would throw.
		typeof(Game).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(game, null);
		return game;
	}

	static string name(UnityEngine.Object o) {
		return o == null ? "null" : o.name;
	}

	static void Main() {
		start(sounds);
		Game.GameGUI gg = Game.getGUI();
		foreach(GUIText t in new[] { gg.gd.clock, gg.gd.score, gg.gd.tn1, gg.gd.tn2, gg.gd.ping }) {
			Console.WriteLine("text " + t.gameObject.name + ": \"" + t.text + "\" " + t.material.color);
		}
		foreach(GameObject go in new[] { gg.rink, gg.goal1, gg.goal2, gg.logo }) {
			Material m = go.GetComponent<MeshRenderer>().material;
			Console.WriteLine("sprite " + go.name + ": at " + go.transform.position + " scale " + go.transform.localScale + " turned " + go.transform.eulerAngles + " texture " + name(m.mainTexture) + " shader " + name(m.shader));
		}
		foreach(GameObject go in new[] { gg.puck, gg.puckhl, gg.pucksystem.GetComponent<KiekkoPhysics>().shadow }) {
			Console.WriteLine("in " + go.transform.parent.gameObject.name + ": " + go.name + " at " + go.transform.position + " material " + name(go.GetComponent<MeshRenderer>().material));
		}
		Console.WriteLine("toolbar height " + gg.toolbar.height);
		Console.WriteLine("main menu on: " + gg.mainmenu.enabled + ", room lobby on: " + gg.roomlobby.gameObject.activeSelf + ", settings on: " + gg.settings.enabled);
		for(int i = 0; i < gg.sfx.Length; i++) {
			Console.WriteLine("sound " + i + ": " + name(gg.sfx[i]));
		}
	}
}
