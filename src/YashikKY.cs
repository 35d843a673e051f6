using UnityEngine;

public partial class YashikKY : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // IsAnima is switched off below, so this runs once per activation.
        if (IsAnima.activeSelf == true)
        {
            // Запускаем анимацию
            _animator.SetBool("KY", true);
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
