/*
 * Star-3 item for slot 0 with 150 HP, 1 power, 2 crit and 1 evasion, granting Skill_MoNeng.
 */
using UnityEngine;

/// <summary>
/// 魔法帽 
/// </summary>
public class Equip_MoFaMao : BaseEquip
{
    public Equip_MoFaMao()
	{
        //初始化这个装备所有的属性
        Name = "魔法帽";
        Id = 12;
        Info = "魔法帽。";
        Star = 3;
        whichBuWei = 0;
        HpMax = 150;
        Power = 1;
        Crt = 2;
        Evd = 1;

		// The upper bound is exclusive, so the level is 3 or 4.
		int tLv = UnityEngine.Random.Range(3, 5);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_MoNeng(tLv);
    }
}
