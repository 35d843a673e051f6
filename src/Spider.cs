/*
 * While ScrimerValue is active, moves this object toward Stena at one unit per second and stops
 * exactly on arrival.
 */
using UnityEngine;

public partial class Spider : MonoBehaviour {

	void Start () {

    }
	
	void Update () {
        if(ScrimerValue.activeSelf)  
		transform.position = Vector3.MoveTowards(transform.position, Stena.position, Time.deltaTime);
	}
}
