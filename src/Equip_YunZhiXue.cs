/*
 * Star-6 item for slot 4 with 5 crit and 6 evasion, granting one Skill_TengYun.
 */
using UnityEngine;

/// <summary>
/// 云之靴
/// </summary>
public class Equip_YunZhiXue : BaseEquip
{
    public Equip_YunZhiXue()
	{
        //初始化这个装备所有的属性
        Name = "云之靴";
        Id = 34;
        Info = "传说仙人腾云之靴。";
        Star = 6;
        whichBuWei = 4;
        HpMax = 0;
        Power = 0;
        Crt = 5;
        Evd = 6;
        // The upper bound is exclusive, so the level is 11 to 15.
        int tLv = UnityEngine.Random.Range(11, 16);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_TengYun(tLv);
    }
}
