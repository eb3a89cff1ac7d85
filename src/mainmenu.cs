/*
 * Runs the main menu's intro and its button handlers. Start plays the background sound and bounces
 * "text" into place, and iTween's oncomplete callbacks then chain step1, step2 and step3 on this
 * object. That chain slides in "play" and then "rate", and turns both tk2dButton components back
 * on only once "rate" has landed. Escape in Update slides the "pop" panel to x 0 and disables the
 * buttons; no slides it back out and re-enables them, while yes quits.
 */
using UnityEngine;

public class mainmenu : MonoBehaviour {

    void Start()
    {
        Screen.fullScreen = false;

        GameObject.Find("bgsound").GetComponent<AudioSource>().Play();

        iTween.MoveTo(GameObject.Find("text"), iTween.Hash("x", -2.05f, "y", 0.8781f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "step1", "oncompletetarget", gameObject));

        // The Z amount of -15000 degrees is about 41.7 turns, driven at a fixed speed instead of a
        // time, so "gol" spins one way for a long stretch.
        iTween.RotateAdd(GameObject.Find("gol"), iTween.Hash("z", -15000f, "speed", 40f, "easeType", iTween.EaseType.linear));

        // pingPong makes the title rock back and forth between its current angle and -3 degrees
        // for as long as the menu is open.
        iTween.RotateTo(GameObject.Find("text"), iTween.Hash("z", -3f, "loopType", iTween.LoopType.pingPong, "speed", 20f, "easeType", iTween.EaseType.linear));
    }


    public void step1()
    {
        // Both buttons stay disabled while they slide in, so a tap before step3 re-enables them
        // does nothing.
        GameObject.Find("play").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("rate").GetComponent<tk2dButton>().enabled = false;

        iTween.MoveTo(GameObject.Find("play"), iTween.Hash("x", -3.33f, "y", -1.7175f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "step2", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("play"), iTween.Hash("z", 1080f, "time", 5f, "delay", .1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.loop));
                
    }

    public void step2()
    {
        iTween.MoveTo(GameObject.Find("rate"), iTween.Hash("x",-1.68f, "y", -2.47f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "step3", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("rate"), iTween.Hash("z", 1080f, "time", 5f, "delay", .1f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.loop));
        
    }

    public void step3()
    {
        GameObject.Find("play").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("rate").GetComponent<tk2dButton>().enabled = true;
    }
        
    public void play()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        Application.LoadLevel(1);
    }

    public void rate()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        
        TsAdsManager.RateUs();

        
    }

    public void no()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        // x 9 is where this sends the quit panel, and Update's Escape branch brings it back to x
        // 0. The buttons are re-enabled here because that branch disabled them.
        iTween.MoveTo(GameObject.Find("pop"), iTween.Hash("x", 9f, "y", 0f, "time", 1.5f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget", gameObject));

        GameObject.Find("play").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("rate").GetComponent<tk2dButton>().enabled = true;

        
    }

    public void yes()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        Application.Quit();
    }

    void Update()
    {
        // The orientation is set every frame, so landscape is reapplied even if something else
        // changes it.
        Screen.orientation = ScreenOrientation.LandscapeLeft;

        if (Input.GetKeyUp(KeyCode.Escape))
        {
            iTween.MoveTo(GameObject.Find("pop"), iTween.Hash("x", 0f, "y", 0f, "time", 1.5f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget", gameObject));

            GameObject.Find("play").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("rate").GetComponent<tk2dButton>().enabled = false;
        }
    }
}
