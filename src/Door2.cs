using UnityEngine;

public partial class Door2 : MonoBehaviour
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
        _animator.SetBool("isopen2", true);
    }
    /// <summary>
    /// Any leaving collider closes it, even if another remains inside.
    /// </summary>
    void OnTriggerExit(Collider collider)
    {
        _animator.SetBool("isopen2", false);
    }
}
