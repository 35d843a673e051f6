/*
 * Caches the Animator on start, then each frame turns an active IsAnima object into a one-shot
 * request that sets isopen to true. Entering or leaving this object's trigger shows or hides
 * Button.
 */
using UnityEngine;

public partial class DO1 : MonoBehaviour {

	void Start () {
        _animator = GetComponent<Animator>();        
    }
	
	void Update () {
        if (IsAnima.activeSelf)
        {
            _animator.SetBool("isopen", true);
            // Deactivating IsAnima consumes the request, so the bool is set once per activation
            // rather than every frame.
            IsAnima.SetActive(false);
        }
	}

    void OnTriggerEnter (Collider collider) {
        Button.SetActive(true);
    }

    void OnTriggerExit (Collider collider)
    {
        Button.SetActive(false);
    }
}
