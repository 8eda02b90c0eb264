/*
 * Star-1 item for slot 3 giving 100 max HP only; it grants no skill, so every Skills slot stays
 * null.
 */
using UnityEngine;

/// <summary>
/// 轻纱衣 
/// </summary>
public class Equip_QingShaYi : BaseEquip
{
    public Equip_QingShaYi()
	{
        //初始化这个装备所有的属性
        Name = "轻纱衣";
        Id = 3;
        Info = "薄薄的轻纱衣，让人身心凉爽。";
        Star = 1;
        whichBuWei = 3;
        HpMax = 100;
        Power = 0;
        Crt = 0;
        Evd = 0;
    }
}
