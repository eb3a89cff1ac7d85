/*
 * Animates six cloth objects, c1 to c6, onto the screen one after another and makes each one
 * draggable once it lands, recording progress in the shared GameManager flags p1 to p6. Start
 * drops b1 into place, and that move's oncomplete starts the first cloth. Each later cloth is
 * started by an even step and finished by the odd step that iTween calls when the move ends.
 * step12 sends b1 away, and one second later next plays the finishing sound and particles and
 * brings in the next object. Update keeps four clouds drifting from left to right and reapplies
 * the landscape orientation.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the hanging-out scene as a chain of numbered steps. Each odd step is an iTween oncomplete of the
/// step before it, and the even steps are entered from outside this class, so a renamed method
/// silently breaks the chain because iTween looks it up by name.
/// </summary>
public class scene4 : MonoBehaviour
{
    void Start()
    {
		// Only x and y are given, so iTween leaves z unchanged. oncompletetarget makes iTween look
		// up step on this object rather than on the object being moved.
		iTween.MoveTo(GameObject.Find("b1") , iTween.Hash("x",0.07f,"y",-2.379f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step","oncompletetarget",gameObject));
    }
	public void step() {
		
		
		// ButtonEffect is added as the move starts, but s4_Drag1 waits for step1, so it is
		// attached only after iTween has finished bouncing c1 into place.
		iTween.MoveTo(GameObject.Find("c1") , iTween.Hash("x",-0.54f,"y",-0.9149f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step1","oncompletetarget",gameObject));
		GameObject.Find("c1").AddComponent<ButtonEffect> ();
		
	}
	
	public void step1() {
		Debug.Log("cloth 1  drag ");
		// AddComponent attaches a new instance on every call, so running step1 twice would give c1
		// two s4_Drag1 components.
		GameObject.Find("c1").AddComponent<s4_Drag1> ();
		// p1 to p6 match the six cloths in order, and scene5.reset1 is where they are cleared
		// again.
		GameManager.Instance.p1 = true;
	}
	
	public void step2() {
		
		
		iTween.MoveTo(GameObject.Find("c2") , iTween.Hash("x",-0.046f,"y",-1.033f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step3","oncompletetarget",gameObject));
		GameObject.Find("dsound").GetComponent<AudioSource>().Play();
		GameObject.Find("c2").AddComponent<ButtonEffect> ();
		// Each even step n from 2 to 12 plays the particle pair pd(n-1) and pd(n): step2 uses pd1
		// and pd2, and step12 uses pd11 and pd12. dsound plays only in steps 2, 6 and 10.
		GameObject.Find("pd1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pd2").GetComponent<ParticleSystem>().Play();
		
	}
	
	public void step3() {
		Debug.Log("cloth 2  drag ");
		GameObject.Find("c2").AddComponent<s4_Drag1> ();
		GameManager.Instance.p2 = true;
		
	}
	
	public void step4() {
		
		
		iTween.MoveTo(GameObject.Find("c3") , iTween.Hash("x",0.435f,"y",-1.112f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step5","oncompletetarget",gameObject));
		GameObject.Find("c3").AddComponent<ButtonEffect> ();
		GameObject.Find("pd3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pd4").GetComponent<ParticleSystem>().Play();
		
	}
	
	public void step5() {
		
		Debug.Log("cloth 3  drag ");
		GameObject.Find("c3").AddComponent<s4_Drag1> ();
		GameManager.Instance.p3 = true;
		
	}
	
	public void step6() {
		
		
		iTween.MoveTo(GameObject.Find("c4") , iTween.Hash("x",0.034f,"y",-1.038f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step7","oncompletetarget",gameObject));
		GameObject.Find("dsound").GetComponent<AudioSource>().Play();
		GameObject.Find("c4").AddComponent<ButtonEffect> ();
		GameObject.Find("pd5").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pd6").GetComponent<ParticleSystem>().Play();
		
	}
	
	public void step7() {
		
		Debug.Log("cloth 4  drag ");
		GameObject.Find("c4").AddComponent<s4_Drag1> ();
		GameManager.Instance.p4 = true;
		
	}
	
	public void step8() {
		iTween.MoveTo(GameObject.Find("c5") , iTween.Hash("x",0.7215f,"y",-1.132f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step9","oncompletetarget",gameObject));
		GameObject.Find("c5").AddComponent<ButtonEffect> ();
		GameObject.Find("pd7").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pd8").GetComponent<ParticleSystem>().Play();
		
	}
	public void step9() {
		
		Debug.Log("cloth 5  drag ");
		GameObject.Find("c5").AddComponent<s4_Drag1> ();
		GameManager.Instance.p5 = true;
		
	}
	
	public void step10() {
		
		
		iTween.MoveTo(GameObject.Find("c6") , iTween.Hash("x",-0.2f,"y",-1.3887f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","step11","oncompletetarget",gameObject));
		GameObject.Find("dsound").GetComponent<AudioSource>().Play();
		GameObject.Find("c6").AddComponent<ButtonEffect> ();
		GameObject.Find("pd9").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pd10").GetComponent<ParticleSystem>().Play();
		
	}
	
	public void step11() {
		
		Debug.Log("cloth 6  drag ");
		GameObject.Find("c6").AddComponent<s4_Drag1> ();
		GameManager.Instance.p6 = true;
		
	}
	
	public void step12() {
		// b1 goes to x -9, farther left than any other position used here, with no oncomplete.
		// Instead, Invoke calls next after 1 second, the same length as this move, so next runs
		// about when b1 stops. Invoke also finds next by name.
		iTween.MoveTo(GameObject.Find("b1") , iTween.Hash("x",-9f,"y",-2.379f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","","oncompletetarget",gameObject));
		
		GameObject.Find("pd11").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pd12").GetComponent<ParticleSystem>().Play();
		Invoke ("next", 1f);
	}
	public void next() {
		particles ();
		iTween.MoveTo(GameObject.Find("next") , iTween.Hash("x",3.71f,"y",-2.32f,"time",1f,"easeType",iTween.EaseType.easeOutBounce,"oncomplete","","oncompletetarget",gameObject));
		// This scale loops in pingPong toward 1.1 every 0.5 seconds and does not end on its own.
		iTween.ScaleTo (GameObject.Find("next"), iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeInBounce,"looptype",iTween.LoopType.pingPong));
	}
	private void particles()
	{
		GameObject.Find("wellsound").GetComponent<AudioSource>().Play();
		GameObject.Find("center").GetComponent<ParticleSystem>().Play();
	}
	private void play()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		Application.LoadLevel (5);
	}
	
	private void resetCloud1() {
		// iTween calls this when cloud1 reaches x 5.87. Putting the cloud back at x -5.8 with its
		// own y lets the tween from Update carry it across again.
		GameObject.Find("cloud1").transform.localPosition = new Vector3 (-5.8f, 1.9f , 0);
	}
	private void resetCloud2() {
		GameObject.Find("cloud2").transform.localPosition = new Vector3 (-5.8f, 2.43f , 0);
	}
	private void resetCloud3() {
		GameObject.Find("cloud3").transform.localPosition = new Vector3 (-5.8f, 1.86f , 0);
	}
	private void resetCloud4() {
		GameObject.Find("cloud4").transform.localPosition = new Vector3 (-5.8f, 1.86f , 0);
	}
	
	void Update()
	{
		// MoveTo is issued every frame, not once. Because speed is passed along with time, iTween
		// works out the duration as distance over speed, so the 11.67 units from -5.8 to 5.87 take
		// about 11.67 seconds rather than 10.
		iTween.MoveTo(GameObject.Find("cloud1") , iTween.Hash("x",5.87f,"y",1.9f,"time",10f,"speed",1f,"easeType",iTween.EaseType.linear,"oncomplete","resetCloud1","oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("cloud2") , iTween.Hash("x",5.87f,"y",2.43f,"time",10f,"speed",1f,"easeType",iTween.EaseType.linear,"oncomplete","resetCloud2","oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("cloud3") , iTween.Hash("x",5.87f,"y",1.86f,"time",10f,"speed",1f,"easeType",iTween.EaseType.linear,"oncomplete","resetCloud3","oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("cloud4") , iTween.Hash("x",5.87f,"y",1.86f,"time",10f,"speed",1f,"easeType",iTween.EaseType.linear,"oncomplete","resetCloud4","oncompletetarget",gameObject));
		
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
	
}
