/*
 * Star-5 item for slot 0 with 350 HP, 2 power, 3 crit and 2 evasion, granting Skill_MoNeng.
 */
using UnityEngine;

/// <summary>
/// 大法师之帽
/// </summary>
public class Equip_DaFaShiZhiMao : BaseEquip
{
    public Equip_DaFaShiZhiMao()
	{
        //初始化这个装备所有的属性
        Name = "大法师之帽";
        Id = 24;
        Info = "大法师之帽。";
        Star = 5;
        whichBuWei = 0;
        HpMax = 350;
        Power = 2;
        Crt = 3;
        Evd = 2;

		// The upper bound is exclusive, so the level is 9, 10 or 11.
		int tLv = UnityEngine.Random.Range(9, 12);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_MoNeng(tLv);
    }
}
