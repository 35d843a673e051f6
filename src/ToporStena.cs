using UnityEngine;

public partial class ToporStena : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    void OnTriggerEnter(Collider collider)
    {
        // Runs on every entry by any collider; nothing resets the bool.
        ODelete.SetActive(true);
        _animator.SetBool("isopenTK", true);
    }
}
