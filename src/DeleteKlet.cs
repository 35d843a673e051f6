/*
 * When any collider enters this trigger, KletScrimer is destroyed and Ya is hidden.
 */
using UnityEngine;

public partial class DeleteKlet : MonoBehaviour {

	void Start () {
	
	}
	
	void OnTriggerEnter (Collider collider) {
        Destroy(KletScrimer);	
		Ya.SetActive(false);
	}
}
