/*
 * Adds poison to every attack. Action picks a random amount in a level-based range and deals it as
 * type 3 damage to BeDamer. It then adds the same number of poison stacks and logs both under the
 * attacker's side. The constructor takes the level directly, and setInfo prints the range bounds.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_TuDu_Action
{
    /// <summary>
    /// 攻击额外造成2~5点毒伤害，并且加上同等层毒
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Integer Random.Range excludes the upper bound, so the +1 makes Lv * 5 reachable: level 1
        // yields 2 to 5 inclusive.
        int value = Random.Range(tSkill.Lv * 2, tSkill.Lv * 5 + 1);
        BaseDam tBaseDam = new BaseDam();
        tBaseDam.HowDam = value;
        // Type 3 is the damage type Skill_ShiDuShu_Action reacts to.
        tBaseDam.Type = 3;
        //减少血量
        tFight.CostHP(BeDamer, Damer, tBaseDam);
        //加上同等层毒
        tFight.change_Buff(BeDamer, (int)C_Buffs.buff_1_duzhuang, value);

        //统计伤害
        BaseDamageCensus tDamageCensus = new BaseDamageCensus();
        tDamageCensus.Name = tSkill.Name;
        tDamageCensus.Type = 0;
        tDamageCensus.tNumber = value;
        tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);

        //统计中毒
        BaseDamageCensus tBaseDamageCensus = new BaseDamageCensus();
        tBaseDamageCensus.Name = tSkill.Name;
        tBaseDamageCensus.Type = 2;
        // Second census entry records the stacks separately from the damage.
        tBaseDamageCensus.tNumber = value;
        tBaseDamageCensus.otherInfo = "施加中毒";
        tFight.Fight_Add_OneDamageCensus(tBaseDamageCensus, Damer.Where);
    }
}

/// <summary>
/// 涂毒
/// </summary>
public class Skill_TuDu : BaseSkill
{
    public Skill_TuDu(int tLv)
    {
        Name = "涂毒";
        Id = 113;
        Type = 4;
        Lv = tLv;
        Info = $"攻击额外造成2~5点毒伤害，并且加上同等层毒";
    }

    public override void setInfo()
    {
        Info = $"攻击额外造成{Lv * 2}~{Lv * 5}点毒伤害，并且加上同等层毒";
    }
}
