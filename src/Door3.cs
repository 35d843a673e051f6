using UnityEngine;

public partial class Door3: MonoBehaviour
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
        // Opens for any collider, since no tag is checked.
        _animator.SetBool("isopen3", true);
    }
    /// <summary>
    /// Any exit closes it, even while another collider is inside.
    /// </summary>
    void OnTriggerExit(Collider collider)
    {
        _animator.SetBool("isopen3", false);
    }
}
