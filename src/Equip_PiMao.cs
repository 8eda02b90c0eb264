/*
 * Star-1 item for slot 0 giving 50 max HP and 1 evasion; it grants no skill, so every Skills slot
 * stays null.
 */
using UnityEngine;

/// <summary>
/// 皮帽 
/// </summary>
public class Equip_PiMao : BaseEquip
{
    public Equip_PiMao()
	{
        //初始化这个装备所有的属性
        Name = "皮帽";
        Id = 0;
        Info = "普通的皮帽，能稍微提供些防护。";
        Star = 1;
        whichBuWei = 0;
        HpMax = 50;
        Power = 0;
        Crt = 0;
        Evd = 1;
    }
}
