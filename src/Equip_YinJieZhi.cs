/*
 * Star-1 item for slot 1 giving 4 crit only; it grants no skill, so every Skills slot stays null.
 */
using UnityEngine;

/// <summary>
/// 银戒指
/// </summary>
public class Equip_YinJieZhi : BaseEquip
{
    public Equip_YinJieZhi()
	{
        //初始化这个装备所有的属性
        Name = "银戒指";
        Id = 1;
        Info = "常见的银戒指，可以使你偶尔打中对方弱点。";
        Star = 1;
        whichBuWei = 1;
        HpMax = 0;
        Power = 0;
        Crt = 4;
        Evd = 0;
    }
}
