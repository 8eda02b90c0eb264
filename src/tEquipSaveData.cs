/*
 * Serializable save container holding an array of equipment records and a list of them that starts
 * empty.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 专门用来存储装备信息的结构体
/// </summary>
[System.Serializable]
public class tEquipSaveData
{
    public EquipData[] tInEquipData;

    public List<EquipData> AllUEquipData = new List<EquipData>();
}
