/*
 * Shows a tick for the pressed girl: each GirlPress button passes its index to func, which enables
 * that entry of Tick and disables all the others.
 */
using UnityEngine;

public class selection : MonoBehaviour 
{

public UISprite[] Tick;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}



	public void GirlPress1 ()
	{
		func (0);
	}

	public void GirlPress2 ()
	{
		
		func (1);
	}


	public void GirlPress3 ()
	{
		
		func (2);
	}

	public void GirlPress4 ()
	{
		
		func (3);
	}

	public void func (int j)
	{
		for (int a = 0; a < Tick.Length; a ++)
		{
			if(j == a)
			{
				Tick[a].enabled = true;
			}
			else
			{
				Tick[a].enabled = false;
			}
		}
	}
}
