/*
 * Star-6 item for slot 2 with 8 power, 7 crit and 3 evasion, granting Skill_QingYouFengYin at
 * level 1.
 */
using UnityEngine;

/// <summary>
/// 清幽剑
/// </summary>
public class Equip_QingYouJian : BaseEquip
{
    public Equip_QingYouJian()
	{
        //初始化这个装备所有的属性
        Name = "清幽剑";
        Id = 32;
        Info = "清幽剑";
        Star = 6;
        whichBuWei = 2;
        HpMax = 0;
        Power = 8;
        Crt = 7;
        Evd = 3;
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_QingYouFengYin(1);
    }
}
