/*
 * Unity component holding the two Text fields that show one damage-census entry's name and number.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelfUI_OneDamageCensus : MonoBehaviour
{
    public Text text_Name;
    public Text text_Number;
}
