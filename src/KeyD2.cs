/*
 * Each frame, Text and m2 together hide Door2 and show DoorO2, and Text1 reverses that.
 */
using UnityEngine;

public partial class KeyD2 : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
        if (Text.activeSelf && m2.activeSelf)
        {
            Door2.SetActive(false);
            DoorO2.SetActive(true);
        }
        // This test runs second, so if Text, m2 and Text1 are all active, Door2 ends up shown.
        if (Text1.activeSelf)
        {
            Door2.SetActive(true);
            DoorO2.SetActive(false);
        }
    }
}
