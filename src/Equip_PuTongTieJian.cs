/*
 * Star-2 item for slot 2 with 2 power and 1 crit; it grants no skill, so every Skills slot stays
 * null.
 */
using UnityEngine;

/// <summary>
/// 普通铁剑
/// </summary>
public class Equip_PuTongTieJian : BaseEquip
{
    public Equip_PuTongTieJian()
	{
        //初始化这个装备所有的属性
        Name = "普通铁剑";
        Id = 8;
        Info = "普通铁剑";
        Star = 2;
        whichBuWei = 2;
        HpMax = 0;
        Power = 2;
        Crt = 1;
        Evd = 0;
    }
}
