/*
 * Keeps static values shared by every script while the app runs: a counter from zero, a powder
 * name left null, and default eye, brow and lip names.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class HelperClass : MonoBehaviour
{
    public static int Count=0;
    public static string FacePowderName;

    public static string EyeLinerOpen = "eyelash_8";
    public static string EyeLinerClose = "eyelash_8_part_03";
    public static string EyeLensName = "3";
    public static string EyeBrowName = "EyeBrow5";
    public static string LipsName = "lips_032";
    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
