/*
 * Unity component holding a skill's name and level Text fields, plus an integer group tag and a
 * selection flag, with an empty Start.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 技能文字信息挂载
/// </summary>
public class SkillInfo_SelfUI : MonoBehaviour
{
    public Text text_Name;
    public Text text_Lv;
    /// <summary>
	/// 派系，用于存储周边爹是哪个了
	/// </summary>
    public int isWhich = 0;
    public bool isSelect = false;
    void Start()
    {
        
    }

}
