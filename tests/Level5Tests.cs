using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class Level5Tests : GameTest
{
	[Fact]
	public void IroningAndPuttingAwayTheFourClothesEndsTheGame()
	{
		Level(5);
		Run("tap d1", "tap d2", "wait 2.2");
		Assert.Equal(-79, At("d1").eulerAngles.y);
		Assert.Equal(79, At("d2").eulerAngles.y);
		AssertAt("c1", 0.4f, -2.23f);
		for (int cloth = 1; cloth <= 4; cloth++)
		{
			Run("drag iron2 c" + cloth, "wait 1.2");
			AssertAt("iron2", cloth == 4 ? -9.989f : -3, -1.959f);
			Run("drag c" + cloth + " closet", "wait 1.2");
		}
		Run("wait 5");
		Assert.Equal(0, At("d1").eulerAngles.y);
		Assert.Equal(0, At("d2").eulerAngles.y);
		Assert.Contains("Chartboost asked for", Printed);
		Assert.Contains("sound yeee", Printed);
		AssertAt("rate", 1.74f, -2.19f);
		AssertAt("home", 0, -2.19f);
		AssertAt("replay", -1.74f, -2.19f);
	}

	[Fact]
	public void SecondTapOnADoorDoesNothingAndTheClothWaitsForBothDoors()
	{
		Level(5);
		Run("tap d1", "tap d1", "wait 2");
		Assert.Equal(1, GameManager.Instance.door);
		AssertAt("c1", 0, 0);
		Run("tap d2", "wait 2.2");
		AssertAt("c1", 0.4f, -2.23f);
	}

	static void SetAllProgress()
	{
		foreach (FieldInfo field in typeof(GameManager).GetFields(BindingFlags.Public | BindingFlags.Instance))
			field.SetValue(GameManager.Instance, field.FieldType == typeof(bool) ? (object)true : 1);
	}

	static void AssertNoProgress()
	{
		foreach (FieldInfo field in typeof(GameManager).GetFields(BindingFlags.Public | BindingFlags.Instance))
			Assert.Equal(Activator.CreateInstance(field.FieldType), field.GetValue(GameManager.Instance));
	}

	[Fact]
	public void HomeAndReplayClearAllProgressAndRateAsksTheRatingPage()
	{
		Level(5);
		Run("tap rate");
		Assert.Contains("rating page asked for", Printed);
		SetAllProgress();
		Run("tap home");
		AssertNoProgress();
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<mainmenu>());
		Level(5);
		SetAllProgress();
		Run("tap replay");
		AssertNoProgress();
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<scene1>());
	}
}
