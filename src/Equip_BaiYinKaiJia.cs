/*
 * Star-3 item for slot 3 giving 400 max HP and one Skill_KangDu at a random level.
 */
using UnityEngine;

/// <summary>
/// 白银铠甲
/// </summary>
public class Equip_BaiYinKaiJia : BaseEquip
{
    public Equip_BaiYinKaiJia()
	{
        //初始化这个装备所有的属性
        Name = "白银铠甲";
        Id = 15;
        Info = "白银铠甲";
        Star = 3;
        whichBuWei = 3;
        HpMax = 400;
        Power = 0;
        Crt = 0;
        Evd = 0;

		// Unity's integer Range excludes its upper bound, so the level is 5 or 6.
		int tLv = UnityEngine.Random.Range(5, 7);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_KangDu(tLv);
    }
}
