/*
 * Star-5 item for slot 1 with 3 power and 3 crit, granting one Skill_LiLiangQieQu.
 */
using UnityEngine;

/// <summary>
/// 骨牙项链
/// </summary>
public class Equip_GuYaXiangLian : BaseEquip
{
    public Equip_GuYaXiangLian()
	{
        //初始化这个装备所有的属性
        Name = "骨牙项链";
        Id = 39;
        Info = "骨牙项链";
        Star = 5;
        whichBuWei = 1;
        HpMax = 0;
        Power = 3;
        Crt = 3;
        Evd = 0;
        int tLv = 2;
        // Values 70 to 99 pass, so the skill starts at level 2 and rises to 3 with a 30% chance.
        if (Random.Range(0, 100) >= 70)
        {
            tLv = 3;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_LiLiangQieQu(tLv);
    }
}
