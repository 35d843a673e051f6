/*
 * Each frame, Text and m4 together hide Door4 and show DoorO4, and Text1 reverses that.
 */
using UnityEngine;

public partial class KeyD4 : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
        if (Text.activeSelf && m4.activeSelf)
        {
            Door4.SetActive(false);
            DoorO4.SetActive(true);
        }
        // This test runs second, so if Text, m4 and Text1 are all active, Door4 ends up shown.
        if (Text1.activeSelf)
        {
            Door4.SetActive(true);
            DoorO4.SetActive(false);
        }
    }
}
