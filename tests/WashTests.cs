/*
 * Plays levels 2 and 3 of the wash through scripted presses, drags and waits, and tests the timer
 * dial on its own. Wash runs a whole level and checks its end state. The two level tests differ
 * only in whether the video ad is asked for and which scene loads next. Dial jumps a level
 * straight to the dial step, and Needle reads the needle angle after a short wait.
 */
using UnityEngine;
using Xunit;

public class WashTests : GameTest
{
	void Wash(int level)
	{
		Level(level);
		Run("wait 0.1");
		// Every button in the sequence must be off before the first press, so a button enabled too
		// early fails here with its name.
		foreach (string step in new[] { "olid", "gol", "lid", "plus", "minus", "ok", "on", "off", "gol2" }) Assert.False(On(step), step + " is on");
		Press("t");
		Run("wait 1.5", "drag c1 c4", "drag c2 c4", "drag c3 c4", "wait 1.5");
		Assert.Equal(1, GameObject.Find("c4").GetComponent<tk2dSprite>().color.a);
		Press("olid");
		Run("wait 3.5");
		Press("gol");
		Run("wait 3.5");
		Press("lid");
		Run("wait 1.5", "drag bottle water1", "wait 4.5");
		Press("plus");
		Press("ok");
		Press("on");
		Run("wait 6.5");
		// The drum turns 20 degrees a second through the wash and does not stop at a third of a turn.
		Assert.InRange(At("c4").eulerAngles.z, -140, -120);
		Press("off");
		Run("wait 0.5");
		Press("gol2");
		Run("wait 5.5", "drag c5 b1", "drag c6 b1", "drag c7 b1", "wait 3.5");
		AssertAt("b1", -9.71f, -2.41f);
		Assert.Contains("sound goodsound", Printed);
		Press("next");
	}

	[Fact]
	public void Level2WashRunsStepByStepThenNextLoadsLevel3()
	{
		Wash(2);
		Assert.DoesNotContain("Unity video ad", Printed);
		Assert.NotNull(Object.FindObjectOfType<scene3>());
	}

	[Fact]
	public void Level3WashEndsWithTheVideoAdThenNextLoadsLevel4()
	{
		Wash(3);
		Assert.Contains("Unity video ad asked for", Printed);
		Assert.NotNull(Object.FindObjectOfType<scene4>());
	}

	// The timer dial as the wash reaches it: the bottle is back and only plus is on.
	static void Dial(int level)
	{
		Level(level);
		Run("wait 0.1");
		// step14 is sent by name as a message, so renaming that method in the scene breaks these
		// tests without a compile error.
		GameObject.Find("scene" + level).SendMessage("step14");
	}

	static float Needle()
	{
		// Each reading comes 0.2 seconds after the last press.
		Run("wait 0.2");
		return At("needle").eulerAngles.z;
	}

	[Theory, InlineData(2), InlineData(3)]
	public void DialTurnsANotchAPressAndOkHandsOnToOn(int level)
	{
		Dial(level);
		Assert.False(On("minus"));
		Assert.False(On("ok"));
		Press("plus");
		// Each plus turns the needle 30 degrees, in negative z: one press gives -30, two give -60
		// and three give -90, where plus goes off.
		Assert.Equal(-30, Needle());
		Press("plus");
		Assert.Equal(-60, Needle());
		Press("plus");
		Assert.Equal(-90, Needle());
		Assert.False(On("plus"));
		Press("minus");
		Assert.Equal(-60, Needle());
		Press("ok");
		Assert.True(On("on"));
		Assert.False(On("plus"));
		Assert.False(On("minus"));
	}

	[Theory, InlineData(2), InlineData(3)]
	public void MinusNeverTurnsPastZeroAndOkNeedsANotch(int level)
	{
		Dial(level);
		Press("plus");
		Press("minus");
		Assert.Equal(0, Needle());
		Assert.False(On("ok"));
		Run("tap minus");
		Assert.Equal(0, Needle());
		Assert.False(On("minus"));
	}

	[Theory, InlineData(2), InlineData(3)]
	public void OkGoesOffAfterThreeMinusPresses(int level)
	{
		Dial(level);
		// Three notches up and three down bring the needle back to 0.
		Run("tap plus", "tap plus", "tap plus", "tap minus", "tap minus", "tap minus");
		Assert.Equal(0, Needle());
		Assert.False(On("ok"));
		Assert.False(On("minus"));
		Assert.True(On("plus"));
	}
}
