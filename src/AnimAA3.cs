/*
 * Gets the object's Animator on start and sets its isopen9 bool to false.
 */
using UnityEngine;

public partial class AnimAA3 : MonoBehaviour {

    void Start() {
        _animator = GetComponent<Animator>();
        _animator.SetBool("isopen9", false);
    }
}
