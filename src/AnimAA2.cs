/*
 * Gets the object's Animator on start and sets its isopen8 bool to false.
 */
using UnityEngine;

public partial class AnimAA2 : MonoBehaviour {

    void Start() {
        _animator = GetComponent<Animator>();
        _animator.SetBool("isopen8", false);
    }
}
