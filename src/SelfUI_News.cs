/*
 * Unity component exposing one Text field for a news line; Start does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelfUI_News : MonoBehaviour
{
    public Text text_News;

    void Start()
    {
        
    }
}
