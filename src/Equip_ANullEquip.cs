using UnityEngine;

/// <summary>
/// 空装备
/// </summary>
public class Equip_ANullEquip : BaseEquip
{
    /// <summary>
    /// Keeps every BaseEquip default: Star 1, zero stats, no name and no skills.
    /// </summary>
    public Equip_ANullEquip()
	{
		
    }
}
