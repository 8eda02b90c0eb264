/*
 * Star-2 item for slot 4 with 50 HP and 3 evasion; it grants no skill, so every Skills slot stays
 * null.
 */
using UnityEngine;

/// <summary>
/// 青皮靴
/// </summary>
public class Equip_QingPiXue : BaseEquip
{
    public Equip_QingPiXue()
	{
        //初始化这个装备所有的属性
        Name = "青皮靴";
        Id = 10;
        Info = "青皮靴";
        Star = 2;
        whichBuWei = 4;
        HpMax = 50;
        Power = 0;
        Crt = 0;
        Evd = 3;
    }
}
