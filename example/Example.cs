// Does Unity's part: builds a scene from the arguments, starts and updates the RoadHolder once and prints its colour.
using System;
using System.Reflection;
using UnityEngine;

new GameObject ("_GameStats").AddComponent<GameStats> ()._HowsTurnIsItNow = int.Parse (args[0]);
for (int i = 1; i < args.Length; i += 2) {
	var o = new GameObject (args[i]);
	var owner = int.Parse (args[i + 1]);
	if (args[i] == "road") {
		o.layer = 8;
		o.AddComponent<Road> ()._Owner = owner;
	} else {
		o.layer = 9;
		o.AddComponent<VillagePrefab> ()._Owner = owner;
	}
}
var spot = new GameObject ("RoadSpot");
var holder = spot.AddComponent<RoadHolder> ();
holder.maskRoad.value = 1 << 8;
holder.mask.value = 1 << 9;
var renderer = spot.AddComponent<Renderer> ();
foreach (var name in new[] { "Start", "Update" })
	typeof (RoadHolder).GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (holder, null);
Console.WriteLine (renderer.material.color);
