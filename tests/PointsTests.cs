/*
 * Covers scoring, pickups, the gem market and gem persistence through contacts and clicks on
 * freshly built objects. Score, gems and the market state live in static fields, so tests set and
 * read them directly.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.EngineHost;

public class PointsTests
{
	[Fact]
	public void EleventhYellowPointAddsTheBonus()
	{
		Build.NewGame();
		point_menager points = Build.Script<point_menager>("character");
		Frame(0.1f);
		// Eleven yellow point contacts are expected to total 135, and the score text shows the
		// same number.
		for (int i = 0; i < 11; i++)
		{
			Touch(points.gameObject, new GameObject("point yellow"));
		}
		Assert.Equal(135, point_menager.points_var);
		Assert.Equal("135", points.points_text.text);
	}

	[Fact]
	public void PickupsAddTheirValuesAndLeaveOnContact()
	{
		Build.NewGame();
		PointPickup pickup = Build.Script<PointPickup>("character");
		string[] colours = { "point yellow", "point green", "point blue", "point red" };
		// One pickup of each colour sums to 310, and every pickup object is gone after its
		// contact.
		foreach (string colour in colours)
		{
			Touch(pickup.gameObject, Build.Script<DestroyOnCollision>(colour).gameObject);
		}
		Assert.Equal(310, point_menager.points_var);
		Assert.DoesNotContain(LiveObjects, o => o.name.StartsWith("point"));
		GameObject kept = Build.Script<DestroyOnCollision>("point red").gameObject;
		// A point survives a plain platform contact but is removed by an object named lose
		// platform.
		Touch(kept, new GameObject("platform"));
		Assert.Contains(kept, LiveObjects);
		Touch(kept, new GameObject("lose platform"));
		Assert.DoesNotContain(kept, LiveObjects);
	}

	[Fact]
	public void GemMarketOpensOnItsPlatformAndSellsGems()
	{
		Build.NewGame();
		detectColisionWithGemPlatform detect = Build.Script<detectColisionWithGemPlatform>("character");
		onClick market = Build.Script<onClick>();
		market_close close = Build.Script<market_close>();
		gem_controller seller = Build.Script<gem_controller>();
		detect.market.SetActive(false);
		market.OpenPanel.SetActive(false);
		Frame(0.1f);
		// The market panel follows the platform: shown on gem platform and hidden on any other,
		// and no longer shown once market_is_open is 1.
		Touch(detect.gameObject, new GameObject("gem platform"));
		Assert.True(detect.market.activeSelf);
		Touch(detect.gameObject, new GameObject("platform"));
		Assert.False(detect.market.activeSelf);
		Click(market.gameObject);
		Assert.Equal(1, onClick.market_is_open);
		Assert.True(market.OpenPanel.activeSelf);
		Assert.False(market.ClosedPanel.activeSelf);
		Touch(detect.gameObject, new GameObject("gem platform"));
		Assert.False(detect.market.activeSelf);
		// A second click toggles market_is_open back to 0 and shows the closed panel.
		Click(market.gameObject);
		Assert.Equal(0, onClick.market_is_open);
		Assert.True(market.ClosedPanel.activeSelf);
		onClick.market_is_open = 1;
		Click(close.gameObject);
		Assert.Equal(0, onClick.market_is_open);
		// Buying a gem takes 2000 points: 2150 leaves 150. With 1999 the purchase fails and the
		// points text shows 1999.
		point_menager.points_var = 2150;
		Click(seller.gameObject);
		Assert.Equal(1, gemsMainScript.gems);
		Assert.Equal(150, point_menager.points_var);
		Assert.Equal("Owning 1 gems", seller.gems.text);
		point_menager.points_var = 1999;
		Click(seller.gameObject);
		Frame(0.1f);
		Assert.Equal(1, gemsMainScript.gems);
		Assert.Equal("1999", seller.cube_points.text);
	}

	[Fact]
	public void GemsAreKeptOnlyWhenTheLoadFlagIsSet()
	{
		Build.NewGame();
		gemsMainScript.gems = 3;
		// A flag of 1 keeps the existing gem count and is cleared to 0, so the next script start
		// without it resets gems to 0.
		PlayerPrefs.SetInt("resetSomeShit_1", 1);
		Build.Script<gemsMainScript>();
		Frame(0.1f);
		Assert.Equal(3, gemsMainScript.gems);
		Assert.Equal(0, PlayerPrefs.GetInt("resetSomeShit_1"));
		Build.Script<gemsMainScript>();
		Frame(0.1f);
		Assert.Equal(0, gemsMainScript.gems);
	}
}
