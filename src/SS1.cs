using UnityEngine;

public partial class SS1 : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // IsAnima is the only trigger here, since there are no collider handlers; it is cleared
        // after one use.
        if (IsAnima.activeSelf == true)
        {
            // Запускаем анимацию
            _animator.SetBool("isopenSS1", true);
            IsAnima.SetActive(false);
        }
    }
}
