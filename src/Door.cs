using UnityEngine;

public partial class Door : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnTriggerEnter(Collider collider)
    {
        // Any collider entering opens the door.
        _animator.SetBool("isopen", true);
    }
    /// <summary>
    /// Any collider leaving closes it, even if another is still inside.
    /// </summary>
    void OnTriggerExit(Collider collider)
    {
        _animator.SetBool("isopen", false);
    }

}
