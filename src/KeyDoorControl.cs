/*
 * Each frame, Text and m1 together hide Door1 and show DoorO1, and Text1 reverses that.
 */
using UnityEngine;

public partial class KeyDoorControl : MonoBehaviour {

    void Start () {
	
	}
	
	void Update () {
        if (Text.activeSelf && m1.activeSelf)
        {
            Door1.SetActive(false);
            DoorO1.SetActive(true);
        }
        // This test runs second, so if Text, m1 and Text1 are all active, Door1 ends up shown.
        if (Text1.activeSelf)
        {
            Door1.SetActive(true);
            DoorO1.SetActive(false);
        }
    }
}
