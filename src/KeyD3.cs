/*
 * Each frame, Text and m3 together hide Door3 and show DoorO3, and Text1 reverses that.
 */
using UnityEngine;

public partial class KeyD3 : MonoBehaviour {

    void Start () {
	
	}
	
	void Update () {
        if (Text.activeSelf && m3.activeSelf)
        {
            Door3.SetActive(false);
            DoorO3.SetActive(true);
        }
        // This test runs second, so if Text, m3 and Text1 are all active, Door3 ends up shown.
        if (Text1.activeSelf)
        {
            Door3.SetActive(true);
            DoorO3.SetActive(false);
        }
    }
}
