/*
 * Drives the scene as a chain of iTween oncomplete callbacks and Invoke delays on this object.
 * Start shows an interstitial ad, slides "b1" and then "b2" in, and makes five items draggable.
 * step5 to step9 each shrink, spin and move one item and count in GameManager.Instance.mount, and
 * the fifth call sends b1 and b2 away through rlid. A second stage brings in "b3", opens "lid1"
 * and makes "mark" draggable three times, with step14, step16 and step18 counted in gount. The
 * third of those sends b3 away and shows "next" with a sound and particles.
 */
using UnityEngine;

public class scene1 : MonoBehaviour {

    void Start()
    {
        TsAdsManager.ShowAdmobInterstitial();
        step1();

    }
        
    public void step1()
    {
        // Because oncomplete names step2, b2 only starts moving after b1 has settled, and step2 in
        // turn hands off to step3.
        iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("x", -3.3104f, "y", -2.379f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "step2", "oncompletetarget", gameObject));

    }
    public void step2()
    {
        iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("x", 3.306f, "y", -2.379f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","step3","oncompletetarget",gameObject));

    }

    public void step3()
    {
        Debug.Log("Shirts  drag");
        // ButtonEffect and s1_Drag1 go on the same five objects, c1 and c3 to c6, only after both
        // b objects have landed, so nothing can be dragged during the slide-in.
        GameObject.Find("c1").AddComponent<ButtonEffect>();
        GameObject.Find("c3").AddComponent<ButtonEffect>();
        GameObject.Find("c4").AddComponent<ButtonEffect>();
        GameObject.Find("c5").AddComponent<ButtonEffect>();
        GameObject.Find("c6").AddComponent<ButtonEffect>();

        GameObject.Find("c1").AddComponent<s1_Drag1>();
        GameObject.Find("c3").AddComponent<s1_Drag1>();
        GameObject.Find("c4").AddComponent<s1_Drag1>();
        GameObject.Find("c5").AddComponent<s1_Drag1>();
        GameObject.Find("c6").AddComponent<s1_Drag1>();

    }

    public void step5()
    {
        // mount counts calls, not distinct items. With five handlers each reached once, the fifth
        // call takes it from 4 to 5, resets it to 0 and starts rlid; a handler reached twice would
        // bring it to 5 early.
        GameManager.Instance.mount++;
        if (GameManager.Instance.mount == 5)
        {
            GameManager.Instance.mount = 0;
            rlid();
        }
       
        // Shrinks to 0.5 by 0.7 and moves in local space. The Z turn of 2160 degrees is six full
        // turns in one second.
        iTween.ScaleTo(GameObject.Find("c1"), iTween.Hash("x", .5f,"y",.7f, "time", .9f, "easetype", iTween.EaseType.easeInBounce));
        // islocal makes x -3.01, y -2.05 a position in the space of c1's current parent rather
        // than in world space.
        iTween.MoveTo(GameObject.Find("c1"), iTween.Hash("x", -3.01f, "y", -2.05f, "time", .9f, "delay", 0f,"islocal",true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("c1"), iTween.Hash("Z", 2160, "time", 1f, "easetype", iTween.EaseType.linear));
    }

    public void step6()
    {
        // Uses the same counting as step5. step5 to step9 differ only in the object moved and its
        // local x: c1 -3.01, c3 -3.42, c4 3.01, c5 3.3, c6 3.651.
        GameManager.Instance.mount++;
        if (GameManager.Instance.mount == 5)
        {
            GameManager.Instance.mount = 0;
            rlid();
        }
        
        iTween.ScaleTo(GameObject.Find("c3"), iTween.Hash("x", .5f,"y",.7f, "time", .9f, "easetype", iTween.EaseType.easeInBounce));
        iTween.MoveTo(GameObject.Find("c3"), iTween.Hash("x", -3.42f, "y", -2.05f, "time", .9f, "delay", 0f,"islocal",true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("c3"), iTween.Hash("Z", 2160, "time", 1f, "easetype", iTween.EaseType.linear));
    }

    public void step7()
    {

        GameManager.Instance.mount++;
        if (GameManager.Instance.mount == 5)
        {
            GameManager.Instance.mount = 0;
            rlid();
        }

        
        
        iTween.ScaleTo(GameObject.Find("c4"), iTween.Hash("x", .5f,"y",.7f, "time", .9f, "easetype", iTween.EaseType.easeInBounce));
        iTween.MoveTo(GameObject.Find("c4"), iTween.Hash("x", 3.01f, "y", -2.05f, "time", .9f, "delay", 0f,"islocal",true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("c4"), iTween.Hash("Z", 2160, "time", 1f, "easetype", iTween.EaseType.linear));

    }

    public void step8()
    {
        GameManager.Instance.mount++;
        if (GameManager.Instance.mount == 5)
        {
            GameManager.Instance.mount = 0;
            rlid();
        }
        
        
        iTween.ScaleTo(GameObject.Find("c5"), iTween.Hash("x", .5f,"y",.7f, "time", .9f, "easetype", iTween.EaseType.easeInBounce));
        iTween.MoveTo(GameObject.Find("c5"), iTween.Hash("x", 3.3f, "y", -2.05f, "time", .9f, "delay", 0f,"islocal",true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("c5"), iTween.Hash("Z", 2160, "time", 1f, "easetype", iTween.EaseType.linear));
    }

    public void step9()
    {
        GameManager.Instance.mount++;
        if (GameManager.Instance.mount == 5)
        {
            GameManager.Instance.mount = 0;
            rlid();
        }
        
        
        iTween.ScaleTo(GameObject.Find("c6"), iTween.Hash("x", .5f,"y",.7f, "time", .9f, "easetype", iTween.EaseType.easeInBounce));
        iTween.MoveTo(GameObject.Find("c6"), iTween.Hash("x", 3.651f, "y", -2.05f, "time", .9f, "delay", 0f,"islocal",true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("c6"), iTween.Hash("Z", 2160, "time", 1f, "easetype", iTween.EaseType.linear));
    }

    public void rlid()
    {
        // The 1.5 s delay outlasts the 0.9 s move and 1 s spin just started for the last item, so
        // that item has finished before rlid1 reparents it and the b objects leave.
        Invoke("rlid1", 1.5f);
    }

    public void rlid1()
    {
        // Reparenting first makes the items ride along when b1 and b2 move: c1 and c3 go with b1,
        // and c4 to c6 go with b2.
        GameObject.Find("c1").transform.parent = GameObject.Find("b1").transform;
        GameObject.Find("c3").transform.parent = GameObject.Find("b1").transform;

        GameObject.Find("c4").transform.parent = GameObject.Find("b2").transform;
        GameObject.Find("c5").transform.parent = GameObject.Find("b2").transform;
        GameObject.Find("c6").transform.parent = GameObject.Find("b2").transform;
        
        // x -9.3104 is exactly 6 units left of b1's resting x of -3.3104 from step1. Completion
        // chains to step10.
        iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("x", -9.3104f, "y", -2.379f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "step10", "oncompletetarget", gameObject));
    }

    public void step10()
    {
        // b2 goes to x 9.3104, about 6 units right of its step2 x of 3.306, and only after b1 has
        // left.
        iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("x", 9.3104f, "y", -2.379f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","step11","oncompletetarget",gameObject));
    }

    public void step11()
    {
        // b3 enters while "pop" grows to full scale, and step12 follows once b3 lands.
        iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("x", -3.81f, "y", -2.54f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "step12", "oncompletetarget", gameObject));
        iTween.ScaleTo(GameObject.Find("pop"), iTween.Hash("x", 1f,"y", 1f, "time", 1.5f, "easetype", iTween.EaseType.easeInBounce));

        
    }

    public void step12()
    {
        // RotateTo turns lid1 to Z 70 degrees over 2 s, and only when that ends does step13 make
        // mark draggable; mark's 0.3 s grow finishes well before then.
        iTween.RotateTo(GameObject.Find("lid1"), iTween.Hash("Z", 70,"time",2f, "easetype", iTween.EaseType.linear, "oncomplete", "step13", "oncompletetarget", gameObject));
        iTween.ScaleTo(GameObject.Find("mark"), iTween.Hash("x",1.1f,"y",1.1f, "time", .3f , "easetype", iTween.EaseType.easeInBounce ));
    }

    public void step13()
    {
        Debug.Log("Mark 1 drag ");
        GameObject.Find("mark").AddComponent<s1_Drag1>();
        // p1, p2 and p3 are set in that order as each of the three drag rounds on mark opens, in
        // step13, step15 and step17.
        GameManager.Instance.p1 = true;


    }

    public void step14()
    {
        // gount counts calls to step14, step16 and step18, and the third call resets it to 0 and
        // sends b3 away through sscale. Each of these also returns mark to local (-0.01, -0.26)
        // for the next round.
        GameManager.Instance.gount++;
        iTween.MoveTo(GameObject.Find("mark"), iTween.Hash("x", -.01f, "y", -.26f, "time", .9f, "delay", 0f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        // Sorting order 280 draws the purse in front of sprites with a lower order while it moves.
        GameObject.Find("purse").GetComponent<tk2dSprite>().SortingOrder = 280;
        iTween.ScaleTo(GameObject.Find("purse"), iTween.Hash("x", .3f, "y", .3f, "time", .9f, "easetype", iTween.EaseType.easeInBounce));
        // Only this move names an oncomplete, so step15 opens the next drag round once purse has
        // landed; step16 does the same for step17 through pen.
        iTween.MoveTo(GameObject.Find("purse"), iTween.Hash("x", -4.6884f, "y", -2.019f, "time", .9f, "delay", 0f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "step15", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("purse"), iTween.Hash("Z", 2160, "time", 1f, "easetype", iTween.EaseType.linear));

        if (GameManager.Instance.gount == 3)
        {
            GameManager.Instance.gount = 0;
            sscale();
        }
    }

    public void step15()
    {
        
        Debug.Log("Mark 2 drag ");
        GameObject.Find("mark").AddComponent<s1_Drag1>();
        GameManager.Instance.p2 = true;
    }

    public void step16()
    {

        GameManager.Instance.gount++;
        iTween.MoveTo(GameObject.Find("mark"), iTween.Hash("x", -.01f, "y", -.26f, "time", .9f, "delay", 0f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        GameObject.Find("pen").GetComponent<tk2dSprite>().SortingOrder = 280;
        iTween.ScaleTo(GameObject.Find("pen"), iTween.Hash("x", .3f, "y", .3f, "time", .9f, "easetype", iTween.EaseType.easeInBounce));
        iTween.MoveTo(GameObject.Find("pen"), iTween.Hash("x", -5f, "y", -1.56f, "time", .9f, "delay", 0f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "step17", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("pen"), iTween.Hash("Z", 2160, "time", 1f, "easetype", iTween.EaseType.linear));

        if (GameManager.Instance.gount == 3)
        {
            GameManager.Instance.gount = 0;
            sscale();
        }

    }

    public void step17()
    {

        Debug.Log("Mark 3 drag ");
        GameObject.Find("mark").AddComponent<s1_Drag1>();
        GameManager.Instance.p3 = true;
    }

    public void step18()
    {
        GameManager.Instance.gount++;
        iTween.MoveTo(GameObject.Find("mark"), iTween.Hash("x", -.01f, "y", -.26f, "time", .9f, "delay", 0f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        GameObject.Find("ring").GetComponent<tk2dSprite>().SortingOrder = 280;
        iTween.ScaleTo(GameObject.Find("ring"), iTween.Hash("x", .3f, "y", .3f, "time", .9f, "easetype", iTween.EaseType.easeInBounce));
        // Ring's move has no oncomplete, so after this third round mark gets no new s1_Drag1.
        iTween.MoveTo(GameObject.Find("ring"), iTween.Hash("x", -4.92f, "y", -1.6f, "time", .9f, "delay", 0f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        iTween.RotateAdd(GameObject.Find("ring"), iTween.Hash("Z", 2160, "time", 1f, "easetype", iTween.EaseType.linear));

        if (GameManager.Instance.gount == 3)
        {
            GameManager.Instance.gount = 0;
            sscale();
        }

    }

    public void sscale()
    {
        // This is the same 1.5 s wait as rlid, which leaves time for the last item's 1 s spin
        // before step19 reparents it.
        Invoke("step19", 1.5f);
    }


    public void step19()
    {
        // Parenting purse, pen and ring to b3 carries them off with it, while pop shrinks to 0 at
        // the same time.
        GameObject.Find("purse").transform.parent = GameObject.Find("b3").transform;
        GameObject.Find("pen").transform.parent = GameObject.Find("b3").transform;
        GameObject.Find("ring").transform.parent = GameObject.Find("b3").transform;
        
        iTween.ScaleTo(GameObject.Find("pop"), iTween.Hash("x", 0f, "y", 0f, "time", .3f, "easetype", iTween.EaseType.easeInBounce));
        // x -9.81 is 6 units left of b3's step11 x of -3.81, and next runs once b3 is off.
        iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("x", -9.81f, "y", -2.54f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "next", "oncompletetarget", gameObject));
    }

    public void next()
    {

        particles();
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x", 3.71f, "y", -2.32f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "", "oncompletetarget", gameObject));
        // pingPong keeps next pulsing between its current scale and 1.1 until the scene is left.
        iTween.ScaleTo(GameObject.Find("next"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", .5f, "easetype", iTween.EaseType.easeInBounce, "looptype", iTween.LoopType.pingPong));
    }

    void particles()
    {
        GameObject.Find("nicesound").GetComponent<AudioSource>().Play();
        GameObject.Find("center").GetComponent<ParticleSystem>().Play();
    }

    void play()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        // Loads the scene at build index 2, whereas the menu's play loads index 1.
        Application.LoadLevel(2);
    }

    void Update()
    {
        // Applies the same per-frame orientation lock as the menu's Update.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
}
