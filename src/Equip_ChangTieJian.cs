/*
 * Star-3 item for slot 2 with 3 power and 2 crit, granting one Skill_GongJiZengJia.
 */
using UnityEngine;

/// <summary>
/// 长铁剑
/// </summary>
public class Equip_ChangTieJian : BaseEquip
{
    public Equip_ChangTieJian()
	{
        //初始化这个装备所有的属性
        Name = "长铁剑";
        Id = 14;
        Info = "长铁剑";
        Star = 3;
        whichBuWei = 2;
        HpMax = 0;
        Power = 3;
        Crt = 2;
        Evd = 0;
        int tLv = 1;
        // Range(0, 100) yields 0 to 99, so 90 to 99 pass and level 2 comes with a 10% chance.
        if (Random.Range(0, 100) >= 90)
        {
            tLv = 2;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_GongJiZengJia(tLv);
    }
}
