/*
 * Counts down ten seconds, but only while TimeShcafDrop1 is active. At zero it swaps ShcafUsual
 * for ShcafAnim and turns off the timer object.
 */
using UnityEngine;

public partial class ShcafScrimer : MonoBehaviour {

	void Start () {
        TimeS = 10;
    }
	
	void Update () {
		if(TimeShcafDrop1.activeSelf)
		{
			TimeS -= Time.deltaTime;
		}
		
        // TimeS stays at or below zero, so these same states are applied again every frame
        // afterward.
        if (TimeS <= 0)
        {
			ShcafUsual.SetActive(false);
			ShcafAnim.SetActive(true);
			TimeShcafDrop1.SetActive(false);
		}
	}
}
