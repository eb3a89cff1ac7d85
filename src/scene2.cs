/*
 * Runs a scripted, step-by-step sequence of tweens, sounds, sprite fades and button states, with
 * every object looked up by name through GameObject.Find. Each step either switches on the next
 * button, adds drag components at runtime, or hands control to the next step through Invoke with a
 * delay or an iTween "oncomplete" that calls a method by name on this GameObject. The first round
 * fades and spins c1 to c3, the middle stretch sets a dial with plus, minus and ok, and a second
 * round does the same with c5 to c7. Progress is kept in shared counters on GameManager.Instance
 * (mount, mount1, pls, mns) and in three static needle fields. Update runs alongside every step
 * and keeps ok switched off while the dial is at zero.
 */
using UnityEngine;

public class scene2 : MonoBehaviour
{
	/// <summary>
	/// Degrees the needle turns per plus step. plus sets os to ps times pls, so with -30 the needle
	/// goes to -30, -60 and -90 for one, two and three presses. The field is static, so its value
	/// outlives this object; Start and play both set it back.
	/// </summary>
	public static int ps;
	/// <summary>
	/// Degrees per accepted minus step. minus subtracts it from os, so with -30 each accepted press
	/// adds 30, for example taking os from -90 to -60.
	/// </summary>
	public static int ms;
	/// <summary>
	/// Z angle last sent to the needle by plus or minus. It starts at 0, and minus only moves it
	/// while it is below 0.
	/// </summary>
	public static int os;
	private void Start()
	{		

		TsAdsManager.InitializeAdmobInterstitial ();

		scene2.ps = -30;
		scene2.ms = -30;
		scene2.os = 0;
		// All of these buttons start switched off. Each is switched on later by the step just
		// before its turn.
		GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("plus").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("gol").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("gol2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("lid").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("olid").GetComponent<tk2dButton>().enabled = false;
		// Holds any tweens gol and c4 already carry. gol() and on() call iTween.Resume on these
		// same objects.
		iTween.Pause(GameObject.Find("gol"));
		iTween.Pause(GameObject.Find("c4"));
		// This ping-pong pulse on t keeps looping until toti pauses it.
		iTween.ScaleTo(GameObject.Find("t"), iTween.Hash(new object[]
		{
			"x",
			1.3f,
			"y",
			1.2f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
	}
	public void toti()
	{
		iTween.Pause(GameObject.Find("t"));
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("dsound").GetComponent<AudioSource>().Stop();
		GameObject.Find("t").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("pdrop").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("t").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		// Invoke and iTween's oncomplete both find their method by its string name. Renaming
		// step1, or any step named this way in this class, quietly breaks the chain at that point.
		base.Invoke("step1", 1f);
	}
	public void step1()
	{
		Debug.Log("Shirts  drag");
		// c1 to c3 get their ButtonEffect and s2_Drag1 only here, one second after toti.
		GameObject.Find("c1").AddComponent<ButtonEffect>();
		GameObject.Find("c2").AddComponent<ButtonEffect>();
		GameObject.Find("c3").AddComponent<ButtonEffect>();
		GameObject.Find("c1").AddComponent<s2_Drag1>();
		GameObject.Find("c2").AddComponent<s2_Drag1>();
		GameObject.Find("c3").AddComponent<s2_Drag1>();
	}
	/// <summary>
	/// step2, step3 and step4 all count on the single GameManager.Instance.mount counter, not one
	/// counter per object. rlid therefore runs on the third call across the three methods, in any
	/// order, for example step3, step2, step4. The counter goes back to 0 first, so a later round
	/// starts from zero. This method's own tweens still start after rlid is called.
	/// </summary>
	public void step2()
	{
		GameManager.Instance.mount++;
		if (GameManager.Instance.mount == 3)
		{
			GameManager.Instance.mount = 0;
			rlid();
		}
		// c1 shrinks to 0.5 by 0.7 over 0.9 s while RotateAdd spins it 2160 degrees, six full
		// turns, in one second.
		iTween.ScaleTo(GameObject.Find("c1"), iTween.Hash(new object[]
		{
			"x",
			0.5f,
			"y",
			0.7f,
			"time",
			0.9f,
			"easetype",
			iTween.EaseType.easeInBounce
		}));
		iTween.RotateAdd(GameObject.Find("c1"), iTween.Hash(new object[]
		{
			"Z",
			2160,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear
		}));
	}
	/// <summary>
	/// Same as step2, applied to c2 and sharing the same mount counter.
	/// </summary>
	public void step3()
	{
		GameManager.Instance.mount++;
		if (GameManager.Instance.mount == 3)
		{
			GameManager.Instance.mount = 0;
			rlid();
		}
		iTween.ScaleTo(GameObject.Find("c2"), iTween.Hash(new object[]
		{
			"x",
			0.5f,
			"y",
			0.7f,
			"time",
			0.9f,
			"easetype",
			iTween.EaseType.easeInBounce
		}));
		iTween.RotateAdd(GameObject.Find("c2"), iTween.Hash(new object[]
		{
			"Z",
			2160,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear
		}));
	}
	/// <summary>
	/// Same as step2, applied to c3 and sharing the same mount counter.
	/// </summary>
	public void step4()
	{
		GameManager.Instance.mount++;
		if (GameManager.Instance.mount == 3)
		{
			GameManager.Instance.mount = 0;
			rlid();
		}
		iTween.ScaleTo(GameObject.Find("c3"), iTween.Hash(new object[]
		{
			"x",
			0.5f,
			"y",
			0.7f,
			"time",
			0.9f,
			"easetype",
			iTween.EaseType.easeInBounce
		}));
		iTween.RotateAdd(GameObject.Find("c3"), iTween.Hash(new object[]
		{
			"Z",
			2160,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear
		}));
	}
	/// <summary>
	/// Hides c1 to c3 by setting their alpha to 0 and shows c4; nothing is moved. rlid1 follows one
	/// second later.
	/// </summary>
	public void rlid()
	{
		GameObject.Find("c1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("c2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("c3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("c4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		base.Invoke("rlid1", 1f);
	}
	public void rlid1()
	{
		// olid starts to pulse and its button is switched on. olid() switches that button off
		// again.
		iTween.ScaleTo(GameObject.Find("olid"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
		GameObject.Find("olid").GetComponent<tk2dButton>().enabled = true;
	}
	/// <summary>
	/// The button goes off before the two-second turn to Y -140. step5 then runs from the tween's
	/// oncomplete when the turn ends.
	/// </summary>
	public void olid()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("olid").GetComponent<tk2dButton>().enabled = false;
		iTween.RotateTo(GameObject.Find("olid"), iTween.Hash(new object[]
		{
			"Y",
			-140,
			"time",
			2f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"step5",
			"oncompletetarget",
			base.gameObject
		}));
	}
	/// <summary>
	/// Swaps clid in and olid out by alpha, then drops b1 to (-3.209, -2.412). step6 runs when b1
	/// lands.
	/// </summary>
	public void step5()
	{
		GameObject.Find("clid").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("olid").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.MoveTo(GameObject.Find("b1"), iTween.Hash(new object[]
		{
			"x",
			-3.209f,
			"y",
			-2.412f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			"step6",
			"oncompletetarget",
			base.gameObject
		}));
	}
	public void step6()
	{
		iTween.ScaleTo(GameObject.Find("gol"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
		GameObject.Find("gol").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}
	/// <summary>
	/// Resume releases the tweens on gol that Start paused. The rotation runs to z 90 at 80 degrees
	/// per second, but it is the one-second Invoke, not the rotation ending, that moves on.
	/// </summary>
	public void gol()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("gol").GetComponent<tk2dButton>().enabled = false;
		iTween.Resume(GameObject.Find("gol"));
		GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("gol"), iTween.Hash(new object[]
		{
			"z",
			90f,
			"speed",
			80f,
			"easeType",
			iTween.EaseType.linear
		}));
		base.Invoke("step1177", 1f);
	}
	/// <summary>
	/// Pause on gol halts every tween on that object, which covers both the step6 pulse and the
	/// rotation if they are still running. water2 grows over 2 s while step7 and step8 each wait 1
	/// s, so the lid button turns on just as water2 reaches full scale.
	/// </summary>
	public void step1177()
	{
		iTween.Pause(GameObject.Find("gol"));
		iTween.ScaleTo(GameObject.Find("water2"), iTween.Hash(new object[]
		{
			"x",
			1f,
			"y",
			1f,
			"time",
			2f,
			"easetype",
			iTween.EaseType.linear
		}));
		base.Invoke("step7", 1f);
	}
	/// <summary>
	/// Adds only one more second of delay before step8.
	/// </summary>
	public void step7()
	{
		base.Invoke("step8", 1f);
	}
	public void step8()
	{
		iTween.ScaleTo(GameObject.Find("lid"), iTween.Hash(new object[]
		{
			"x",
			1.2f,
			"y",
			1.2f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
		GameObject.Find("lid").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Arrowleft1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}
	/// <summary>
	/// Starts the bottle pulse and moves lid to (-9.71, 2.051). step9 runs when lid lands.
	/// </summary>
	public void lid()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("lid").GetComponent<tk2dButton>().enabled = false;
		iTween.ScaleTo(GameObject.Find("bottle"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
		iTween.MoveTo(GameObject.Find("lid"), iTween.Hash(new object[]
		{
			"x",
			-9.71f,
			"y",
			2.051f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			"step9",
			"oncompletetarget",
			base.gameObject
		}));
		GameObject.Find("Arrowleft1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}
	/// <summary>
	/// The bottle gets its s2_Drag1 only after lid has moved away.
	/// </summary>
	public void step9()
	{
		Debug.Log("bottle  drag ");
		GameObject.Find("bottle").AddComponent<s2_Drag1>();
		GameManager.Instance.p1 = true;
	}
	/// <summary>
	/// Tips the bottle to Z -90 in half a second. From here the chain runs step11, step12, step13,
	/// step14 through oncomplete callbacks and one Invoke.
	/// </summary>
	public void step10()
	{
		iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash(new object[]
		{
			"Z",
			-90,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"step11",
			"oncompletetarget",
			base.gameObject
		}));
	}
	/// <summary>
	/// an1 is shown and played while water1 fills over 2 s. The 2-second delay to step12 matches
	/// that fill, so both end together.
	/// </summary>
	public void step11()
	{
		GameObject.Find("an1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("an1").GetComponent<tk2dSpriteAnimator>().Play();
		iTween.ScaleTo(GameObject.Find("water1"), iTween.Hash(new object[]
		{
			"x",
			1f,
			"y",
			1f,
			"time",
			2f,
			"easetype",
			iTween.EaseType.linear
		}));
		base.Invoke("step12", 2f);
	}
	/// <summary>
	/// Hides and stops an1, then turns the bottle back to Z 0, which leads to step13.
	/// </summary>
	public void step12()
	{
		GameObject.Find("an1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("an1").GetComponent<tk2dSpriteAnimator>().Stop();
		iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash(new object[]
		{
			"Z",
			0,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"step13",
			"oncompletetarget",
			base.gameObject
		}));
	}
	/// <summary>
	/// The bottle moves to (-9.71, 1.77) while water1 shrinks to 0. Both take 1 s, and step14
	/// follows the bottle's landing.
	/// </summary>
	public void step13()
	{
		iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash(new object[]
		{
			"x",
			-9.71f,
			"y",
			1.77f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			"step14",
			"oncompletetarget",
			base.gameObject
		}));
		iTween.ScaleTo(GameObject.Find("water1"), iTween.Hash(new object[]
		{
			"x",
			0f,
			"y",
			0f,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear
		}));
	}
	/// <summary>
	/// The dial opens with only plus enabled; minus and ok wait for the first plus.
	/// </summary>
	public void step14()
	{
		iTween.ScaleTo(GameObject.Find("plus"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
		GameObject.Find("plus").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled = false;
	}
	/// <summary>
	/// pls is the net number of plus steps. Each plus also takes one off mns when it is above 0, so
	/// the two counters trade one for one. Example: from pls 0, one press gives pls 1 and os = -30
	/// * 1 = -30.
	/// </summary>
	public void plus()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameManager.Instance.pls++;
		if (GameManager.Instance.mns > 0)
		{
			GameManager.Instance.mns--;
		}
		// pls can only be 0 here if it was -1 before the increment.
		if (GameManager.Instance.pls == 0)
		{
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled = false;
		}
		// At one or two steps, all three buttons are on, minus and the bottle pulse, and the
		// needle turns to os in 0.1 s.
		if (GameManager.Instance.pls == 1)
		{
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled = true;
			iTween.ScaleTo(GameObject.Find("minus"), iTween.Hash(new object[]
			{
				"x",
				1.1f,
				"y",
				1.1f,
				"time",
				0.3f,
				"easetype",
				iTween.EaseType.easeInBounce,
				"loopType",
				iTween.LoopType.pingPong
			}));
			iTween.ScaleTo(GameObject.Find("bottle"), iTween.Hash(new object[]
			{
				"x",
				1.1f,
				"y",
				1.1f,
				"time",
				0.3f,
				"easetype",
				iTween.EaseType.easeInBounce,
				"loopType",
				iTween.LoopType.pingPong
			}));
			// os is recomputed from pls rather than stepped, so it falls back in line with the
			// count. For example, after minus has taken pls to 1 and os to -30, the next plus
			// gives pls 2 and os -60.
			scene2.os = scene2.ps * GameManager.Instance.pls;
			iTween.RotateTo(GameObject.Find("needle"), iTween.Hash(new object[]
			{
				"Z",
				scene2.os,
				"time",
				0.1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				base.gameObject
			}));
		}
		if (GameManager.Instance.pls == 2)
		{
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled = true;
			iTween.ScaleTo(GameObject.Find("minus"), iTween.Hash(new object[]
			{
				"x",
				1.1f,
				"y",
				1.1f,
				"time",
				0.3f,
				"easetype",
				iTween.EaseType.easeInBounce,
				"loopType",
				iTween.LoopType.pingPong
			}));
			iTween.ScaleTo(GameObject.Find("bottle"), iTween.Hash(new object[]
			{
				"x",
				1.1f,
				"y",
				1.1f,
				"time",
				0.3f,
				"easetype",
				iTween.EaseType.easeInBounce,
				"loopType",
				iTween.LoopType.pingPong
			}));
			scene2.os = scene2.ps * GameManager.Instance.pls;
			iTween.RotateTo(GameObject.Find("needle"), iTween.Hash(new object[]
			{
				"Z",
				scene2.os,
				"time",
				0.1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				base.gameObject
			}));
		}
		// The third notch is the top of the dial: plus is turned off here and dialAtTop()
		// repeats that, so pls never goes past 3 from this screen.
		if (GameManager.Instance.pls == 3)
		{
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled = true;
			iTween.Resume(GameObject.Find("plus"));
			// At three steps os is -30 * 3 = -90.
			scene2.os = scene2.ps * GameManager.Instance.pls;
			iTween.RotateTo(GameObject.Find("needle"), iTween.Hash(new object[]
			{
				"Z",
				scene2.os,
				"time",
				0.1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				base.gameObject
			}));
			this.dialAtTop();
		}
	}
	/// <summary>
	/// Applies the same button states as the pls == 3 branch of plus.
	/// </summary>
	private void dialAtTop()
	{
		GameObject.Find("plus").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled = true;
	}
	/// <summary>
	/// Turns plus and ok on and minus off. Update turns ok off again on any frame where mns is 3,
	/// and mns is 3 whenever minus calls this.
	/// </summary>
	private void dialAtZero()
	{
		GameObject.Find("plus").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled = true;
	}
	/// <summary>
	/// The opening check sets minus from the needle's Z scale and from os. A branch further down
	/// can switch minus back on.
	/// </summary>
	public void minus()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		if (GameObject.Find("needle").transform.localScale.z <= 1f || scene2.os > 0)
		{
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled = false;
		}
		else
		{
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled = true;
		}
		// mns rises with every press, while pls drops only down to 0.
		GameManager.Instance.mns++;
		if (GameManager.Instance.pls > 0)
		{
			GameManager.Instance.pls--;
		}
		// The branch is picked by mns, and each one needs os below 0. Trace from pls 3 and os -90:
		// the first minus gives mns 1, pls 2, os -60; the second gives mns 2, pls 1, os -30; the
		// third gives mns 3, pls 0, os 0 and calls dialAtZero.
		if (GameManager.Instance.mns == 1 && GameManager.Instance.pls >= 0 && scene2.os < 0)
		{
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled = true;
			iTween.Resume(GameObject.Find("plus"));
			// With ms at -30, subtracting it adds 30 degrees to os.
			scene2.os -= scene2.ms;
			iTween.RotateTo(GameObject.Find("needle"), iTween.Hash(new object[]
			{
				"Z",
				scene2.os,
				"time",
				0.1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				base.gameObject
			}));
		}
		if (GameManager.Instance.mns == 2 && GameManager.Instance.pls >= 0 && scene2.os < 0)
		{
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled = true;
			iTween.Resume(GameObject.Find("plus"));
			scene2.os -= scene2.ms;
			iTween.RotateTo(GameObject.Find("needle"), iTween.Hash(new object[]
			{
				"Z",
				scene2.os,
				"time",
				0.1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				base.gameObject
			}));
		}
		// If os is already 0 or above, no branch runs, and only the opening check has set the
		// minus button.
		if (GameManager.Instance.mns == 3 && GameManager.Instance.pls >= 0 && scene2.os < 0)
		{
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled = true;
			iTween.Resume(GameObject.Find("plus"));
			scene2.os -= scene2.ms;
			iTween.RotateTo(GameObject.Find("needle"), iTween.Hash(new object[]
			{
				"Z",
				scene2.os,
				"time",
				0.1f,
				"easetype",
				iTween.EaseType.linear,
				"oncomplete",
				string.Empty,
				"oncompletetarget",
				base.gameObject
			}));
			this.dialAtZero();
		}
	}
	/// <summary>
	/// Resets both counters to 0, pauses the pulses on plus, minus and ok, and switches all three
	/// off. Since pls is now 0, Update also keeps ok off. Only on is left enabled and pulsing, with
	/// Arrow5 shown.
	/// </summary>
	public void ok()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameManager.Instance.pls = 0;
		GameManager.Instance.mns = 0;
		iTween.Pause(GameObject.Find("plus"));
		iTween.Pause(GameObject.Find("minus"));
		iTween.Pause(GameObject.Find("ok"));
		GameObject.Find("plus").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("on").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
		iTween.ScaleTo(GameObject.Find("on"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
		GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}
	/// <summary>
	/// The drum turns at a set speed by -15000 degrees, far enough to keep turning until off()
	/// pauses it. The needle returns to 0 over five seconds, and only then does step15 lead to the
	/// off button.
	/// </summary>
	public void on()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("msound").GetComponent<AudioSource>().Play();
		iTween.Pause(GameObject.Find("on"));
		// Releases the tweens on c4 that Start paused; off() pauses them again.
		iTween.Resume(GameObject.Find("c4"));
		iTween.RotateAdd(GameObject.Find("c4"), iTween.Hash(new object[]
		{
			"z",
			-15000,
			"speed",
			20f,
			"easeType",
			iTween.EaseType.linear
		}));
		GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("jhaag").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		iTween.ScaleTo(GameObject.Find("jhaag"), iTween.Hash(new object[]
		{
			"x",
			1f,
			"y",
			1f,
			"time",
			2f,
			"easetype",
			iTween.EaseType.linear
		}));
		GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
		// The needle returns from os, for example -90, to 0 over five seconds. on and off both
		// stay disabled until step16, which comes one second after the needle arrives.
		iTween.RotateTo(GameObject.Find("needle"), iTween.Hash(new object[]
		{
			"Z",
			0,
			"time",
			5f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"step15",
			"oncompletetarget",
			base.gameObject
		}));
		// clocksound plays while the needle returns, and step16 stops it.
		GameObject.Find("clocksound").GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Stops msound, pauses c4 and the needle, hides Arrow6 and switches off the off button. step17
	/// follows 0.3 s later.
	/// </summary>
	public void off()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("msound").GetComponent<AudioSource>().Stop();
		iTween.Pause(GameObject.Find("off"));
		iTween.Pause(GameObject.Find("c4"));
		GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("needle"));
		base.Invoke("step17", 0.3f);
	}
	/// <summary>
	/// Adds a one-second pause between the needle reaching 0 and the off button turning on.
	/// </summary>
	public void step15()
	{
		base.Invoke("step16", 1f);
	}
	public void step16()
	{
		iTween.ScaleTo(GameObject.Find("off"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("clocksound").GetComponent<AudioSource>().Stop();
	}
	public void step17()
	{
		// ok, plus, minus and needle become children of clock, so the MoveTo below carries them
		// with it to (11.71, 0.849).
		GameObject.Find("ok").transform.parent = GameObject.Find("clock").transform;
		GameObject.Find("plus").transform.parent = GameObject.Find("clock").transform;
		GameObject.Find("minus").transform.parent = GameObject.Find("clock").transform;
		GameObject.Find("needle").transform.parent = GameObject.Find("clock").transform;
		iTween.MoveTo(GameObject.Find("clock"), iTween.Hash(new object[]
		{
			"x",
			11.71f,
			"y",
			0.849f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			base.gameObject
		}));
		iTween.ScaleTo(GameObject.Find("gol2"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
		// gol2 is switched on and shown by Arrow4; gol2() switches it off again.
		GameObject.Find("gol2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
	}
	/// <summary>
	/// Works like gol, except step1188 stops it after 1.5 s.
	/// </summary>
	public void gol2()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("gol2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.RotateTo(GameObject.Find("gol2"), iTween.Hash(new object[]
		{
			"z",
			90f,
			"speed",
			80f,
			"easeType",
			iTween.EaseType.linear
		}));
		base.Invoke("step1188", 1.5f);
	}
	public void step1188()
	{
		// Pauses every tween on gol2 and hides jhaag. water2 shrinks to 0 in 1 s, and step18 comes
		// 1.5 s later, half a second after water2 is empty.
		iTween.Pause(GameObject.Find("gol2"));
		GameObject.Find("jhaag").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.ScaleTo(GameObject.Find("water2"), iTween.Hash(new object[]
		{
			"x",
			0f,
			"y",
			0f,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear
		}));
		base.Invoke("step18", 1.5f);
	}
	/// <summary>
	/// Shows olid and hides clid, reversing step5's swap. c4 is hidden and c5 to c7 are shown, then
	/// olid turns back to Y 0, which leads to step19.
	/// </summary>
	public void step18()
	{
		GameObject.Find("clid").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("olid").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("c4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("c5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("c6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("c7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		iTween.RotateTo(GameObject.Find("olid"), iTween.Hash(new object[]
		{
			"Y",
			0,
			"time",
			2f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"step19",
			"oncompletetarget",
			base.gameObject
		}));
	}
	/// <summary>
	/// Pauses olid and gol2, then gives c5 to c7 their ButtonEffect and s2_Drag2.
	/// </summary>
	public void step19()
	{
		iTween.Pause(GameObject.Find("olid"));
		iTween.Pause(GameObject.Find("gol2"));
		Debug.Log("Shirts machine wali   drag");
		GameObject.Find("c5").AddComponent<ButtonEffect>();
		GameObject.Find("c6").AddComponent<ButtonEffect>();
		GameObject.Find("c7").AddComponent<ButtonEffect>();
		GameObject.Find("c5").AddComponent<s2_Drag2>();
		GameObject.Find("c6").AddComponent<s2_Drag2>();
		GameObject.Find("c7").AddComponent<s2_Drag2>();
	}
	/// <summary>
	/// step20, step21 and step22 share mount1 the same way step2 to step4 share mount, so the third
	/// call in any order runs rlidd. Here the object scales to 1 over 0.3 s instead of to 0.5 by
	/// 0.7.
	/// </summary>
	public void step20()
	{
		GameManager.Instance.mount1++;
		if (GameManager.Instance.mount1 == 3)
		{
			GameManager.Instance.mount1 = 0;
			rlidd();
		}
		iTween.ScaleTo(GameObject.Find("c5"), iTween.Hash(new object[]
		{
			"x",
			1f,
			"y",
			1f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeInBounce
		}));
		iTween.RotateAdd(GameObject.Find("c5"), iTween.Hash(new object[]
		{
			"Z",
			2160,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear
		}));
	}
	public void step21()
	{
		GameManager.Instance.mount1++;
		if (GameManager.Instance.mount1 == 3)
		{
			GameManager.Instance.mount1 = 0;
			rlidd();
		}
		iTween.ScaleTo(GameObject.Find("c6"), iTween.Hash(new object[]
		{
			"x",
			1f,
			"y",
			1f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeInBounce
		}));
		iTween.RotateAdd(GameObject.Find("c6"), iTween.Hash(new object[]
		{
			"Z",
			2160,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear
		}));
	}
	public void step22()
	{
		GameManager.Instance.mount1++;
		if (GameManager.Instance.mount1 == 3)
		{
			GameManager.Instance.mount1 = 0;
			rlidd();
		}
		iTween.ScaleTo(GameObject.Find("c7"), iTween.Hash(new object[]
		{
			"x",
			1f,
			"y",
			1f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeInBounce
		}));
		iTween.RotateAdd(GameObject.Find("c7"), iTween.Hash(new object[]
		{
			"Z",
			2160,
			"time",
			1f,
			"easetype",
			iTween.EaseType.linear
		}));
	}
	/// <summary>
	/// c5 to c7 are made children of b1, so rlidd1's move carries them along. rlidd1 runs one
	/// second later.
	/// </summary>
	public void rlidd()
	{
		GameObject.Find("c5").transform.parent = GameObject.Find("b1").transform;
		GameObject.Find("c6").transform.parent = GameObject.Find("b1").transform;
		GameObject.Find("c7").transform.parent = GameObject.Find("b1").transform;
		base.Invoke("rlidd1", 1f);
	}
	public void rlidd1()
	{
		// Moves b1 from (-3.209, -2.412), where step5 left it, to (-9.71, -2.41). next runs when
		// it lands.
		iTween.MoveTo(GameObject.Find("b1"), iTween.Hash(new object[]
		{
			"x",
			-9.71f,
			"y",
			-2.41f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			"next",
			"oncompletetarget",
			base.gameObject
		}));
	}
	/// <summary>
	/// Plays goodsound and the center particle system, then slides the object named next to (3.71,
	/// -2.32) and pulses it.
	/// </summary>
	public void next()
	{
		this.particles();
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash(new object[]
		{
			"x",
			3.71f,
			"y",
			-2.32f,
			"time",
			1f,
			"easeType",
			iTween.EaseType.easeOutBounce,
			"oncomplete",
			string.Empty,
			"oncompletetarget",
			base.gameObject
		}));
		iTween.ScaleTo(GameObject.Find("next"), iTween.Hash(new object[]
		{
			"x",
			1.1f,
			"y",
			1.1f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInBounce,
			"loopType",
			iTween.LoopType.pingPong
		}));
	}
	private void particles()
	{
		GameObject.Find("goodsound").GetComponent<AudioSource>().Play();
		GameObject.Find("center").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Static fields keep their values across scene loads, so they are set back to Start's values
	/// before Application.LoadLevel loads the scene at build index 3.
	/// </summary>
	private void play()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		scene2.ps = -30;
		scene2.ms = -30;
		scene2.os = 0;
		Application.LoadLevel(3);
	}
	/// <summary>
	/// Runs every frame. It forces landscape-left orientation and switches ok off while pls is 0 or
	/// mns is 3, overriding any button method that switched ok on since the last frame.
	/// </summary>
	private void Update()
	{
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		if (GameManager.Instance.pls == 0)
		{
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled = false;
		}
		if (GameManager.Instance.mns == 3)
		{
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled = false;
		}
	}
}
