/*
 * Star-5 item for slot 5 with no stat bonuses, granting only Skill_NengLiangYongDong.
 */
using UnityEngine;

/// <summary>
/// 蓝色药剂
/// </summary>
public class Equip_LanSeYaoJi : BaseEquip
{
    public Equip_LanSeYaoJi()
	{
        //初始化这个装备所有的属性
        Name = "蓝色药剂";
        Id = 29;
        Info = "蓝色药剂";
        Star = 5;
        whichBuWei = 5;
        HpMax = 0;
        Power = 0;
        Crt = 0;
        Evd = 0;
        int tLv = 2;
        // Values 80 to 99 pass, so the skill starts at level 2 and rises to 3 with a 20% chance.
        if (Random.Range(0, 100) >= 80)
        {
            tLv = 3;
        }
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_NengLiangYongDong(tLv);
    }
}
