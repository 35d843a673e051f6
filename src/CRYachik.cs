using UnityEngine;

public partial class CRYachik : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // IsAnima works as a one-shot request; it is cleared below so the bool is set once.
        if (IsAnima.activeSelf == true)
        {
            // Запускаем анимацию
            _animator.SetBool("CR", true);
            IsAnima.SetActive(false);
        }
    }

    /// <summary>
    /// Any collider shows the button, since no tag is checked.
    /// </summary>
    void OnTriggerEnter(Collider collider)
    {
        Button.SetActive(true);
    }
    void OnTriggerExit(Collider collider)
    {
        Button.SetActive(false);
    }
}
