using UnityEngine;

/// <summary>
/// Loads scene index 5 when any collider enters this object's trigger.
/// </summary>
public class TheEnd : MonoBehaviour {

	void Start () {
	
	}

    void OnTriggerEnter (Collider collider)
    {
        Application.LoadLevel(5);
    }
}
