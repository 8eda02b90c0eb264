using UnityEngine;
using UnityEngine.UI;

public class ClickSelfDestroy : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Needs a Button on the same object; a click destroys the whole GameObject.
        GetComponent<Button>().onClick.AddListener(() =>
        {
            Destroy(gameObject);
        });
    }
}
