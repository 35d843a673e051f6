/*
 * Loads scene index 6 in the first frame in which Aq is active.
 */
using UnityEngine;

public partial class Melvidex : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
        if(Aq.activeSelf)
		{
			Application.LoadLevel(6);
		}
	}
}
