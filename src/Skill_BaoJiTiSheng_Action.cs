using UnityEngine;
using UnityEngine.UI;
public class Skill_BaoJiTiSheng_Action
{
    /// <summary>
    /// Applies a flat 6 per call, not scaled by Lv.
    /// </summary>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        tFight.change_Crt(tMan, 6);
    }
}
