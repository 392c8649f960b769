/*
 * Paints a texture red at start. While the left mouse button is held it turns the pixel under the
 * cursor green, and it draws the texture on screen at 500 by 500.
 */
using UnityEngine;
using UnityEngine.UI;

public class Temp : MonoBehaviour {

	public Texture2D d;

	Image image;

	public UITexture Hello;



	void Start () {
	
		for (int i = 0; i < d.width; i++) {

			for(int j =0 ; j < d.height ; j++)
			{
				d.SetPixel(i,j,Color.red);
			}
			d.Apply();
		}
	}

	// Update is called once per frame
	void Update () {
	
			if (Input.GetMouseButton (0)) {
		
			Debug.Log ("Helo");
	
			d.SetPixel ((int)Input.mousePosition.x, (int)Input.mousePosition.y, Color.green);
			d.Apply ();
	
		}
	
	}

	void OnGUI(){
		GUI.DrawTexture (new Rect (10, 10, 500, 500), d);
	}
}
