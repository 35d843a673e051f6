using UnityEngine;

public partial class ToporDown1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    void OnTriggerEnter(Collider collider)
    {
        // Runs on every entry by any collider; nothing resets the bool.
        KlaetaDelete.SetActive(true);
        _animator.SetBool("isopen111", true);
    }
}
