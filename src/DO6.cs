using UnityEngine;

public partial class DO6: MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // IsAnima is cleared right after use, so the animator bool is set once.
        if (IsAnima.activeSelf == true)
        {
            // Запускаем анимацию
            _animator.SetBool("isopen228", true);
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
