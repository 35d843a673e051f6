using UnityEngine;

public partial class Shkaf : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // IsAnima is a one-shot flag; nothing here resets the bool.
        if (IsAnima.activeSelf == true)
        {
            // Запускаем анимацию
            _animator.SetBool("Ss", true);
            IsAnima.SetActive(false);
        }
    }

    /// <summary>
    /// Any collider entering shows the button; no tag is checked.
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
