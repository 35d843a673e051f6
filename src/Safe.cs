using UnityEngine;

public partial class Safe : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // IsAnima is cleared below, so this runs once per activation.
        if (IsAnima.activeSelf == true)
        {
            // Запускаем анимацию
            _animator.SetBool("isopenS", true);
            IsAnima.SetActive(false);
        }
    }

    void OnTriggerEnter(Collider collider)
    {
        // Checked only on entry: if PiesesCompliete turns on while inside, the button appears only
        // after re-entering.
        if (PiesesCompliete.activeSelf == true)
        {
            Button.SetActive(true);
        }
    }
    void OnTriggerExit(Collider collider)
    {
        Button.SetActive(false);
    }
}
