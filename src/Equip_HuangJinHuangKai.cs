/*
 * Star-6 item for slot 3 giving 1300 max HP and one defensive skill picked at random.
 */
using UnityEngine;

/// <summary>
/// 黄金皇铠
/// </summary>
public class Equip_HuangJinHuangKai : BaseEquip
{
    public Equip_HuangJinHuangKai()
	{
        //初始化这个装备所有的属性
        Name = "黄金皇铠";
        Id = 33;
        Info = "黄金皇铠";
        Star = 6;
        whichBuWei = 3;
        HpMax = 1300;
        Power = 0;
        Crt = 0;
        Evd = 0;

		// The level is drawn first, 7 to 10 since the bound is exclusive, and used by whichever
		// skill is picked.
		int tLv = UnityEngine.Random.Range(7, 11);
        //初始化这个装备附赠的技能
        if (Random.Range(0, 100) < 50)
		{
            // Values below 50 give Skill_KangGong, the rest Skill_KangBao, an even split.
            Skills[0] = new Skill_KangGong(tLv);
        }
		else
		{
            Skills[0] = new Skill_KangBao(tLv);
        }
    }
}
