using UnityEngine;
using Xunit;

public class Level4Tests : GameTest
{
	[Fact]
	public void HangingTheSixClothesDripsEachAndNextLoadsLevel5()
	{
		Level(4);
		Run("wait 2.2");
		for (int cloth = 1; cloth <= 6; cloth++)
		{
			Run("drag c" + cloth + " rope", "wait 1.2");
			Assert.Contains("particles pd" + cloth * 2, Printed);
			if (cloth < 6) Assert.Single(GameObject.Find("c" + (cloth + 1)).GetComponents<s4_Drag1>());
		}
		Run("wait 1");
		AssertAt("b1", -9, -2.379f);
		Assert.Contains("sound wellsound", Printed);
		AssertAt("next", 3.71f, -2.32f);
		Run("tap next");
		Assert.NotNull(Object.FindObjectOfType<scene5>());
	}

	[Fact]
	public void CloudsDriftRightAtAUnitASecondAndStartAgainFromTheLeft()
	{
		Level(4);
		Run("wait 6.5");
		float x = At("cloud1").position.x;
		Assert.InRange(x, -5.8f, -5f);
		Run("wait 1");
		Assert.InRange(At("cloud1").position.x - x, 0.95f, 1.05f);
	}
}
