using UnityEngine;

public partial class DoorCloseScrimer : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    /// <summary>
    /// Only sets the bool, never clears it, so this works one way.
    /// </summary>
    void OnTriggerEnter(Collider collider)
    {
        _animator.SetBool("isopenDS", true);
    }
}
