/*
 * Lets thirteen public methods each pick a necklace look by changing the name of the sprite that
 * one UISprite draws. Every method first asks the scene's FinalMakeUpScene instance to play a
 * sound. It then copies one entry of NecklaceNames into NecklaceSprite.spriteName, so the most
 * recent call decides what is shown and nothing else is stored.
 */
using UnityEngine;

public class NecklaceFunctions : MonoBehaviour {
	public UISprite NecklaceSprite;

	/// <summary>
	/// Indexed from zero by method number minus one, so it needs at least thirteen entries. With
	/// fewer, the higher methods throw after the sound has already played and leave the sprite as
	/// it was.
	/// </summary>
	public string[] NecklaceNames;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    public void Necklace1()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        // Necklace1 uses index 0; for example, Necklace5 reads NecklaceNames[4]. Because all
        // methods reuse one sprite, only one necklace can be shown at a time.
        NecklaceSprite.spriteName = NecklaceNames[0];
    }
    public void Necklace2()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[1];
    }
    public void Necklace3()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[2];
    }
    public void Necklace4()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[3];
    }
    public void Necklace5()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[4];
    }
    public void Necklace6()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[5];
    }
    public void Necklace7()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[6];
    }
    public void Necklace8()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[7];
    }
    public void Necklace9()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[8];
    }
    public void Necklace10()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[9];
    }
    public void Necklace11()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[10];
    }
    public void Necklace12()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[11];
    }
    public void Necklace13()
    {
        FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
        NecklaceSprite.spriteName = NecklaceNames[12];
    }

}
