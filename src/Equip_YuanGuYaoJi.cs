using UnityEngine;

/// <summary>
/// 远古药剂
/// </summary>
public class Equip_YuanGuYaoJi : BaseEquip
{
    public Equip_YuanGuYaoJi()
	{
        //初始化这个装备所有的属性
        Name = "远古药剂";
        Id = 35;
        Info = "远古药剂";
        Star = 6;
        whichBuWei = 5;
        HpMax = 0;
        Power = 0;
        Crt = 0;
        Evd = 0;
        // The skill level is fixed at 1; nothing here is random.
        //初始化这个装备附赠的技能
        Skills[0] = new Skill_YuanGuKangTi(1);
    }
}
