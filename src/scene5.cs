/*
 * Opens two doors, d1 and d2, on click, and once both are open, runs four cloths, c1 to c4,
 * through turns in which iron2 is dragged and then the cloth is dragged. GameManager.door counts
 * opened doors and triggers step3 after one second. From there, each move's oncomplete calls a
 * step that attaches s5_Drag1 and sets the next GameManager flag, p1 to p8, while the other steps
 * that start a move are entered from outside this class. step20 closes the doors, and the chain
 * then brings in rate, home and replay buttons one after another. home and replay clear
 * GameManager through reset1 before loading another scene.
 */
using UnityEngine;

public class scene5 : MonoBehaviour {
	void Start(){
		// Both door buttons start enabled, and d1 and d2 each disable their own button after one
		// click.
		GameObject.Find("d1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("d2").GetComponent<tk2dButton> ().enabled = true;
	}
	public void d1() {
		// door is shared state. The first door click raises it to 1 and does nothing more; the
		// second raises it to 2, which resets it to 0 and schedules step3 one second later.
		// Because each handler disables its own button below, one door cannot be counted twice.
		GameManager.Instance.door++;

		if (GameManager.Instance.door == 2) {

			GameManager.Instance.door = 0;
			Invoke ("step3", 1f);
		}
		
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("d1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		
		// d1 turns to Y -79 while d2 turns to +79, so the doors swing in opposite directions over
		// 1.5 seconds before step1 or step2 runs.
		iTween.RotateTo(GameObject.Find("d1"),
		                iTween.Hash("Y",-79,
		            "time",1.5f,
		            "easetype",iTween.EaseType.linear,
		            "oncomplete","step1",
		            "oncompletetarget",gameObject));
		
	}
	public void d2() {
		GameManager.Instance.door++;
		if (GameManager.Instance.door == 2) {
			
			GameManager.Instance.door = 0;
			Invoke ("step3", 1f);
		}

		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("d2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		
		iTween.RotateTo(GameObject.Find("d2"),
		                iTween.Hash("Y",79,
		            "time",1.5f,
		            "easetype",iTween.EaseType.linear,
		            "oncomplete","step2",
		            "oncompletetarget",gameObject));
		
	}
	public void step1(){
		// Doors are swapped by alpha rather than by switching objects on or off: the rotated d1
		// sprite is hidden and d3 is shown in its place. step20 reverses this.
		GameObject.Find("d1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find("d3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
	}
	public void step2(){
		
		GameObject.Find("d2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find("d4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
	}
	
	public void step3() {
		
		// Starts the first turn: c1 bounces into place while iron2 begins an endless 0.5 second
		// pingPong pulse toward 1.1. step4 then makes iron2 draggable.
		iTween.MoveTo(GameObject.Find("c1") , iTween.Hash("x",0.4f,"y",-2.23f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step4","oncompletetarget",gameObject));
		iTween.ScaleTo (GameObject.Find("iron2"), iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
		
	}
	public void step4() {
		
		Debug.Log("iron 1 drag");
		GameObject.Find("iron2").AddComponent<s5_Drag1> ();
		// Flags alternate by turn: p1, p3, p5 and p7 are set when iron2 becomes draggable, and p2,
		// p4, p6 and p8 when the cloth does.
		GameManager.Instance.p1 = true;
	}
	
	public void step5() {
		
		// Sends iron2 back to (-3, -1.959) before step6 makes c1 draggable.
		iTween.MoveTo(GameObject.Find("iron2") , iTween.Hash("x",-3f,"y",-1.959f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step6","oncompletetarget",gameObject));
		
	}
	
	public void step6() {
		
		Debug.Log("cloth 1 drag");
		GameObject.Find("c1").AddComponent<ButtonEffect> ();
		GameObject.Find("c1").AddComponent<s5_Drag1> ();
		GameManager.Instance.p2 = true;
	}
	
	public void step7() {
		iTween.MoveTo(GameObject.Find("c2") , iTween.Hash("x",0.49f,"y",-2.242f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step8","oncompletetarget",gameObject));
		iTween.ScaleTo (GameObject.Find("iron2"), iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
		
	}
	public void step8() {
		
		Debug.Log("iron 2 drag");
		GameObject.Find("iron2").AddComponent<s5_Drag1> ();
		GameManager.Instance.p3 = true;
	}
	
	public void step9() {
		
		// The oncomplete goes straight to step11, the next method after step9.
		iTween.MoveTo(GameObject.Find("iron2") , iTween.Hash("x",-3f,"y",-1.959f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step11","oncompletetarget",gameObject));
		
		
	}
	
	public void step11() {
		
		Debug.Log("cloth 2 drag");
		GameObject.Find("c2").AddComponent<ButtonEffect> ();
		GameObject.Find("c2").AddComponent<s5_Drag1> ();
		GameManager.Instance.p4 = true;
		
	}
	
	public void step12() {
		
		iTween.MoveTo(GameObject.Find("c3") , iTween.Hash("x",0.49f,"y",-2.242f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step13","oncompletetarget",gameObject));
		iTween.ScaleTo (GameObject.Find("iron2"), iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
		
	}
	public void step13() {
		
		Debug.Log("iron 3 drag");
		GameObject.Find("iron2").AddComponent<s5_Drag1> ();
		GameManager.Instance.p5 = true;
	}
	
	public void step14() {
		
		iTween.MoveTo(GameObject.Find("iron2") , iTween.Hash("x",-3f,"y",-1.959f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step15","oncompletetarget",gameObject));
		
		
	}
	
	public void step15() {
		
		Debug.Log("cloth 3 drag");
		GameObject.Find("c3").AddComponent<ButtonEffect> ();
		GameObject.Find("c3").AddComponent<s5_Drag1> ();
		GameManager.Instance.p6 = true;
		
	}
	
	public void step16() {
		
		iTween.MoveTo(GameObject.Find("c4") , iTween.Hash("x",0.49f,"y",-2.242f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step17","oncompletetarget",gameObject));
		iTween.ScaleTo (GameObject.Find("iron2"), iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
		
	}
	public void step17() {
		
		Debug.Log("iron 4 drag");
		GameObject.Find("iron2").AddComponent<s5_Drag1> ();
		GameManager.Instance.p7 = true;
	}
	
	public void step18() {
		
		// iron2 ends at x -9.989 this time instead of -3, farther left than the spot it returned
		// to in the earlier turns.
		iTween.MoveTo(GameObject.Find("iron2") , iTween.Hash("x",-9.989f,"y",-1.959f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step19","oncompletetarget",gameObject));
		
		
	}
	
	public void step19() {
		
		Debug.Log("cloth 4 drag");
		GameObject.Find("c4").AddComponent<ButtonEffect> ();
		GameObject.Find("c4").AddComponent<s5_Drag1> ();
		GameManager.Instance.p8 = true;
		
	}	
	public void step20() {
		
		// Restores the starting door sprites, with d1 and d2 visible and d3 and d4 hidden, then
		// turns d1 back to 0. step21 turns d2 back only after that, so the doors close one after
		// the other over 3 seconds before next11.
		GameObject.Find("d1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
		GameObject.Find("d2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
		GameObject.Find("d3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find("d4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		
		iTween.RotateTo(GameObject.Find("d1"),
		                iTween.Hash("Y",0f,
		            "time",1.5f,
		            "easetype",iTween.EaseType.linear,
		            "oncomplete","step21",
		            "oncompletetarget",gameObject));
		
	}
	public void step21() {
		
		iTween.RotateTo(GameObject.Find("d2"),
		                iTween.Hash("Y",0f,
		            "time",1.5f,
		            "easetype",iTween.EaseType.linear,
		            "oncomplete","next11",
		            "oncompletetarget",gameObject));
		
	}
	public void next11()
	{
		TsAdsManager.ShowChartboost();
		particles ();
		// rate, home and replay arrive one second apart through the oncomplete chain move2 and
		// move3. They land at x 1.74, 0 and -1.74 on the same y of -2.19, so they sit evenly
		// around x 0.
		iTween.MoveTo(GameObject.Find("rate") , iTween.Hash("x",1.74f,"y",-2.19f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","move2","oncompletetarget",gameObject));
		iTween.ScaleTo (GameObject.Find("rate"), iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
		// The looping spin of 1080 degrees, three full turns, runs together with the pingPong
		// scale for as long as the button is shown.
		iTween.RotateAdd (GameObject.Find("rate"), iTween.Hash("z",1080f,"time",4f,"delay",0.1f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.loop));
		
	}
	public void move2() {
		
		iTween.MoveTo(GameObject.Find("home") , iTween.Hash("x",0f,"y",-2.19f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","move3","oncompletetarget",gameObject));
		iTween.ScaleTo (GameObject.Find("home"), iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
		iTween.RotateAdd (GameObject.Find("home"), iTween.Hash("z",1080f,"time",4f,"delay",0.1f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.loop));
	}
	
	public void move3() {
		
		iTween.MoveTo(GameObject.Find("replay") , iTween.Hash("x",-1.74f,"y",-2.19f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo (GameObject.Find("replay"), iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
		// replay spins by -1080 degrees, the opposite direction to rate and home.
		iTween.RotateAdd (GameObject.Find("replay"), iTween.Hash("z",-1080f,"time",4f,"delay",0.1f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.loop));
		
	}
	private void particles()
	{
		// Plays yeee and the center particles once, at the start of next11.
		GameObject.Find("yeee").GetComponent<AudioSource>().Play();
		GameObject.Find("center").GetComponent<ParticleSystem>().Play();
	}
	public void home()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		// reset1 runs before LoadLevel, so the flags set here and in scene4 are cleared when the
		// other scene loads.
		reset1 ();
		Application.LoadLevel (0);
	}
	
	public void rateUs()
	{
		
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		// Unlike home and replay, this does not reset GameManager or change scene.
		TsAdsManager.RateUs();
	}
	public void replay()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		reset1 ();
		// Loads build index 1, where home loads index 0.
		Application.LoadLevel 
			(1);
	}
	/// <summary>
	/// Clears p1 to p18 and the counters mount, mount1, gount, door, count, pls, mns and oks. This
	/// covers p1 to p6 from scene4 and p1 to p8 from this class, and door being 0 is what d1 and d2
	/// rely on to count two clicks.
	/// </summary>
	public void reset1() {
		GameManager.Instance.p1 = false;
		GameManager.Instance.p2 = false;
		GameManager.Instance.p3 = false;
		GameManager.Instance.p4 = false;
		GameManager.Instance.p5 = false;
		GameManager.Instance.p6 = false;
		GameManager.Instance.p7 = false;
		GameManager.Instance.p8 = false;
		GameManager.Instance.p9 = false;
		GameManager.Instance.p10 = false;
		GameManager.Instance.p11 = false;
		GameManager.Instance.p12 = false;
		GameManager.Instance.p13 = false;
		GameManager.Instance.p14 = false;
		GameManager.Instance.p15 = false;
		GameManager.Instance.p16 = false;
		GameManager.Instance.p17 = false;
		GameManager.Instance.p18 = false;
		GameManager.Instance.mount = 0;
		GameManager.Instance.mount1 = 0;
		GameManager.Instance.gount = 0;
		GameManager.Instance.door=0;
		GameManager.Instance.count=0;
		GameManager.Instance.pls=0;
		GameManager.Instance.mns=0;
		GameManager.Instance.oks=0;
	}
	void Update(){
		
		// Reapplied every frame so the screen stays in LandscapeLeft.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
	
}
