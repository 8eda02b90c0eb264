/*
 * Defines a skill that applies buff_3_zhongshang layers to the opponent at fight start: 230 per
 * level, scaled by the level factor.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_QiangXianZhiShang : BaseSkill
{
    public Skill_QiangXianZhiShang()
    {
        Name = "抢先致伤";
        Id = 64;
        Type = 2;
       
        Info = "战斗开始时，对对方施加230层重伤";
    }
    public override void setInfo()
    {
        int a = Lv * 230;
        a = (int)(a * (1 + Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
        Info = "战斗开始时，对对方施加" + a + "层重伤";
    }
}
