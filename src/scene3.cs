/*
 * Runs one scene as a chain of timed steps, each animating objects found by name and then enabling
 * the next button or starting the next step through Invoke, an iTween oncomplete callback or drag
 * components it adds. Items c1–c3 become draggable, and three calls of step2–step4 together lead
 * to the lid and gol; after the bottle pours, plus and minus set a dial whose needle angle is kept
 * in os, ok arms on, and on runs the needle back to 0 while c4 spins. off, gol2 and the lid
 * closing lead to a second round of draggable items c5–c7, counted through step20–step22 and
 * ending at next. The counters mount, mount1, pls and mns live on GameManager.Instance rather than
 * in this class, and Update keeps ok disabled whenever pls is 0 or mns is 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class scene3 : MonoBehaviour {
	/// <summary>
	/// Needle degrees per plus press; plus sets os to ps times pls, so with -30 the three presses
	/// give -30, -60 and -90.
	/// </summary>
	public static int ps;
	/// <summary>
	/// Degrees per minus press; minus subtracts it from os, so with -30 each press turns the needle
	/// 30 degrees back toward 0.
	/// </summary>
	public static int ms;
	/// <summary>
	/// Current needle Z angle in degrees: 0 at rest and negative while the dial is set. on later
	/// rotates the needle from this angle back to 0.
	/// </summary>
	public static int os;

	/// <summary>
	/// Static fields keep their values across scene loads, so they are reset here before any button
	/// is usable. All buttons except t start disabled, and each is enabled later by the step before
	/// it.
	/// </summary>
	private void Start () {

		ps=-30;
		ms=-30;
		os=0;
		// GameObject.Find returns only active objects, so every named object must be active in the
		// scene or the GetComponent call after it throws a NullReferenceException.
		GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("plus").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("gol").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("gol2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("lid").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("olid").GetComponent<tk2dButton>().enabled = false;
		// gol() and on() later call iTween.Resume on these same two objects.
		iTween.Pause(GameObject.Find("gol"));
		iTween.Pause(GameObject.Find("c4"));
		// pingPong looping makes t pulse until toti pauses it.
		iTween.ScaleTo(GameObject.Find("t"),iTween.Hash("x",1.3f,"y",1.2f,"time",0.5f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));
	}
	/// <summary>
	/// Handler for t, which starts the sequence. It stops the pulse, sound and particles, plays t's
	/// sprite animation and hides Arrow2 by setting alpha to 0, the way this class shows and hides
	/// every sprite.
	/// </summary>
	public void toti(){

		iTween.Pause(GameObject.Find("t"));
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("dsound").GetComponent<AudioSource>().Stop();
		GameObject.Find("t").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("pdrop").GetComponent<ParticleSystem>().Stop ();
		GameObject.Find("t").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		// Invoke finds the method by its string name, so renaming step1 or any other step target
		// breaks the chain without a compile error; the same holds for iTween oncomplete names.
		Invoke("step1",1.0f);
	}
	/// <summary>
	/// AddComponent adds a new instance on each call, so running step1 twice would give each item
	/// two ButtonEffect and two s3_Drag1 components.
	/// </summary>
	public void step1(){
		Debug.Log("Shirts  drag");
		GameObject.Find("c1").AddComponent<ButtonEffect>();
		GameObject.Find("c2").AddComponent<ButtonEffect>();
		GameObject.Find("c3").AddComponent<ButtonEffect>();
		GameObject.Find("c1").AddComponent<s3_Drag1>();
		GameObject.Find("c2").AddComponent<s3_Drag1>();
		GameObject.Find("c3").AddComponent<s3_Drag1>();
	}
	/// <summary>
	/// Counts one placed item in GameManager.Instance.mount. step3 and step4 do the same for c2 and
	/// c3, so the third call of any of the three, in any order, triggers rlid.
	/// </summary>
	public	void step2(){
		GameManager.Instance.mount++;
		// The counter returns to 0 before rlid runs. rlid hides c1–c3 at once, so the third item's
		// shrink and spin below play while it is already invisible.
		if(GameManager.Instance.mount==3){

			GameManager.Instance.mount=0;
			rlid();
		}
		iTween.ScaleTo(GameObject.Find("c1"),iTween.Hash("x",0.5f,"y",0.7f,"time",0.9f,"easetype",iTween.EaseType.easeInBounce));
		// 2160 degrees is six full turns in 1 second, while the item shrinks to 0.5 by 0.7 over
		// 0.9 seconds.
		iTween.RotateAdd(GameObject.Find("c1"),iTween.Hash("Z",2160,"time",1.0f,"easetype",iTween.EaseType.linear));
	}
	public	void step3(){
		GameManager.Instance.mount++;
		if(GameManager.Instance.mount==3){
			
			GameManager.Instance.mount=0;
			rlid();
		}
		iTween.ScaleTo(GameObject.Find("c2"),iTween.Hash("x",0.5f,"y",0.7f,"time",0.9f,"easetype",iTween.EaseType.easeInBounce));
		iTween.RotateAdd(GameObject.Find("c2"),iTween.Hash("Z",2160,"time",1.0f,"easetype",iTween.EaseType.linear));
	}
	public	void step4(){
		GameManager.Instance.mount++;
		if(GameManager.Instance.mount==3){

			GameManager.Instance.mount=0;
			rlid();
		}
		iTween.ScaleTo(GameObject.Find("c3"),iTween.Hash("x",0.5f,"y",0.7f,"time",0.9f,"easetype",iTween.EaseType.easeInBounce));
		iTween.RotateAdd(GameObject.Find("c3"),iTween.Hash("Z",2160,"time",1.0f,"easetype",iTween.EaseType.linear));
	}
	/// <summary>
	/// Swaps the three loose items for the single c4 sprite by alpha, then waits 1 second before
	/// rlid1 enables olid.
	/// </summary>
	public	void rlid (){
		GameObject.Find("c1").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		GameObject.Find("c2").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		GameObject.Find("c3").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		GameObject.Find("c4").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
		Invoke("rlid1",1.0f);
	}
	/// <summary>
	/// The pulse keeps looping until step19 pauses olid's tweens.
	/// </summary>
	public	void rlid1(){
		iTween.ScaleTo(GameObject.Find("olid"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));

		GameObject.Find("olid").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Handler for olid. The button is disabled before the 2-second turn to Y -140 so a second
	/// click cannot start another turn; step5 runs when the turn ends.
	/// </summary>
	public void olid(){

		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("olid").GetComponent<tk2dButton>().enabled=false;
		iTween.RotateTo(GameObject.Find("olid"),iTween.Hash("Y",-140,"time",2.0f,"easetype",iTween.EaseType.linear ,"oncomplete","step5" ,"oncompletetarget" ,gameObject));
	}
	/// <summary>
	/// Shows clid in place of olid, then drops b1 into place with a bounce; step6 follows the move.
	/// </summary>
	public void step5(){
			GameObject.Find("clid").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("olid").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

		iTween.MoveTo (GameObject.Find ("b1"), iTween.Hash ("x", -3.209f, "y", -2.412f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce,"oncomplete" ,"step6" ,"oncompletetarget" ,gameObject));						
	}
	/// <summary>
	/// Arms gol with a pulse, its button and Arrow3.
	/// </summary>
	public void step6(){
		iTween.ScaleTo(GameObject.Find("gol"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));

		GameObject.Find("gol").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
	}
	/// <summary>
	/// Handler for gol. It turns gol toward Z 90 at speed 80, and step1177 pauses it 1 second later
	/// at whatever angle it has reached.
	/// </summary>
	public void gol(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("gol").GetComponent<tk2dButton>().enabled=false;
		iTween.Resume(GameObject.Find("gol"));

		GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		iTween.RotateTo(GameObject.Find("gol"),iTween.Hash("z",90f,"speed",80f,"easeType",iTween.EaseType.linear));

		Invoke("step1177",1.0f);
	}
	/// <summary>
	/// Grows water2 to full size over 2 seconds. step7 and step8 each wait one more second, so lid
	/// is armed about 2 seconds after this.
	/// </summary>
	public void step1177(){
		iTween.Pause(GameObject.Find("gol"));
		iTween.ScaleTo(GameObject.Find("water2"),iTween.Hash("x",1.0f,"y",1.0f,"time",2.0f,"easetype",iTween.EaseType.linear ));
		Invoke("step7",1.0f);
	}
	/// <summary>
	/// Only a 1-second delay between step1177 and step8.
	/// </summary>
	public void step7(){


		Invoke("step8",1.0f);
	}
	public void step8(){
		iTween.ScaleTo(GameObject.Find("lid"),iTween.Hash("x",1.2f,"y",1.2f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));

		GameObject.Find("lid").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Arrowleft1").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
	}
	/// <summary>
	/// Handler for lid. It moves the lid aside to (-9.71, 2.051) and starts the bottle pulse; step9
	/// runs when the move ends.
	/// </summary>
	public void lid(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("lid").GetComponent<tk2dButton>().enabled=false;
		iTween.ScaleTo(GameObject.Find("bottle"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));
		iTween.MoveTo(GameObject.Find("lid"),iTween.Hash("x",-9.71f,"y",2.051f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete" ,"step9" ,"oncompletetarget" ,gameObject));					
		GameObject.Find("Arrowleft1").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
	}

	/// <summary>
	/// Makes the bottle draggable and sets GameManager.Instance.p1. The pour itself starts in
	/// step10, not here.
	/// </summary>
	public void step9(){
		Debug.Log ("bottle  drag ");
			

		GameObject.Find("bottle").AddComponent<s3_Drag1>();
		GameManager.Instance.p1=true;
	}

	/// <summary>
	/// Tips the bottle to Z -90 in 0.5 seconds; step11 runs once it has turned.
	/// </summary>
	public void step10(){
		iTween.RotateTo(GameObject.Find("bottle"),iTween.Hash("Z", -90 ,"time",0.5f,"easetype",iTween.EaseType.linear,"oncomplete" ,"step11" ,"oncompletetarget" ,gameObject));					

	}
	public void step11(){
		GameObject.Find("an1").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
		GameObject.Find("an1").GetComponent<tk2dSpriteAnimator>().Play();	
		iTween.ScaleTo(GameObject.Find("water1"),iTween.Hash("x",1.0f,"y",1.0f,"time",2.0f,"easetype",iTween.EaseType.linear ));
		// The 2-second delay matches the 2-second water1 grow, so step12 stops the pour animation
		// as the water reaches full size.
		Invoke("step12",2.0f);


	}
	/// <summary>
	/// Hides and stops an1, then turns the bottle back upright to Z 0; step13 follows.
	/// </summary>
	public void step12(){
		GameObject.Find("an1").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		GameObject.Find("an1").GetComponent<tk2dSpriteAnimator>().Stop();
		iTween.RotateTo(GameObject.Find("bottle"),iTween.Hash("Z",0 ,"time",0.5f,"easetype",iTween.EaseType.linear,"oncomplete" ,"step13" ,"oncompletetarget" ,gameObject));					

	}
	/// <summary>
	/// Moves the bottle to (-9.71, 1.77) and empties water1 over 1 second; step14 runs after the
	/// move.
	/// </summary>
	public void step13(){

		iTween.MoveTo(GameObject.Find("bottle"),iTween.Hash("x",-9.71f,"y",1.77f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete" ,"step14" ,"oncompletetarget" ,gameObject));					
		iTween.ScaleTo(GameObject.Find("water1"),iTween.Hash("x",0f,"y",0f,"time",1f,"easetype",iTween.EaseType.linear ));

	}
	/// <summary>
	/// Opens the dial with only plus enabled; minus and ok stay off at a count of 0.
	/// </summary>
	public void step14(){

		iTween.ScaleTo(GameObject.Find("plus"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));
		GameObject.Find("plus").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled=false;
	}
	/// <summary>
	/// Handler for plus. Each press raises pls and lowers mns if it is above 0; the needle angle is
	/// then recomputed from pls instead of being adjusted step by step.
	/// </summary>
	public void plus(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameManager.Instance.pls++;
		if(GameManager.Instance.mns>0){
			GameManager.Instance.mns--;
		}
		if(GameManager.Instance.pls==0){
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled=false;
		}
		if (GameManager.Instance.pls == 1) {
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled=true;

			iTween.ScaleTo(GameObject.Find("minus"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));
			iTween.ScaleTo(GameObject.Find("bottle"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));

			// Example: with ps at -30, a second press gives pls 2 and os -60, and the needle turns
			// to -60 in 0.1 seconds.
			os=ps*(GameManager.Instance.pls);
			iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("Z",os ,"time",0.1f,"easetype",iTween.EaseType.linear,"oncomplete" ,"",	"oncompletetarget" ,gameObject));					

		}
		if (GameManager.Instance.pls == 2) {
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled=true;
			iTween.ScaleTo(GameObject.Find("minus"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));
			iTween.ScaleTo(GameObject.Find("bottle"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));
			os=ps*(GameManager.Instance.pls);
			iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("Z",os ,"time",0.1f,"easetype",iTween.EaseType.linear,"oncomplete" ,"",	"oncompletetarget" ,gameObject));					

		}
		// The third plus press is the top of the dial. plus is disabled here and dialAtTop repeats
		// that, so the count cannot pass 3 through this button.
		if (GameManager.Instance.pls == 3) {
			
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled=false;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled=true;
			iTween.Resume(GameObject.Find("plus"));

			os=ps*(GameManager.Instance.pls);
			iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("Z",os ,"time",0.1f,"easetype",iTween.EaseType.linear,"oncomplete" ,"",	"oncompletetarget" ,gameObject));					
			dialAtTop ();

		}



	}
	/// <summary>
	/// Button state at the top of the dial: plus off, minus and ok on.
	/// </summary>
	void dialAtTop(){
		GameObject.Find("plus").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// Button state at zero: plus on and minus off. ok is set on here, but Update turns it off
	/// again because mns is 3 whenever this runs.
	/// </summary>
	void dialAtZero(){
		GameObject.Find("plus").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// Handler for minus. Unlike plus, it moves the needle by subtracting ms from os instead of
	/// recomputing from a count.
	/// </summary>
	public void minus(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();

		// Sets minus from the needle's Z scale and the sign of os before the counters change; any
		// branch below can turn it back on.
		if(GameObject.Find("needle").transform.localScale.z<=1 || os>0){
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled=false;
		}else{
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled=true;
		}
		// mns rises on every press, even when os is already 0 and no branch below moves the
		// needle.
		GameManager.Instance.mns++;

		if(GameManager.Instance.pls>0){
			GameManager.Instance.pls--;
		}

		// Example: after three plus presses (pls 3, os -90), one press gives mns 1, pls 2 and os
		// -60. Two more give mns 3, pls 0 and os 0, and the third branch calls dialAtZero.
		if (GameManager.Instance.mns == 1 && GameManager.Instance.pls>=0 && os<0) {

			GameObject.Find("plus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled=true;
			iTween.Resume(GameObject.Find("plus"));

				os-=ms;

			iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("Z",os ,"time",0.1f,"easetype",iTween.EaseType.linear,"oncomplete" ,"",	"oncompletetarget" ,gameObject));					

		}

		if (GameManager.Instance.mns == 2 && GameManager.Instance.pls>=0 && os<0) {
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled=true;
			iTween.Resume(GameObject.Find("plus"));

				os-=ms;

			iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("Z",os ,"time",0.1f,"easetype",iTween.EaseType.linear,"oncomplete" ,"",	"oncompletetarget" ,gameObject));					

		}
		if (GameManager.Instance.mns == 3 && GameManager.Instance.pls>=0 && os<0) {
			GameObject.Find("plus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("minus").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled=true;
			iTween.Resume(GameObject.Find("plus"));

				os-=ms;

			iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("Z",os ,"time",0.1f,"easetype",iTween.EaseType.linear,"oncomplete" ,"",	"oncompletetarget" ,gameObject));					

			dialAtZero ();

		}
	}
	/// <summary>
	/// Handler for ok. It clears both counters but keeps os, which on later turns back to 0. The
	/// dial buttons are paused and disabled, and on is armed with Arrow5.
	/// </summary>
	public void ok(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();

		GameManager.Instance.pls=0;
		GameManager.Instance.mns=0;

		iTween.Pause(GameObject.Find("plus"));
		iTween.Pause(GameObject.Find("minus"));
		iTween.Pause(GameObject.Find("ok"));

		GameObject.Find("plus").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("minus").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("ok").GetComponent<tk2dButton>().enabled=false;

		GameObject.Find("on").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("off").GetComponent<tk2dButton>().enabled=false;
		iTween.ScaleTo(GameObject.Find("on"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));

		GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
	}
	/// <summary>
	/// Handler for on. It resumes c4, which Start paused, before adding its spin, and disables both
	/// on and off so nothing can be pressed during the run.
	/// </summary>
	public void on(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("msound").GetComponent<AudioSource>().Play();
		iTween.Pause(GameObject.Find("on"));
		iTween.Resume (GameObject.Find ("c4"));
		// The turn of -15000 degrees at speed 20 spins the drum far longer than the 5-second
		// needle run. off has to pause c4 explicitly.
		iTween.RotateAdd(GameObject.Find ("c4"),iTween.Hash("z",-15000,"speed",20f,"easeType",iTween.EaseType.linear));

		GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		GameObject.Find("jhaag").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		iTween.ScaleTo(GameObject.Find("jhaag"),iTween.Hash("x",1.0f,"y",1.0f,"time",2.0f,"easetype",iTween.EaseType.linear ));
		GameObject.Find("on").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("off").GetComponent<tk2dButton>().enabled=false;
		// The needle returns from os to 0 in 5 seconds whatever os is, so -90 turns at 18 degrees
		// per second and -30 at 6; step15 runs at the end.
		iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("Z",0 ,"time",5f,"easetype",iTween.EaseType.linear,"oncomplete" ,"step15" ,"oncompletetarget" ,gameObject));					
		GameObject.Find("clocksound").GetComponent<AudioSource>().Play();

	}
	/// <summary>
	/// Handler for off. It stops the motor sound, pauses c4's spin and the needle, then runs step17
	/// after 0.3 seconds.
	/// </summary>
	public void off(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("msound").GetComponent<AudioSource>().Stop();
		iTween.Pause(GameObject.Find("off"));
		iTween.Pause (GameObject.Find ("c4"));
		GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		GameObject.Find("off").GetComponent<tk2dButton>().enabled=false;
		iTween.Pause(GameObject.Find("needle"));
		Invoke("step17",0.3f);

	}
	/// <summary>
	/// Only a 0.3-second delay after the needle reaches 0.
	/// </summary>
	public void step15(){
		Invoke("step16",0.3f);
	}
	/// <summary>
	/// Arms off and stops the clock sound that on started.
	/// </summary>
	public void step16(){
		iTween.ScaleTo(GameObject.Find("off"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));

		GameObject.Find("off").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
		GameObject.Find("clocksound").GetComponent<AudioSource>().Stop();
	}
	/// <summary>
	/// Reparents the dial parts under clock so the single MoveTo below carries them along; they
	/// must be parented before the move starts or they stay behind.
	/// </summary>
	public void step17(){
		GameObject.Find("ok").transform.parent=GameObject.Find("clock").transform;
		GameObject.Find("plus").transform.parent=GameObject.Find("clock").transform;
		GameObject.Find("minus").transform.parent=GameObject.Find("clock").transform;
		GameObject.Find("needle").transform.parent=GameObject.Find("clock").transform;
		iTween.MoveTo(GameObject.Find("clock"),iTween.Hash("x",11.71f,"y",0.849f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete" ,"" ,"oncompletetarget" ,gameObject));					
		iTween.ScaleTo(GameObject.Find("gol2"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));
		GameObject.Find("gol2").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);

	}
	/// <summary>
	/// Handler for gol2, working like gol: it turns toward Z 90 at speed 80, and step1188 pauses it
	/// 1.5 seconds later.
	/// </summary>
	public void gol2(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("gol2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		iTween.RotateTo(GameObject.Find("gol2"),iTween.Hash("z",90f,"speed",80f,"easeType",iTween.EaseType.linear));

		Invoke("step1188",1.5f);
	}
	/// <summary>
	/// Hides jhaag and empties water2 over 1 second, then waits 1.5 seconds for step18.
	/// </summary>
	public void step1188(){
		iTween.Pause(GameObject.Find("gol2"));
		GameObject.Find("jhaag").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		iTween.ScaleTo(GameObject.Find("water2"),iTween.Hash("x",0f,"y",0f,"time",1f,"easetype",iTween.EaseType.linear ));
		Invoke("step18",1.5f);
	}
	/// <summary>
	/// Swaps clid back to olid and c4 for the three items c5–c7, then turns olid back to Y 0 over 2
	/// seconds; step19 runs at the end.
	/// </summary>
	public void step18(){
		GameObject.Find("clid").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("olid").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("c4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("c5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("c6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("c7").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		iTween.RotateTo(GameObject.Find("olid"),iTween.Hash("Y",0,"time",2.0f,"easetype",iTween.EaseType.linear ,"oncomplete","step19" ,"oncompletetarget" ,gameObject));

	}
	/// <summary>
	/// Pausing olid and gol2 also stops the looping pulses that rlid1 and step17 started on them.
	/// </summary>
	public void step19(){
		iTween.Pause(GameObject.Find("olid"));
		iTween.Pause(GameObject.Find("gol2"));
		Debug.Log("Shirts machine wali   drag");
		GameObject.Find("c5").AddComponent<ButtonEffect>();
		GameObject.Find("c6").AddComponent<ButtonEffect>();
		GameObject.Find("c7").AddComponent<ButtonEffect>();
		GameObject.Find("c5").AddComponent<s3_Drag2>();
		GameObject.Find("c6").AddComponent<s3_Drag2>();
		GameObject.Find("c7").AddComponent<s3_Drag2>();
	}
	/// <summary>
	/// Same pattern as step2 but counted in mount1, so the two rounds keep separate counters; here
	/// the item grows to 1.3 instead of shrinking.
	/// </summary>
	public	void step20(){
		GameManager.Instance.mount1++;
		if(GameManager.Instance.mount1==3){
			GameManager.Instance.mount1=0;
			rlidd();
		}

		iTween.ScaleTo(GameObject.Find("c5"),iTween.Hash("x",1.3f,"y",1.3f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce));
		iTween.RotateAdd(GameObject.Find("c5"),iTween.Hash("Z",2160,"time",1.0f,"easetype",iTween.EaseType.linear));
	}
	public	void step21(){
		GameManager.Instance.mount1++;
		if(GameManager.Instance.mount1==3){
			GameManager.Instance.mount1=0;
			rlidd();
		}

		iTween.ScaleTo(GameObject.Find("c6"),iTween.Hash("x",1.3f,"y",1.3f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce));
		iTween.RotateAdd(GameObject.Find("c6"),iTween.Hash("Z",2160,"time",1.0f,"easetype",iTween.EaseType.linear));
	}
	public	void step22(){
		GameManager.Instance.mount1++;
		if(GameManager.Instance.mount1==3){
			GameManager.Instance.mount1=0;
			rlidd();
		}
		iTween.ScaleTo(GameObject.Find("c7"),iTween.Hash("x",1.3f,"y",1.3f,"time",0.3f,"easetype",iTween.EaseType.easeInBounce));
		iTween.RotateAdd(GameObject.Find("c7"),iTween.Hash("Z",2160,"time",1.0f,"easetype",iTween.EaseType.linear));
	}
	/// <summary>
	/// Parents c5–c7 to b1 so that moving b1 in rlidd1, one second later, carries them with it.
	/// </summary>
	public	void rlidd (){

		GameObject.Find("c5").transform.parent=GameObject.Find ("b1").transform;
		GameObject.Find("c6").transform.parent=GameObject.Find ("b1").transform;
		GameObject.Find("c7").transform.parent=GameObject.Find ("b1").transform;
		Invoke("rlidd1",1.0f);
	}
	/// <summary>
	/// Moves b1 and its items to (-9.71, -2.41); next runs when it lands.
	/// </summary>
	public	void rlidd1(){
		iTween.MoveTo(GameObject.Find("b1"),iTween.Hash("x",-9.71f,"y",-2.41f,"time",1f,"easeType",iTween.EaseType.easeOutBounce ,"oncomplete" ,"next" ,"oncompletetarget" ,gameObject));					

	}
	/// <summary>
	/// End of the scene: calls TsAdsManager.ShowUnityAd, plays the success sound and particles, and
	/// brings the next object in with a looping pulse.
	/// </summary>
	public void next(){
		TsAdsManager.ShowUnityAd();
		particles();
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("x",3.71f,"y",-2.32f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete" ,""	,"oncompletetarget" ,gameObject));					
		iTween.ScaleTo(GameObject.Find("next"),iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));
	}

	void particles(){
		GameObject.Find ("goodsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find("center").GetComponent<ParticleSystem>().Play ();
	}
	/// <summary>
	/// Statics outlive the scene, so they are reset before the scene at build index 4 is loaded.
	/// </summary>
	void play(){
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		ps=-30;
		ms=-30;
		os=0;
		Application.LoadLevel (4);
	}
	/// <summary>
	/// Runs every frame, forcing landscape-left orientation and overriding any ok enabling while
	/// pls is 0 or mns is 3, as when minus brings pls from 1 to 0.
	/// </summary>
	void Update(){
		Screen.orientation = ScreenOrientation.LandscapeLeft;

		if(GameManager.Instance.pls==0){
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled=false;
		}

		if(GameManager.Instance.mns==3){
			GameObject.Find("ok").GetComponent<tk2dButton>().enabled=false;
		}

	}
}
