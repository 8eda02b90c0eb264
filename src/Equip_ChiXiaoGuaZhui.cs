/*
 * Star-3 item for slot 1 with 1 power and 6 crit, granting one Skill_NuYi.
 */
using UnityEngine;

/// <summary>
/// 赤霄挂坠
/// </summary>
public class Equip_ChiXiaoGuaZhui : BaseEquip
{
    public Equip_ChiXiaoGuaZhui()
	{
        //初始化这个装备所有的属性
        Name = "赤霄挂坠";
        Id = 13;
        Info = "赤霄挂坠。";
        Star = 3;
        whichBuWei = 1;
        HpMax = 0;
        Power = 1;
        Crt = 6;
        Evd = 0;
        int tLv = 1;
        // Values 70 to 99 pass, so the skill is level 2 with a 30% chance, otherwise level 1.
        if (Random.Range(0, 100) >= 70)
        {
            tLv = 2;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_NuYi(tLv);
    }
}
