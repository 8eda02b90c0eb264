/*
 * Holds one unit's level, stats, current HP, energy, buffs, skills and flags, with defaults of 900
 * HP, 9 power and 100 attack CD. Clone builds a separate unit: scalars are assigned, the buff and
 * ChangeShuXing_YiChu arrays are copied element by element, and each skill is copied through
 * BaseSkill.Clone.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 游戏内控制的随从
/// </summary>
public class BaseMan
{
    /// <summary>
    /// 名字
    /// </summary>
    public string Name;
    public int Id;
    public string Info;

    public int Lv = 1;

    /// <summary>
    /// 最大血量
    /// </summary>
    public int HpMax = 900;
    /// <summary>
    /// 当前血量
    /// </summary>
    public int Hp = 900;
    /// <summary>
    /// 攻击力
    /// </summary>
    public int Power = 9;
    /// <summary>
    /// CD
    /// </summary>
    public int Attack_CD = 100;
    /// <summary>
    /// 暴击
    /// </summary>
    public int Crt;
    /// <summary>
    /// 闪避
    /// </summary>
    public int Evd;
    /// <summary>
    /// 能量
    /// </summary>
    public int Energy;

    public double XuanYun;

    /// <summary>
    /// Four buff slots; Clone copies them by value into the copy's own array.
    /// </summary>
    public int[] Buffs = new int[4];

    public bool isLive = true;

    public List<BaseSkill> Skills = new List<BaseSkill>();

    public int Where=0;

    public bool isPlayerMan = false;

    /// <summary>
    /// 透支时技能id 防止技能id为-1的情况无法区分
    /// 10攻击速度 20攻击 30暴击 
	/// </summary>
    public int[] ChangeShuXing_YiChu = new int[3];

    public int ChangeShuXing_YiChu_Attack_CD = 0;

    public BaseMan Clone()
    {
        BaseMan tMan = new BaseMan();
        tMan.Name = Name;
        tMan.Id = Id;
     
        tMan.Info = Info;

        tMan.Lv = Lv;
      
        tMan.HpMax = HpMax;
        tMan.Hp = Hp;
        tMan.Power = Power;
        tMan.Attack_CD = Attack_CD;
        tMan.Crt = Crt;
        tMan.Evd = Evd;
        tMan.Energy = Energy;
        tMan.XuanYun = XuanYun;
        //数组整体精准赋值
        for (int i = 0; i < Buffs.Length; ++i)
        {
            tMan.Buffs[i] = Buffs[i];
        }

        tMan.Where = Where;
        tMan.isLive = isLive;
        
        //CV_List
        foreach (var tSkill in Skills)
        {
            // Null entries are skipped, so the copy's list can be shorter than the source and
            // later skills shift to lower indices.
            if (tSkill != null)
            {
                tMan.Skills.Add(tSkill.Clone());
            }
        }

        tMan.isPlayerMan = isPlayerMan;
        
        // Copied element by element because the copy's initializer already made its own three-slot
        // array; sharing the reference would tie both units together.
        for (int i = 0; i < ChangeShuXing_YiChu.Length; ++i)
        {
            tMan.ChangeShuXing_YiChu[i] = ChangeShuXing_YiChu[i];
        }

        tMan.ChangeShuXing_YiChu_Attack_CD = ChangeShuXing_YiChu_Attack_CD;
        return tMan;
    }
}
