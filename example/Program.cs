// Example host: plays the Unity player's part on the stand-in engine, one command a line from standard input.
using System;
using System.Linq;
using UnityEngine;
using static AdMobAndroid;
using static UnityEngine.Application;

string line;
while (!quit && (line = Console.ReadLine ()) != null) {
	var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	GameObject Find (int i) { return objects.First (o => o.name == words[i]); }
	switch (words.FirstOrDefault ()) {
	case "scenes":
		scenes = words.Skip (1).ToList ();
		Load (0);
		break;
	case "add":
		var added = new GameObject (words[1]);
		// Renderer and AudioSource are prepended so every object has both ahead of its scripts,
		// since the state print reads them from each object.
		foreach (var type in words.Skip (2).Prepend ("UnityEngine.AudioSource").Prepend ("UnityEngine.Renderer")) added.AddComponent (Type.GetType (type));
		break;
	case "place":
		Find (1).transform.position = new Vector3 (words[2..].Select (float.Parse).ToArray ());
		break;
	case "target":
		Find (1).GetComponent<Rotate> ().target = Find (2).transform;
		break;
	case "press":
		Frame (Enum.Parse<KeyCode> (words[1]));
		break;
	case "down":
	case "up":
		Frame (pressed: Find (1), message: words[0] == "up" ? "OnMouseUp" : "OnMouseDown");
		break;
	case "frames":
		for (int i = 0; i < int.Parse (words[1]) && !quit; i++) Frame ();
		break;
	case "wait":
		// Starting from time 0, wait 4.75 runs 38 frames of 0.125 s and stops with time at 4.75.
		for (float end = time + float.Parse (words[1]); time < end && !quit;) Frame ();
		break;
	}
	Console.WriteLine ($"scene {loadedLevel} {loadedLevelName}, sleep timeout {Screen.sleepTimeout}\npublisher {publisherId}, banner {bannerUnitId} {bannerPlacement} {(bannerShown ? "shown" : "hidden")}\ninterstitials shown: {string.Join (" ", shown)}");
	foreach (var o in objects) Console.WriteLine ($"{o.name} at {o.transform.position}, {o.GetComponent<Renderer> ().material.color}, sound played {o.GetComponent<AudioSource> ().plays}");
	if (quit) Console.WriteLine ("quit");
}
