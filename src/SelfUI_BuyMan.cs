using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields are assigned in the Inspector; this class holds no logic.
/// </summary>
public class SelfUI_BuyMan : MonoBehaviour
{
    public Image image_Man;
    public Image image_PriceIcon;
    public Text text_Price;
    public Button btn_BuyOrUsed;

    // Start is called before the first frame update
    void Start()
    {
        
    }
}
