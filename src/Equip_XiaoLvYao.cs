/*
 * Star-1 item for slot 5 with no stat bonuses, granting only Skill_ShengMingHuiFu.
 */
using UnityEngine;

/// <summary>
/// 小绿药 
/// </summary>
public class Equip_XiaoLvYao : BaseEquip
{
    public Equip_XiaoLvYao()
	{
        //初始化这个装备所有的属性
        Name = "小绿药";
        Id = 5;
        Info = "小绿药。";
        Star = 1;
        whichBuWei = 5;
        HpMax = 0;
        Power = 0;
        Crt = 0;
        Evd = 0;
        int tLv = 1;
        // Values 90 to 99 pass, so the skill is level 2 with a 10% chance, otherwise level 1.
        if (UnityEngine.Random.Range(0, 100) >= 90)
        {
            tLv = 2;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_ShengMingHuiFu(tLv);
    }
}
