/*
 * Serializable flat form of an equipment item that stores skills as two three-entry arrays of ids
 * and levels instead of skill objects.
 */
using UnityEngine;

/// <summary>
/// 配合json读取存储的装备属性结构体
/// </summary>
[System.Serializable]
public class EquipData
{
    public string Name;
    public int Id;
    public string Info;

    public int Star = 1;

    public int HpMax = 0;
    public int Power = 0;
    public double Attack_CD = 0;
    public int Crt = 0;
    public int Evd = 0;

    public int[] Skills_ID = new int[3];
    public int[] Skills_Lv = new int[3];

    public int whichBuWei = 0;
}
