/*
 * Star-1 item for slot 4 with 1 crit and 2 evasion; it grants no skill, so every Skills slot stays
 * null.
 */
using UnityEngine;

/// <summary>
/// 粗布鞋
/// </summary>
public class Equip_CuBuXie : BaseEquip
{
    public Equip_CuBuXie()
	{
        //初始化这个装备所有的属性
        Name = "粗布鞋";
        Id = 4;
        Info = "寻常的粗布鞋。";
        Star = 1;
        whichBuWei = 4;
        HpMax = 0;
        Power = 0;
        Crt = 1;
        Evd = 2;
    }
}
