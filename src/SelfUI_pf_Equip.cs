using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields are assigned in the Inspector; this class holds no logic.
/// </summary>
public class SelfUI_pf_Equip : MonoBehaviour
{
    public Image image_tEquip;

    public Text text_tEquipName;
    public Text text_tEquipStar;

    // Start is called before the first frame update
    void Start()
    {
        
    }
}
