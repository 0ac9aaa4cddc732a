// Plays the engine's part for one run of the game on the stand-in: makes the run scene's objects,
// attaches the game's scripts, sends Start, then frames, touches, Escape and a click, and prints the labels.
using System;
using UnityEngine;

// The player is a Thing, so it has a Collider, which the touches below pass as the trigger's other
// collider.
GameObject player = Thing("player");
Thing("coinhit");
new GameObject("gameonn").AddComponent<gameonn>();
new GameObject("score").AddComponent<score>();
// Each label object carries its script and then a TextMesh, and Show reads the TextMeshes returned
// here.
TextMesh scoreLabel = Label<scoreee>(), kmLabel = Label<distance>(), coinsLabel = Label<coinsview>();
getcoins coin = Thing("coin").AddComponent<getcoins>();
coin.fire = new GameObject("fire");
getpower shieldPickup = Thing("shield pickup").AddComponent<getpower>();
power powers = Thing("power").AddComponent<power>();
powers.h = new GameObject("shield");
powers.power2 = new GameObject("magnet");
powers.player = player;
powers.cam = new GameObject("camera");
pause pauser = new GameObject("pause").AddComponent<pause>();
pauser.pausescreen = new GameObject("pause screen");
resume resumeButton = Thing("resume").AddComponent<resume>();
resumeButton.pausescreen = pauser.pausescreen;

// Frames are 1/32 s, which is exact in binary, so the frame counting adds up without drift: the 3
// s run is 96 Updates.
Time.frameTime = 1f / 32;
Host.SendToAll("Start");
Host.Frames(3);
Show("3 s run");
coin.gameObject.SendMessage("OnTriggerEnter", player.collider);
shieldPickup.gameObject.SendMessage("OnTriggerEnter", player.collider);
Host.Frames(1);
Show("coin and shield pickup touched, 1 s on");
// Frames(1f / 32) runs exactly one Update, so the game sees Escape held in a single frame before
// it is released.
Input.heldKeys.Add(KeyCode.Escape);
Host.Frames(1f / 32);
Input.heldKeys.Clear();
Show("Escape held for a frame");
Host.Frames(1);
Show("1 s later");
resumeButton.gameObject.SendMessage("OnMouseDown");
Host.Frames(1);
Show("resume clicked, 1 s on");

GameObject Thing(string name)
{
	GameObject thing = new GameObject(name);
	thing.AddComponent<Collider>();
	thing.AddComponent<Renderer>();
	return thing;
}

TextMesh Label<T>() where T : Component, new()
{
	GameObject label = new GameObject(typeof(T).Name);
	label.AddComponent<T>();
	return label.AddComponent<TextMesh>();
}

void Show(string step)
{
	Console.WriteLine(step + ": score " + scoreLabel.text + ", " + kmLabel.text + ", coins " + coinsLabel.text
		+ ", shield " + (powers.h.activeSelf ? "on" : "off") + ", " + (pauser.pausescreen.activeSelf ? "paused" : "running"));
}

// The engine's loop, which the tests play too.
public static class Host
{
	public static void SendToAll(string message)
	{
		foreach (GameObject thing in GameObject.scene.ToArray())
			thing.SendMessage(message);
	}

	/// <summary>
	/// Runs Updates until the count covers the seconds, rounding up: 1 s is 32 frames and 0.2 s is
	/// 7. The loop steps by frameTime while time grows by deltaTime, so with timeScale 0 frames
	/// still run but time stands still.
	/// </summary>
	public static void Frames(float seconds)
	{
		for (float run = 0; run < seconds; run += Time.frameTime)
		{
			SendToAll("Update");
			Time.time += Time.deltaTime;
		}
	}
}
