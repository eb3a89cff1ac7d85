using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void IntroPlaysMusicAndBouncesInTitlePlayThenRate()
	{
		Run("wait 1.5");
		Assert.Contains("sound bgsound", Printed);
		AssertAt("text", -2.05f, 0.8781f);
		Assert.False(On("play"));
		Assert.False(On("rate"));
		Run("wait 2.5");
		AssertAt("play", -3.33f, -1.7175f);
		AssertAt("rate", -1.68f, -2.47f);
		Assert.True(On("play"));
		Assert.True(On("rate"));
	}

	[Fact]
	public void ButtonThatIsOffIgnoresATap()
	{
		Run("wait 1.5", "tap play", "wait 0.5");
		Assert.DoesNotContain("load level 1", Printed);
	}

	[Fact]
	public void PlayLoadsLevel1()
	{
		Run("wait 4", "tap play");
		Assert.NotNull(Object.FindObjectOfType<scene1>());
	}

	[Fact]
	public void RateAsksTheRatingPage()
	{
		Run("wait 4", "tap rate");
		Assert.Contains("rating page asked for", Printed);
	}

	[Fact]
	public void BackKeyPopupNoReturnsToTheMenuAndYesQuits()
	{
		Run("wait 4", "back");
		Assert.False(On("play"));
		Assert.False(On("rate"));
		Run("tap no", "wait 2");
		AssertAt("pop", 9, 0);
		Assert.True(On("play"));
		Assert.True(On("rate"));
		Run("back", "wait 2");
		AssertAt("pop", 0, 0);
		Run("tap yes");
		Assert.True(Player.quit);
		Assert.Contains("quit", Printed);
	}
}
