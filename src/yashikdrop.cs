/*
 * When any collider enters this trigger, Yashik1 is shown and Yashik is hidden.
 */
using UnityEngine;

public partial class yashikdrop : MonoBehaviour {

	void Start () {
	
	}
	
	void OnTriggerEnter (Collider collider) {
        Yashik1.SetActive(true);
		Yashik.SetActive(false);
	}
	
	void Update () {
	
	}
}
