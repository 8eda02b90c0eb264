using UnityEngine;
using UnityEngine.UI;
public class Skill_DaFuZengQiang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Flat amounts per call, not scaled by Lv.
        tFight.change_HPMax(tMan, 200);
        tFight.change_Power(tMan, 4);


    }
}
