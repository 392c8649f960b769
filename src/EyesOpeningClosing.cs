/*
 * An empty component; FinalMakeUpScene finds it by type and disables it.
 */
using UnityEngine;

public class EyesOpeningClosing : MonoBehaviour {
	
}
