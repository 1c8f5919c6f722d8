/*
 * Checks the menu scripts and what they pass on to a level. Build.NewGame resets every static and
 * PlayerPrefs. EngineHost.NewScene(false) plays a level change instead: it empties the scene but
 * keeps statics, preferences and the level name. So a value set in the menu, such as
 * char1.which_character or an achievement key, is read by the level's scripts after one frame.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.EngineHost;

public class MenuTests
{
	[Fact]
	public void MainMenuStartsTheStoryAndQuits()
	{
		Build.NewGame();
		newGameClicked newGame = Build.Script<newGameClicked>();
		// Hidden first so the click can be seen to show it.
		newGame.loading_msg.SetActive(false);
		Frame(0.1f);
		Click(newGame.gameObject);
		Assert.True(newGame.loading_msg.activeSelf);
		Assert.Equal("Story Line", Application.loadedLevelName);
		// startStoryFromEmptyScene asks for Story Line in its first frame, ScreenAwake sets
		// NeverSleep, and the quit button asks to quit only when clicked.
		Build.NewGame();
		Build.Script<startStoryFromEmptyScene>();
		Build.Script<ScreenAwake>();
		QuitButton quit = Build.Script<QuitButton>();
		Frame(0.1f);
		Assert.Equal("Story Line", Application.loadedLevelName);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.False(QuitAsked);
		Click(quit.gameObject);
		Assert.True(QuitAsked);
	}

	[Fact]
	public void ChosenCharacterIsHighlightedAndWornInTheLevel()
	{
		Build.NewGame();
		char1 one = Build.Script<char1>();
		char2 two = Build.Script<char2>();
		char3 three = Build.Script<char3>();
		// All three choices share char1's highlight objects, so each click's effect is read on the
		// same three.
		two.HighlightOne = three.HighlightOne = one.HighlightOne;
		two.HighlightTwo = three.HighlightTwo = one.HighlightTwo;
		two.HighlightThree = three.HighlightThree = one.HighlightThree;
		goToCharSelect select = Build.Script<goToCharSelect>();
		Frame(0.1f);
		// Choosing two sets which_character to 2, plays pointer_animation on its highlight and
		// hides the other two.
		Click(two.gameObject);
		Assert.Equal(2, char1.which_character);
		Assert.True(one.HighlightTwo.animation.IsPlaying("pointer_animation"));
		Assert.False(one.HighlightOne.activeSelf || one.HighlightThree.activeSelf);
		Click(one.gameObject);
		Assert.Equal(1, char1.which_character);
		Click(three.gameObject);
		Assert.Equal(3, char1.which_character);
		Assert.True(one.HighlightThree.activeSelf);
		Assert.False(one.HighlightOne.activeSelf || one.HighlightTwo.activeSelf);
		Click(select.gameObject);
		Assert.False(select.CharacterListPanel.activeSelf);
		Assert.True(select.CharacterDetailPanel.activeSelf);

		// A level change, not a new game, so which_character stays 3 and each look script picks
		// the third material, sprite and texture.
		NewScene(false);
		charLOOK look = Build.Script<charLOOK>();
		charLOOK_ui lookUi = Build.Script<charLOOK_ui>();
		charGUI gui = Build.Script<charGUI>();
		Frame(0.1f);
		Assert.Same(look.CharacterMaterial3, look.TargetRenderer.renderer.material);
		Assert.Same(lookUi.characterSprite3, lookUi.characterImage.sprite);
		Assert.Same(gui.CharacterTexture3, gui.TargetGui.guiTexture.texture);
	}

	[Fact]
	public void WithNoCharacterChosenTheLevelKeepsItsLook()
	{
		// After NewGame which_character is 0, and the scripts must leave the look already set.
		Build.NewGame();
		charLOOK look = Build.Script<charLOOK>();
		charLOOK_ui lookUi = Build.Script<charLOOK_ui>();
		charGUI gui = Build.Script<charGUI>();
		Material material = look.TargetRenderer.renderer.material = new Material();
		Sprite sprite = lookUi.characterImage.sprite = new Sprite();
		Texture texture = gui.TargetGui.guiTexture.texture = new Texture();
		Frame(0.1f);
		Assert.Same(material, look.TargetRenderer.renderer.material);
		Assert.Same(sprite, lookUi.characterImage.sprite);
		Assert.Same(texture, gui.TargetGui.guiTexture.texture);
	}

	[Fact]
	public void HelpPagesShowTheirPanels()
	{
		Build.NewGame();
		tutPressed help = Build.Script<tutPressed>();
		tutPressedMain mainHelp = Build.Script<tutPressedMain>();
		movment moving = Build.Script<movment>();
		@continue back = Build.Script<@continue>();
		tutorial steps = Build.Script<tutorial>();
		// The panels each click should show are hidden first, so the checks prove the click showed
		// them.
		foreach (GameObject shown in new[] { help.Panel1, mainHelp.Panel1, moving.Panel3, moving.Panel4, back.Panel1, steps.Step2Panel })
		{
			shown.SetActive(false);
		}
		Frame(0.1f);
		Click(help.gameObject);
		Click(mainHelp.gameObject);
		foreach (GameObject[] panels in new[] { new[] { help.Panel1, help.Panel2, help.Panel3, help.Panel4, help.Panel5 }, new[] { mainHelp.Panel1, mainHelp.Panel2, mainHelp.Panel3, mainHelp.Panel4, mainHelp.Panel5 } })
		{
			// Both help pages open on panel 1, with label 1 white and the rest black.
			Assert.Equal(new[] { true, false, false, false, false }, System.Array.ConvertAll(panels, p => p.activeSelf));
		}
		Assert.Equal(new[] { Color.white, Color.black, Color.black, Color.black, Color.black }, new[] { help.Label1.color, help.Label2.color, help.Label3.color, help.Label4.color, help.Label5.color });
		Assert.Equal(Color.white, mainHelp.Label1.color);
		Assert.Equal(Color.black, mainHelp.Label5.color);
		Click(moving.gameObject);
		Assert.Equal(new[] { false, false, true, true }, new[] { moving.Panel1.activeSelf, moving.Panel2.activeSelf, moving.Panel3.activeSelf, moving.Panel4.activeSelf });
		Click(back.gameObject);
		Assert.Equal(new[] { true, false, false, false }, new[] { back.Panel1.activeSelf, back.Panel2.activeSelf, back.Panel3.activeSelf, back.Panel4.activeSelf });
		Click(steps.gameObject);
		Assert.Equal(new[] { false, true, false, false }, new[] { steps.Step1Panel.activeSelf, steps.Step2Panel.activeSelf, steps.Step3Panel.activeSelf, steps.Step4Panel.activeSelf });
	}

	[Fact]
	public void ControlsDemoRunsItsStepsAndResets()
	{
		Build.NewGame();
		showHideControlls demo = Build.Script<showHideControlls>();
		// The demo starts on the click, and the next frame shows step one.
		Frame(0.5f);
		Click(demo.gameObject);
		Frame(0.5f);
		Assert.Same(demo.Frame1Sprite, demo.Slot1Image.sprite);
		Assert.Equal("moving left", demo.StatusText.text);
		Assert.False(demo.touchScreen.activeSelf);
		string[] status = { "moving right", "jumping", "Get a grid, try it !" };
		// Every eight half-second frames (4 s) the status moves on: moving right, jumping, then
		// the closing line.
		for (int step = 0; step < 3; step++)
		{
			Frames(0.5f, 8);
			Assert.Equal(status[step], demo.StatusText.text);
		}
		// Six more frames (3 s) end the demo: the label reads start tutorial, slot 3 is empty, the
		// touch screen is back and the controls panel is hidden.
		Frames(0.5f, 6);
		Assert.Equal("start tutorial", demo.StartButtonLabel.text);
		Assert.Same(demo.empty_texture, demo.Slot3Image.sprite);
		Assert.True(demo.touchScreen.activeSelf);
		Assert.False(demo.ControlsPanel.activeSelf);
	}

	[Fact]
	public void SecondClickStopsTheDemoAndBackWaitsForIt()
	{
		Build.NewGame();
		showHideControlls demo = Build.Script<showHideControlls>();
		specialBack back = Build.Script<specialBack>();
		back.Panel1.SetActive(false);
		Frame(0.5f);
		Click(demo.gameObject);
		Frames(0.5f, 10);
		// While the demo runs, specialBack leaves Panel1 hidden.
		Click(back.gameObject);
		Assert.False(back.Panel1.activeSelf);
		// A second click stops the demo: status empty, slots 1 and 2 emptied, and slot 1 stays
		// empty through ten more frames.
		Click(demo.gameObject);
		Assert.Equal(string.Empty, demo.StatusText.text);
		Assert.Same(demo.empty_texture, demo.Slot1Image.sprite);
		Assert.Same(demo.empty_texture, demo.Slot2Image.sprite);
		Frames(0.5f, 10);
		Assert.Same(demo.empty_texture, demo.Slot1Image.sprite);
		// Once the demo has stopped, back shows Panel1 and hides Panel5 and WarningPanel.
		Click(back.gameObject);
		Assert.True(back.Panel1.activeSelf);
		Assert.False(back.Panel5.activeSelf || back.WarningPanel.activeSelf);
	}

	[Fact]
	public void AchievementsUnlockInTheLevelAndShowInTheMenu()
	{
		Build.NewGame();
		achivments achievements = Build.Script<achivments>("character");
		GameObject blue = new GameObject("blue");
		Frame(0.1f);
		// Touching blue stores 1 under sc1, destroys blue, adds 10000 points and shows the blue
		// sprite in white.
		Touch(achievements.gameObject, blue);
		Assert.Equal(1, PlayerPrefs.GetInt("sc1"));
		Assert.DoesNotContain(blue, LiveObjects);
		Assert.Equal(10000, point_menager.points_var);
		Assert.Same(achievements.blue_sprite, achievements.blue_button.sprite);
		Assert.Equal(Color.white, achievements.blue_button.color);
		// The cat stores 1 under cat and adds 150 more: 10000 becomes 10150.
		Touch(achievements.gameObject, new GameObject("cat_object"));
		Assert.Equal(1, PlayerPrefs.GetInt("cat"));
		Assert.Equal(10150, point_menager.points_var);

		// PlayerPrefs survive the level change, so achivment_saver colours only the two unlocked
		// entries white.
		NewScene(false);
		achivment_saver saver = Build.Script<achivment_saver>();
		Frame(0.1f);
		Assert.Equal(Color.white, saver.sc1_object.color);
		Assert.Equal(Color.white, saver.cat_object.color);
		Assert.NotEqual(Color.white, saver.sc2_object.color);
		Assert.NotEqual(Color.white, saver.dress_object.color);
	}
}
