using UnityEngine;
using UnityEngine.UI;
public class Skill_DaFuZengQiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Amounts per level of the learned copy.
        tFight.change_HPMax(tMan, tSkill.Lv * 200);
        tFight.change_Power(tMan, tSkill.Lv * 4);


    }
}
