using UnityEngine;

public partial class DO4 : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // IsAnima is switched off below so the bool is not set again every frame.
        if (IsAnima.activeSelf == true)
        {
            // Запускаем анимацию
            _animator.SetBool("isopen14", true);
            IsAnima.SetActive(false);
        }
    }

    /// <summary>
    /// Reacts to any collider, since no tag is checked.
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
