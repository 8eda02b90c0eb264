using UnityEngine;

/// <summary>
/// 金黄之药
/// </summary>
public class Equip_JinHuangZhiYao : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
