/*
 * Star-4 item for slot 1 with 200 HP and 3 evasion, granting one Skill_NengLiangQieQu.
 */
using UnityEngine;

/// <summary>
/// 蓄能项链
/// </summary>
public class Equip_XuNengXiangLian : BaseEquip
{
    public Equip_XuNengXiangLian()
	{
        //初始化这个装备所有的属性
        Name = "蓄能项链";
        Id = 40;
        Info = "蓄能项链";
        Star = 4;
        whichBuWei = 1;
        HpMax = 200;
        Power = 0;
        Crt = 0;
        Evd = 3;
        // The upper bound is exclusive, so the level is 7 or 8.
        int tLv = UnityEngine.Random.Range(7, 9);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_NengLiangQieQu(tLv);
    }
}
