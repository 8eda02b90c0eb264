/*
 * Star-4 item for slot 3 giving 650 max HP and one Skill_KangGong at a random level.
 */
using UnityEngine;

/// <summary>
/// 纯铜重铠
/// </summary>
public class Equip_ChunTongZhongKai : BaseEquip
{
    public Equip_ChunTongZhongKai()
	{
        //初始化这个装备所有的属性
        Name = "纯铜重铠";
        Id = 21;
        Info = "纯铜重铠";
        Star = 4;
        whichBuWei = 3;
        HpMax = 650;
        Power = 0;
        Crt = 0;
        Evd = 0;

		// The upper bound is exclusive, so the level is 3 or 4.
		int tLv = UnityEngine.Random.Range(3, 5);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_KangGong(tLv);
    }
}
