/*
 * Star-4 item for slot 1 with 100 HP and 6 evasion, granting one Skill_NengLiangHuiFu.
 */
using UnityEngine;

/// <summary>
/// 能量项链 
/// </summary>
public class Equip_NengLiangXiangLian : BaseEquip
{
    public Equip_NengLiangXiangLian()
	{
        //初始化这个装备所有的属性
        Name = "能量项链";
        Id = 19;
        Info = "能量项链。";
        Star = 4;
        whichBuWei = 1;
        HpMax = 100;
        Power = 0;
        Crt = 0;
        Evd = 6;
        // The upper bound is exclusive, so the level is 8 or 9.
        int tLv = UnityEngine.Random.Range(8, 10);
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_NengLiangHuiFu(tLv);
    }
}
