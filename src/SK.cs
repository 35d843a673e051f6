using UnityEngine;

public partial class SK : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // IsAnima works as a one-shot request, cleared below after firing.
        if (IsAnima.activeSelf == true)
        {
            // Запускаем анимацию
            _animator.SetBool("isopenSK", true);
            IsAnima.SetActive(false);
        }
    }

    /// <summary>
    /// Any collider shows the button; no tag is checked.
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
