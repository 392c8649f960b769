/*
 * Switches which of thirteen hair sprites is shown, so that after any of the thirteen public
 * methods runs exactly one of them is enabled. Each method first asks the scene's FinalMakeUpScene
 * instance to play a sound. It then switches off the other twelve sprites in one chained
 * assignment and switches on its own. The methods share only the thirteen sprite references and
 * keep no state of their own, so the visible hair is whatever the most recent call chose. Calls
 * may come in any order, and repeating one changes nothing but the sound.
 */
using UnityEngine;

public class HairFunctions : MonoBehaviour
{
    /// <summary>
    /// All thirteen must be assigned before any method runs, since every method touches every one
    /// of them. A missing reference throws an exception partway through a chain, so some sprites
    /// may already be off while the chosen one is never switched on. Adding a style means adding it
    /// to every chain.
    /// </summary>
    public UISprite Hair1, Hair2, Hair3, Hair4, Hair5, Hair6, Hair7, Hair8, Hair9, Hair10, Hair11, Hair12, Hair13;

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    public void Hair1Function()
    {
        // FindObjectOfType searches the loaded scene on every click. If no active FinalMakeUpScene
        // exists it returns null and this call throws, leaving the sprites below unchanged.
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        // The chain assigns right to left, so Hair2 is switched off first and Hair13 last. It
        // leaves out only Hair1, which keeps the selection to a single sprite.
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair9.enabled = Hair8.enabled = Hair7.enabled = Hair6.enabled = Hair5.enabled = Hair4.enabled = Hair3.enabled = Hair2.enabled = false;
        Hair1.enabled = true;
    }

    public void Hair2Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair9.enabled = Hair8.enabled = Hair7.enabled = Hair6.enabled = Hair5.enabled = Hair4.enabled = Hair3.enabled = Hair1.enabled = false;
        Hair2.enabled = true;
    }

    public void Hair3Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair9.enabled = Hair8.enabled = Hair7.enabled = Hair6.enabled = Hair5.enabled = Hair4.enabled = Hair2.enabled = Hair1.enabled = false;
        Hair3.enabled = true;
    }

    public void Hair4Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair9.enabled = Hair8.enabled = Hair7.enabled = Hair6.enabled = Hair5.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = false;
        Hair4.enabled = true;
    }

    public void Hair5Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        // Same pattern as Hair1Function: the chain names every sprite except Hair5, listed here
        // from 13 down to 6 and then 1 to 4.
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair9.enabled = Hair8.enabled = Hair7.enabled = Hair6.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = Hair4.enabled = false;
        Hair5.enabled = true;
    }

    public void Hair6Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair9.enabled = Hair8.enabled = Hair7.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = Hair4.enabled = Hair5.enabled = false;
        Hair6.enabled = true;
    }

    public void Hair7Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair9.enabled = Hair8.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = Hair4.enabled = Hair5.enabled = Hair6.enabled = false;
        Hair7.enabled = true;
    }

    public void Hair8Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair9.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = Hair4.enabled = Hair5.enabled = Hair6.enabled = Hair7.enabled = false;
        Hair8.enabled = true;
    }

    public void Hair9Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = Hair4.enabled = Hair5.enabled = Hair6.enabled = Hair7.enabled = Hair8.enabled = false;
        Hair9.enabled = true;
    }

    public void Hair10Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair12.enabled = Hair11.enabled = Hair9.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = Hair4.enabled = Hair5.enabled = Hair6.enabled = Hair7.enabled = Hair8.enabled = false;
        Hair10.enabled = true;
    }

    public void Hair11Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair12.enabled = Hair9.enabled = Hair10.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = Hair4.enabled = Hair5.enabled = Hair6.enabled = Hair7.enabled = Hair8.enabled = false;
        Hair11.enabled = true;
    }

    public void Hair12Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        Hair13.enabled = Hair9.enabled = Hair11.enabled = Hair10.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = Hair4.enabled = Hair5.enabled = Hair6.enabled = Hair7.enabled = Hair8.enabled = false;
        Hair12.enabled = true;
    }

    public void Hair13Function()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        // Hair13 is the one left out here. The names are in a different order than in the other
        // methods, which has no effect because each one is simply set false.
        Hair9.enabled = Hair12.enabled = Hair11.enabled = Hair10.enabled = Hair1.enabled = Hair2.enabled = Hair3.enabled = Hair4.enabled = Hair5.enabled = Hair6.enabled = Hair7.enabled = Hair8.enabled = false;
        Hair13.enabled = true;
    }

}
