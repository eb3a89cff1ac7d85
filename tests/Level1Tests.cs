using UnityEngine;
using Xunit;

public class Level1Tests : GameTest
{
	static void SortClothes()
	{
		Level(1);
		Run("wait 3", "drag c1 b1", "drag c3 b1", "drag c4 b2", "drag c5 b2", "drag c6 b2");
	}

	[Fact]
	public void SortingTheFiveClothesBringsInTheAccessoryTray()
	{
		SortClothes();
		Assert.Contains("AdMob interstitial asked for", Printed);
		AssertAt("c1", -3.01f, -2.05f);
		Assert.Equal(0.5f, At("c1").localScale.x);
		Assert.Equal(2160, At("c1").eulerAngles.z);
		Run("wait 7");
		AssertAt("b1", -9.3104f, -2.379f);
		AssertAt("b2", 9.3104f, -2.379f);
		AssertAt("c1", -9.01f, -2.05f);
		AssertAt("b3", -3.81f, -2.54f);
		Assert.Equal(70, At("lid1").eulerAngles.z);
		Assert.Contains("Mark 1 drag", Printed);
	}

	[Fact]
	public void DropOffItsTraySendsTheItemBackAndRunsNoStep()
	{
		Level(1);
		Run("wait 3", "drag c1 5 5");
		AssertAt("c1", 0, 0);
		Assert.Equal(0, GameManager.Instance.mount);
		Run("drag c1 b1");
		Assert.Equal(1, GameManager.Instance.mount);
	}

	[Fact]
	public void AccessoriesFlyOntoTheTrayThenNextLoadsLevel2()
	{
		SortClothes();
		Run("wait 7", "drag mark purse", "wait 2");
		AssertAt("purse", -4.6884f, -2.019f);
		AssertAt("mark", -0.01f, -0.26f);
		Run("drag mark pen", "wait 2", "drag mark ring", "wait 4");
		AssertAt("b3", -9.81f, -2.54f);
		AssertAt("ring", -10.92f, -1.6f);
		Assert.Contains("sound nicesound", Printed);
		Assert.Contains("particles center", Printed);
		AssertAt("next", 3.71f, -2.32f);
		Run("tap next");
		Assert.NotNull(Object.FindObjectOfType<scene2>());
	}

	[Fact]
	public void MarkOnThePenBeforeItsTurnGoesBack()
	{
		SortClothes();
		Run("wait 7");
		At("pen").position = new Vector3(-5, -1.56f, 0);
		Run("drag mark pen");
		AssertAt("mark", 0, 0);
		Assert.Equal(0, GameManager.Instance.gount);
	}
}
