/*
 * Shows Button when a collider enters this trigger and hides it when one leaves.
 */
using UnityEngine;

public partial class Keysgfh : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	}

    void OnTriggerEnter (Collider collider) {
        Button.SetActive(true);
    }

    /// <summary>
    /// Any single exit hides Button, even if another collider is still inside.
    /// </summary>
    void OnTriggerExit (Collider collider)
    {
        Button.SetActive(false);
    }
}
