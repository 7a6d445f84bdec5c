/*
 * Builds the game's objects and plays them from the command line. Scene wires scripts and fields
 * on every object; Main registers it as level 0 so a level load rebuilds the scene, then plays
 * each argument as input frames and prints the time scale and each object's position and text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// The start: builds the scene and plays frames, as Unity would.
public static class Game
{
	public static void Scene()
	{
		var player = new GameObject("player");
		player.AddComponent<Rigidbody>();
		var move = player.AddComponent<player_move>();
		move.names = new GameObject("names");
		move.ign = new GameObject("ign");
		new GameObject("UI_M").AddComponent<UI_M>();
		new GameObject("UI_button").AddComponent<UI_button>();
		new GameObject("button_destroy").AddComponent<button_destroy>();
		var score = new GameObject("score");
		score.AddComponent<point>().CountText = score.AddComponent<Text>();
		var tiles = new GameObject("tiles").AddComponent<tile_move>();
		var piller = tiles.piller = new GameObject("piller");
		// Taken off the scene, so frames neither start, update nor move it.
		GameObject.scene.Remove(piller);
		piller.AddComponent<Rigidbody>();
		piller.AddComponent<piller_move>();
		piller.AddComponent<piller_destro>();
		tiles.array = new GameObject[3];
		for (int i = 0; i < 3; i++)
		{
			var tile = tiles.array[i] = new GameObject("tile");
			// Tiles sit at x = 0, 6 and 12, all at y = -4.
			tile.transform.position = new Vector3(6 * i, -4, 0);
			tile.AddComponent<Rigidbody>();
			tile.AddComponent<chiled_tile_move>();
		}
	}

	static void Main(string[] args)
	{
		Application.levels.Add(Scene);
		Scene();
		foreach (var word in args)
		{
			// A number plays that many frames and any other word plays one; a word of the form
			// name.method, with exactly one dot, first sends method to name.
			if (!int.TryParse(word, out int frames)) frames = 1;
			if (word.Split('.') is [var name, var method]) GameObject.Find(name)?.SendMessage(method);
			while (frames-- > 0) Application.Frame(word);
			Console.Write(Time.timeScale);
			foreach (var o in GameObject.scene) Console.Write($" {o.name}({o.transform.position.x:0.##},{o.transform.position.y:0.##}){o.GetComponent<Text>()?.text}");
			Console.WriteLine();
		}
	}
}
