using UnityEngine;

public partial class DO3 : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // IsAnima is a one-shot request, cleared right after use.
        if (IsAnima.activeSelf == true)
        {
            // Запускаем анимацию
            _animator.SetBool("isopen1", true);
            IsAnima.SetActive(false);
        }
    }

    void OnTriggerEnter(Collider collider)
    {
        // After Destroy, Unity's null check treats YashikDS as null, so this branch runs once.
        if (YashikDS != null && YashikDS.activeSelf == true)
        {
            Destroy(YashikDS);
            Button.SetActive(false);

        }
        // The button ends up shown whether or not the branch ran.
        Button.SetActive(true);

    }
    void OnTriggerExit(Collider collider)
    {
        Button.SetActive(false);
    }
}
