/*
 * Drives HUD scripts as a player would. EngineHost.Click sends OnMouseDown to every component of
 * the clicked object, so each script sits on its own object built by Build with fresh objects in
 * its fields. Covered are pause and resume, the control panel animations, and the sound, zoom and
 * camera-follow controls.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static UnityEngine.EngineHost;

public class HudTests
{
	[Fact]
	public void PauseStopsTheClockAndResumes()
	{
		Build.NewGame();
		// A health script shows whether the clock stops: Time.deltaTime is the frame length times
		// timeScale, so at timeScale 0 ten half-second frames leave health at 50.
		Build.Script<health_controller>("character");
		pause_controller pause = Build.Script<pause_controller>();
		close_pause close = Build.Script<close_pause>();
		pause.pause_ui.SetActive(false);
		Frame(0.5f);
		// Set so the pause click can be seen to close the inventory.
		inventory_controller.inventory_keeper = 1;
		Click(pause.gameObject);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, inventory_controller.inventory_keeper);
		Assert.True(pause.pause_ui.activeSelf);
		Assert.False(pause.inventory_ui.activeSelf || pause.touch.activeSelf);
		Frames(0.5f, 10);
		Assert.Equal(50, health_controller.health);
		Click(pause.gameObject);
		Assert.Equal(1, Time.timeScale);
		Assert.False(pause.pause_ui.activeSelf);
		// close_pause, clicked while paused, also brings timeScale back to 1 and clears
		// pause_keeper.
		Click(pause.gameObject);
		Click(close.gameObject);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, pause_controller.pause_keeper);
		Assert.False(close.inventory_ui.activeSelf);
		Time.timeScale = 0;
		// onClick is called directly; from a stopped clock it must restore timeScale 1 and ask for
		// the Main Menu level.
		Build.Script<toMainMenu>().onClick();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}

	[Fact]
	public void ControlPanelExpandsThenCollapsesBackwards()
	{
		Build.NewGame();
		show_panel panel = Build.Script<show_panel>();
		Button[] buttons = { panel.restart, panel.sound, panel.zoom, panel.inventory, panel.pause_save };
		string[] clips = { "restart", "sound", "zoom", "inventory", "pause_save" };
		Frame(0.1f);
		panel.animate_control_panel();
		Assert.True(panel.control_panel.GetComponent<Animation>().IsPlaying("expand_control_panel"));
		for (int i = 0; i < 5; i++)
		{
			Animation animation = buttons[i].GetComponent<Animation>();
			Assert.True(animation.IsPlaying(clips[i] + "_in_animation"));
			Assert.Equal(1, animation[clips[i] + "_in_animation"].speed);
			// A length of 2 lets the collapse below be checked, since the reversed clips start
			// near their end.
			animation[clips[i] + "_in_animation"].length = 2;
		}
		panel.animate_control_panel();
		Assert.True(panel.control_panel.GetComponent<Animation>().IsPlaying("deduce_control_panel"));
		for (int i = 0; i < 5; i++)
		{
			AnimationState state = buttons[i].GetComponent<Animation>()[clips[i] + "_in_animation"];
			Assert.Equal(-1, state.speed);
			// Playing backwards at speed -1, button i starts at 2 - 0.01 * (i + 1): 1.99 for
			// restart down to 1.95 for pause_save.
			Assert.Equal(2 - 0.01f * (i + 1), state.time, 4);
		}
	}

	[Fact]
	public void SoundZoomAndCameraFollowTheirControls()
	{
		Build.NewGame();
		soundOnOff sound = Build.Script<soundOnOff>();
		zoomOut_In zoom = Build.Script<zoomOut_In>();
		FollowPlayer follow = Build.Script<FollowPlayer>();
		follow.myPlay.position = new Vector3(1, 2, 3);
		follow.myPos = new Vector3(0, 5, -10);
		sound.audio_menager.SetActive(false);
		zoom.zoomedOutObject.SetActive(false);
		Frame(0.1f);
		// The camera sits at the player's position plus myPos: (1, 2, 3) + (0, 5, -10) = (1, 7,
		// -7).
		Assert.Equal(new Vector3(1, 7, -7), follow.transform.position);
		// Each click toggles: the first sets OnOff to 0, shows the off sprite and activates
		// audio_menager; the second undoes all three.
		Click(sound.gameObject);
		Assert.Equal(0, soundOnOff.OnOff);
		Assert.Same(sound.SpriteSoundOff, sound.button.image.sprite);
		Assert.True(sound.audio_menager.activeSelf);
		Click(sound.gameObject);
		Assert.Equal(1, soundOnOff.OnOff);
		Assert.Same(sound.SpriteSoundOn, sound.button.image.sprite);
		Assert.False(sound.audio_menager.activeSelf);
		Click(zoom.gameObject);
		Assert.True(zoom.zoomedOutObject.activeSelf);
		Assert.False(zoom.zoomedInObject.activeSelf);
		Click(zoom.gameObject);
		Assert.False(zoom.zoomedOutObject.activeSelf);
		Assert.True(zoom.zoomedInObject.activeSelf);
	}
}
