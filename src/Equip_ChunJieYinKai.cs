/*
 * Star-5 item for slot 3 giving 950 max HP and one Skill_KangDu at a random level.
 */
using UnityEngine;

/// <summary>
/// 纯洁银铠
/// </summary>
public class Equip_ChunJieYinKai : BaseEquip
{
    public Equip_ChunJieYinKai()
	{
        //初始化这个装备所有的属性
        Name = "纯洁银铠";
        Id = 27;
        Info = "纯洁银铠";
        Star = 5;
        whichBuWei = 3;
        HpMax = 950;
        Power = 0;
        Crt = 0;
        Evd = 0;

		// The upper bound is exclusive, so the level is 10, 11 or 12.
		int tLv = UnityEngine.Random.Range(10, 13);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_KangDu(tLv);
    }
}
