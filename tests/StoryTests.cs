/*
 * Plays the two cutscenes and the looping animation clips by stepping half-second frames. Tests
 * check subtitles, activated objects, animations and the level loaded at the end. Frame counts are
 * chosen to land just before and just after each timed event.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.EngineHost;

public class StoryTests
{
	[Fact]
	public void StoryIntroPlaysByTimeAndHandsOnToTheLevel()
	{
		Build.NewGame();
		StoryCutscene story = Build.Script<StoryCutscene>();
		foreach (GameObject hidden in new[] { story.reg, story.dark_rain, story.laught, story.loading })
		{
			hidden.SetActive(false);
		}
		// At 1 second the narrator line shows; at 24.5 seconds (49 frames) the second speaker's
		// line appears along with the rain, that character and the laugh.
		Frames(0.5f, 2);
		Assert.Equal("Narrator: ", story.character.text);
		Assert.Equal("Once upon time, in the world of Cubica", story.content.text);
		Frames(0.5f, 47);
		Assert.Equal("Reg'ret Wu Eve: ", story.character.text);
		Assert.Equal("Well hello there!", story.content.text);
		Assert.True(story.dark_rain.activeSelf && story.reg.activeSelf && story.laught.activeSelf);
		Assert.False(story.birds.activeSelf);
		// At 37.5 seconds the lady animation plays, and setting it to idle shows that it does not
		// start again.
		Frames(0.5f, 26);
		Assert.True(story.lady.animation.IsPlaying("getting_lady"));
		story.lady.animation.Play("idle");
		// At 52.5 seconds no level is loaded yet; the next half second, 53 seconds, shows loading
		// and loads The Beginning.
		Frames(0.5f, 30);
		Assert.False(story.lady.animation.IsPlaying("getting_lady"));
		Assert.False(story.loading.activeSelf);
		Assert.Null(Application.loadedLevelName);
		Frame(0.5f);
		Assert.True(story.loading.activeSelf);
		Assert.Equal("The Beginning", Application.loadedLevelName);
	}

	[Fact]
	public void ClipsReplayOnTheirOwnClocks()
	{
		Build.NewGame();
		StoryCutscene story = Build.Script<StoryCutscene>();
		animationController controller = Build.Script<animationController>();
		Animation pic = story.pic.animation;
		Animation aa = controller.character.animation;
		// aa is playing by 1.5 seconds and the pic clip starts at 2 seconds. After both are reset,
		// pic restarts at 4 seconds and aa only at 8.5 seconds.
		Frames(0.5f, 3);
		Assert.True(aa.IsPlaying("aa"));
		Assert.False(pic.IsPlaying("character animation 1"));
		Frame(0.5f);
		Assert.True(pic.IsPlaying("character animation 1"));
		pic.Play("idle");
		aa.Play("idle");
		Frames(0.5f, 3);
		Assert.False(pic.IsPlaying("character animation 1"));
		Frame(0.5f);
		Assert.True(pic.IsPlaying("character animation 1"));
		Frames(0.5f, 8);
		Assert.False(aa.IsPlaying("aa"));
		Frame(0.5f);
		Assert.True(aa.IsPlaying("aa"));
	}

	[Fact]
	public void SkipGoesStraightToTheLevel()
	{
		Build.NewGame();
		skip skip = Build.Script<skip>();
		skip.loading.SetActive(false);
		Time.timeScale = 0;
		// Skip restores timeScale 1, shows the loading object and loads the level.
		Click(skip.gameObject);
		Assert.Equal(1, Time.timeScale);
		Assert.True(skip.loading.activeSelf);
		Assert.Equal("The Beginning", Application.loadedLevelName);
	}

	[Fact]
	public void FinaleTakesOverWhenTheCharacterArrives()
	{
		Build.NewGame();
		health_controller health = Build.Script<health_controller>("character");
		startFinishStory start = Build.Script<startFinishStory>();
		start.character = health.gameObject;
		start.subtitles.SetActive(false);
		start.main_camera.SetActive(false);
		finishStoryLine story = Build.Script<finishStoryLine>();
		story.explosion.SetActive(false);
		// Five seconds before the character arrives leave the finale clock at 0 and health at 48.
		Frames(0.5f, 10);
		Assert.Equal(0, finishStoryLine.passed_time_);
		Assert.Equal(48, health_controller.health);
		// Arrival hides the gameplay UI, the cycle, the zoomed camera and the main audio, shows
		// subtitles and the main camera, and sets finish_story_play to 1.
		Touch(start.gameObject, health.gameObject);
		Assert.False(start.ui_elements.activeSelf || start.dayAndNight.activeSelf || start.zoomed_camera.activeSelf || start.main_audio_object.activeSelf);
		Assert.True(start.subtitles.activeSelf && start.main_camera.activeSelf);
		Assert.Equal(1, startFinishStory.finish_story_play);
		Frames(0.5f, 2);
		Assert.Equal("Lady Sophie :", story.character.guiText.text);
		Assert.Equal("Pic, you finally got here, save me my love!", story.content.guiText.text);
		// The camera shake is off at 40.5 seconds (81 frames) and on at 41. The explosion replaces
		// the platform by 50.5 seconds, and The end loads at 53.5 seconds with health still 48.
		Frames(0.5f, 79);
		Assert.False(story.camera_.animation.IsPlaying("shake camera"));
		Frame(0.5f);
		Assert.True(story.camera_.animation.IsPlaying("shake camera"));
		Frames(0.5f, 19);
		Assert.True(story.explosion.activeSelf);
		Assert.False(story.platform.activeSelf);
		Assert.Null(Application.loadedLevelName);
		Frames(0.5f, 6);
		Assert.Equal("The end", Application.loadedLevelName);
		Assert.Equal(48, health_controller.health);
	}
}
