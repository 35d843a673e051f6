/*
 * Sways the yaw by sin of the real time since startup, which ignores timeScale, and keeps pitch
 * and roll.
 */
using UnityEngine;

public partial class scr_camera : MonoBehaviour {

    void Start () {

    }
	
	void Update () {
        // The offset is added to the current yaw each frame, so the turns add up and depend on
        // frame rate. At 60 fps with rotate_amount 1, it turns about 60 degrees per second near a
        // sine peak.
        transform.rotation = Quaternion.Euler(transform.eulerAngles.x, Mathf.Sin(Time.realtimeSinceStartup) * rotate_amount + transform.eulerAngles.y, transform.eulerAngles.z);
    }
}
