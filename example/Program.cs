// Plays the core of the game level "The Beginning" on the stand-in engine, doing the engine's part:
// the objects are built and their fields filled as the scene would, then frames of 1/60 s are run
// while keys, contacts and a click come in.
using System;
using UnityEngine;
using UnityEngine.UI;

EngineHost.NewScene();

Text NewText(string name) => new GameObject(name).AddComponent<Text>();

// Button.image reads the Image on the button's own object, so each button gets one here;
// inventory_logic changes its sprite through it.
Button NewButton(string name)
{
	Button button = new GameObject(name).AddComponent<Button>();
	button.gameObject.AddComponent<Image>();
	return button;
}

GameObject character = new GameObject("character");
Rigidbody body = character.AddComponent<Rigidbody>();
character.AddComponent<Animation>();
character.AddComponent<charControlls>();

// The fields are filled before the first frame, because Start only runs inside EngineHost.Frame.
health_controller health = character.AddComponent<health_controller>();
health.character_get = character;
health.character_died = new GameObject("character died");
health.character_died.SetActive(false);
health.health_text = NewText("health text");
health.disable_controll_panel = new GameObject("control panel");
health.restartGUITEXT = new GameObject("restart");
health.restartGUITEXT.SetActive(false);
health.health_bar_image = new GameObject("health bar").AddComponent<Image>();

point_menager points = character.AddComponent<point_menager>();
points.points_text = NewText("points text");

inventory_logic inventory = character.AddComponent<inventory_logic>();
inventory.character = character;
inventory.apple_button = NewButton("apple button");
inventory.apple_text = NewText("apple text");
inventory.water_button = NewButton("water button");
inventory.water_text = NewText("water text");
inventory.pig_button = NewButton("pig button");
inventory.pig_text = NewText("pig text");
inventory.brick_braker_button = NewButton("brick breaker button");
inventory.speed_button = NewButton("speed button");
inventory.weight_button = NewButton("weight button");

GameObject platform = new GameObject("platform");
GameObject point = new GameObject("point yellow");
GameObject apple = new GameObject("apple_object");

// The e key counts as pressed down in the first frame only, since Frame clears keysDown at its
// end, and it stays held for the whole run because it is never released.
EngineHost.Press("e");
for (int frame = 1; frame <= 360; frame++)
{
	// Each frame runs before that frame's event, so an event sent after frame N is first seen in
	// frame N+1: space goes down in frame 61 and is held for that frame only.
	EngineHost.Frame(1 / 60f);
	switch (frame)
	{
		// Touch calls OnCollisionEnter on both objects at once, between frames; platform, point
		// and apple carry no scripts, so only the character reacts.
		case 30: EngineHost.Touch(character, platform); break;
		case 60: EngineHost.Press("space"); break;
		case 61: EngineHost.Release("space"); break;
		case 90: EngineHost.Touch(character, point); break;
		case 150: EngineHost.Touch(character, apple); break;
		case 250: inventory.apple_button.onClick.Invoke(); break;
	}
	if (frame % 60 == 0)
	{
		// 360 frames of 1/60 s make six seconds at time scale 1, and frame / 60 is integer
		// division, so the lines read 1 s to 6 s.
		Console.WriteLine($"{frame / 60} s: z {body.velocity.z}, y {body.velocity.y}, health {health.health_text.text}, points {points.points_text.text}, apples {inventory.apple_text.text}");
	}
}
