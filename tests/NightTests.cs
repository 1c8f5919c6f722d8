/*
 * Checks the day and night cycle, the zombie, lethal contacts, traps and the restarter by stepping
 * frame time and simulating contacts. The cycle test steps whole seconds and reads the countdown
 * text, the light intensity and the zombie objects. The static ZOMBIES_ACTIVE flag links the cycle
 * to zombieMovment, and the zombie test sets it directly instead of running a full day.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.EngineHost;

public class NightTests
{
	[Fact]
	public void NightBringsTheZombieBehindTheCharacterAndDayReturns()
	{
		Build.NewGame();
		changeDAYNIGHT cycle = Build.Script<changeDAYNIGHT>();
		// With the character at z 20 the zombie is expected to appear at z 16 at nightfall, four
		// units behind it.
		cycle.character_get.transform.position = new Vector3(0, 1, 20);
		cycle.zombie_GUI.SetActive(false);
		// One second into the day the countdown reads 59 and the light is at 0.5.
		Frame(1);
		Assert.Equal("Night comes in  59", cycle.display_time.text);
		Assert.Equal(0.5f, cycle.lights_.light.intensity);
		Assert.False(cycle.zombie_1.activeSelf);
		// Fifty-nine more one-second frames end the day: light 0.3, zombies active, and the night
		// countdown starting at 59.
		Frames(1, 59);
		Assert.Equal(0.3f, cycle.lights_.light.intensity);
		Assert.Equal(1, changeDAYNIGHT.ZOMBIES_ACTIVE);
		Assert.True(cycle.zombie_1.activeSelf && cycle.zombie_GUI.activeSelf);
		Assert.Equal(new Vector3(0, 1, 16), cycle.zombie_1.transform.position);
		Assert.Equal("Day light comes in  59", cycle.display_time.text);
		// Two seconds into the night the zombie GUI is hidden again while the zombie itself stays.
		Frames(1, 2);
		Assert.False(cycle.zombie_GUI.activeSelf);
		Frames(1, 57);
		Assert.Equal(0.3f, cycle.lights_.light.intensity);
		// The sixtieth second of night brings day back: light 0.5, ZOMBIES_ACTIVE 0 and the zombie
		// hidden.
		Frame(1);
		Assert.Equal(0.5f, cycle.lights_.light.intensity);
		Assert.Equal(0, changeDAYNIGHT.ZOMBIES_ACTIVE);
		Assert.False(cycle.zombie_1.activeSelf);
	}

	[Fact]
	public void ZombieChasesAtNightAndKillsOnTouch()
	{
		Build.NewGame();
		zombieMovment zombie = Build.Script<zombieMovment>("zombie");
		zombie.character_get.transform.position = new Vector3(0, 2, 30);
		zombie.rigidbody.velocity = new Vector3(0, 0, 3);
		zombie.character_died.SetActive(false);
		zombie.res.SetActive(false);
		Frame(0.1f);
		// While zombies are inactive the initial z of 3 is left alone; once active, the zombie
		// sets its own velocity, 0 with no key held.
		Assert.Equal(3, zombie.rigidbody.velocity.z);
		changeDAYNIGHT.ZOMBIES_ACTIVE = 1;
		Frame(0.1f);
		Assert.Equal(0, zombie.rigidbody.velocity.z);
		Press("e");
		Frame(0.1f);
		// The normal chase speed is 5.1, and normal_or_boost 1 raises it, so q gives -10.
		Assert.Equal(5.1f, zombie.rigidbody.velocity.z);
		zombie.normal_or_boost = 1;
		Press("q");
		Frame(0.1f);
		Assert.Equal(-10, zombie.rigidbody.velocity.z);
		Press("w");
		Press("space");
		Frame(0.1f);
		Assert.Equal(new Vector3(0, 10, 5.1f), zombie.rigidbody.velocity);
		// Touching an object named character hides the character and control panel and shows the
		// death object and restart at the character's position (0, 2, 30).
		Touch(zombie.gameObject, new GameObject("character"));
		Assert.False(zombie.character_get.activeSelf || zombie.control_panel.activeSelf);
		Assert.True(zombie.character_died.activeSelf && zombie.res.activeSelf);
		Assert.Equal(new Vector3(0, 2, 30), zombie.character_died.transform.position);
	}

	[Fact]
	public void HazardsKillButHarmlessThingsDoNot()
	{
		Build.NewGame();
		charTouched_deadly_thing deadly = Build.Script<charTouched_deadly_thing>("character");
		deadly.character_get = deadly.gameObject;
		deadly.transform.position = new Vector3(4, 5, 6);
		deadly.character_died.SetActive(false);
		deadly.restartGUITEXT.SetActive(false);
		// A platform contact changes nothing, while a bullet contact kills and places the death
		// marker at the character's last position (4, 5, 6).
		Touch(deadly.gameObject, new GameObject("platform"));
		Assert.True(deadly.gameObject.activeSelf && deadly.disable_controll_panel.activeSelf);
		Assert.False(deadly.character_died.activeSelf);
		Touch(deadly.gameObject, new GameObject("bullet"));
		Assert.False(deadly.gameObject.activeSelf || deadly.disable_controll_panel.activeSelf);
		Assert.True(deadly.character_died.activeSelf && deadly.restartGUITEXT.activeSelf);
		Assert.Equal(new Vector3(4, 5, 6), deadly.character_died.transform.position);
	}

	[Fact]
	public void TrapsFireOnce()
	{
		Build.NewGame();
		GameObject character = new GameObject("character");
		trigger cannon = Build.Script<trigger>();
		trap_trigger trap = Build.Script<trap_trigger>();
		CubeTriggerSwitch cubeSwitch = Build.Script<CubeTriggerSwitch>();
		bulletTouchedPlatform platform = Build.Script<bulletTouchedPlatform>();
		cannon.active_bull.SetActive(false);
		trap.can.SetActive(false);
		cubeSwitch.Obstacle4.SetActive(false);
		platform.exp.SetActive(false);
		Frame(0.1f);
		// In two passes the first contact fires each trap and the second must not. After each pass
		// the outputs are reset, so the second pass expects them to stay off; active_bull is
		// expected active both times.
		for (int touch = 0; touch < 2; touch++)
		{
			Touch(cannon.gameObject, character);
			Touch(trap.gameObject, character);
			Touch(cubeSwitch.gameObject, new GameObject("trigger cube"));
			Assert.True(cannon.active_bull.activeSelf);
			Assert.Equal(touch == 0, cannon.can.animation.IsPlaying("cannon bullet"));
			Assert.Equal(touch == 0, trap.can.activeSelf && !trap.can1.activeSelf);
			Assert.Equal(touch == 0, cubeSwitch.Obstacle4.activeSelf);
			Assert.False(cubeSwitch.Obstacle1.activeSelf || cubeSwitch.Obstacle2.activeSelf || cubeSwitch.Obstacle3.activeSelf);
			cannon.can.animation.Play("idle");
			trap.can.SetActive(false);
			trap.can1.SetActive(true);
			cubeSwitch.Obstacle4.SetActive(false);
		}
		// A bullet hitting the platform hides the bullet and shows the explosion.
		Touch(platform.gameObject, new GameObject("bullet"));
		Assert.False(platform.active_bullet.activeSelf);
		Assert.True(platform.exp.activeSelf);
	}

	[Fact]
	public void RestarterReloadsTheLevelOnRAndOnClick()
	{
		Build.NewGame();
		LevelRestarter restarter = Build.Script<LevelRestarter>();
		// A timeScale of 0 models a paused game; restarting by r or by click sets it back to 1 and
		// loads The Beginning.
		Time.timeScale = 0;
		Press("r");
		Frame(0.1f);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("The Beginning", Application.loadedLevelName);
		Build.NewGame();
		restarter = Build.Script<LevelRestarter>();
		Time.timeScale = 0;
		Click(restarter.gameObject);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("The Beginning", Application.loadedLevelName);
	}
}
