/*
 * Star-1 item for slot 2 giving 1 power only; it grants no skill, so every Skills slot stays null.
 */
using UnityEngine;

/// <summary>
/// 小匕首
/// </summary>
public class Equip_XiaoBiShou : BaseEquip
{
    public Equip_XiaoBiShou()
	{
        //初始化这个装备所有的属性
        Name = "小匕首";
        Id = 2;
        Info = "小小的匕首，稍微提供些攻击力。";
        Star = 1;
        whichBuWei = 2;
        HpMax = 0;
        Power = 1;
        Crt = 0;
        Evd = 0;
    }
}
