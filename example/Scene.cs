// Plays the engine's part: builds the scene, sends Start, then an Update per argument.
using System;
using UnityEngine;

// Trucks start inactive, so the print after Start names whichever one Start activated, or gives an
// empty line if none did.
GameObject level = new GameObject("Level");
vehicle_controll vehicles = level.AddComponent<vehicle_controll>();
GameObject[] trucks = {
	vehicles.towtruck = new GameObject("towtruck"),
	vehicles.oiltruck = new GameObject("oiltruck"),
	vehicles.cargotruck = new GameObject("cargotruck"),
	vehicles.transporttruck = new GameObject("transporttruck")
};
foreach (GameObject truck in trucks)
	truck.SetActive(false);
// bar is the same object that the HUD script switches on and off.
GameObject bar = new GameObject("Hud Camera").AddComponent<HudCameraScript>().progressBar = new GameObject("Progress Bar");
bar.SetActive(false);
GameObject player = new GameObject("Player");
player.AddComponent<tank>();
GameObject ground = new GameObject("Ground");
// Ground holds the only Collider, so the stub's Raycast hits it exactly while it is active.
ground.AddComponent<Collider>();

level.SendMessage("Start");
player.SendMessage("Start");
Console.WriteLine(Array.Find(trucks, truck => truck.activeSelf)?.name);
foreach (string tag in args) {
	ground.tag = tag;
	// An argument of "-" switches the ground off, so no raycast hits anything.
	ground.SetActive(tag != "-");
	player.SendMessage("Update");
	Console.WriteLine(bar.activeSelf ? "progress bar" : "-");
}
