/*
 * Exercises saving and loading through LevelSerializer's saved games for the current player and
 * through PlayerPrefs flags. A save needs a gem and replaces the player's single entry. Loading
 * sets the fromSomewhere flag and loads the level, where fromSomewhere restores the saved state
 * into the rebuilt scene.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static UnityEngine.EngineHost;

public class SaveTests
{
	/// <summary>
	/// The list of saved entries under the current player name.
	/// </summary>
	static List<LevelSerializer.SaveEntry> Saves => LevelSerializer.SavedGames[LevelSerializer.PlayerName];

	[Fact]
	public void SavingCostsAGemAndReplacesTheOldSave()
	{
		Build.NewGame();
		saveGameMainScript save = Build.Script<saveGameMainScript>();
		Saves.Add(new LevelSerializer.SaveEntry { Name = "old" });
		Frame(0.1f);
		// With no gems the save fails and the old entry remains; with one gem the gem is spent and
		// only the new entry is left.
		save.saveCurrentGame();
		Assert.Equal("Game failed to be saved.", save.status_1.text);
		Assert.Equal("old", Assert.Single(Saves).Name);
		gemsMainScript.gems = 1;
		save.saveCurrentGame();
		Assert.Equal("Game successfully saved.", save.status_1.text);
		Assert.Equal(0, gemsMainScript.gems);
		Assert.Equal("Cubica - saved game", Assert.Single(Saves).Name);
		Assert.Contains("status_1", Saves[0].Data);
	}

	[Fact]
	public void LoadingAsksForTheLevelWithTheLoadFlag()
	{
		Build.NewGame();
		loadGameMainScript load = Build.Script<loadGameMainScript>();
		load.loadGame();
		Assert.False(load.touchScreen.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("fromSomewhere"));
		Assert.Equal("The Beginning", Application.loadedLevelName);
		Build.NewGame();
		loadFromMenu menu = Build.Script<loadFromMenu>();
		Click(menu.gameObject);
		Assert.Equal(1, PlayerPrefs.GetInt("fromSomewhere"));
		Assert.Equal("The Beginning", Application.loadedLevelName);
	}

	[Fact]
	public void SavedLevelIsRestoredIntoTheRebuiltLevel()
	{
		Build.NewGame();
		saveGameMainScript save = Build.Script<saveGameMainScript>();
		new GameObject("box").transform.position = new Vector3(1, 2, 3);
		new GameObject("door").SetActive(false);
		gemsMainScript.gems = 2;
		point_menager.points_var = 500;
		save.saveCurrentGame();
		// The save spends one of the 2 gems, so the restore later expects 1 gem and the unchanged
		// 500 points.
		Build.Script<loadGameMainScript>().loadGame();

		// Box and door are recreated under the same names, and the restore is expected to put back
		// the box position (1, 2, 3) and the inactive door.
		NewScene(false);
		Time.timeScale = 0;
		Build.Script<fromSomewhere>();
		GameObject box = new GameObject("box");
		GameObject door = new GameObject("door");
		Build.Script<point_menager>("character");
		Build.Script<gemsMainScript>();
		Frame(0.1f);
		Assert.Equal(new Vector3(1, 2, 3), box.transform.position);
		Assert.False(door.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("fromSomewhere"));
		Assert.Equal(1, gemsMainScript.gems);
		Assert.Equal(500, point_menager.points_var);
		Assert.Equal(1, Time.timeScale);
	}
}
