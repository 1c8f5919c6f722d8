using UnityEngine;
using Xunit;

public class PointsTests
{
	[Fact]
	public void EleventhYellowPointAddsTheBonus()
	{
		Build.NewGame();
		point_menager points = Build.Script<point_menager>("character");
		EngineHost.Frame(0.1f);
		for (int i = 0; i < 11; i++)
		{
			EngineHost.Touch(points.gameObject, new GameObject("point yellow"));
		}
		Assert.Equal(135, point_menager.points_var);
		Assert.Equal("135", points.points_text.text);
	}
}
