using UnityEngine;
using UnityEngine.UI;
public class Skill_BaoJiTiSheng_Action
{
    /// <summary>
    /// Applies 6 per level of the learned copy.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Crt(tMan, tSkill.Lv * 6);
    }
}
