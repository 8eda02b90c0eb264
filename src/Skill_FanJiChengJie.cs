/*
 * Stores part of each hit taken and periodically releases it as damage against the opponent.
 * Action_AfterBeDam adds 25% of each hit to the skill's SpellCount. Action_EveryTime must be
 * started once and then re-schedules itself every 2 seconds, turning the stored total into damage
 * and clearing it. The two methods share only SpellCount on the skill object.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_FanJiChengJie_Action
{
    /// <summary>
    /// 将受到的普攻伤害的25%储存起来
    /// </summary>
    public void Action_AfterBeDam(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // Truncates per hit: a 10 damage hit adds 2, and hits under 4 add nothing.
        tSkill.SpellCount += (int)(tDam.HowDam * 0.25);
    }

    /// <summary>
    /// 每2秒将储存的伤害以1.5倍反击回去
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action_EveryTime(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // Captured so the loop stops when EnemyLv changes, as well as on death or fight end.
        int tFightIsTheFight = tFight.EnemyLv;
        Timer.Wait(2, delegate
        {
            if (tMan.isLive && !tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
            {
                // A stored 20 becomes 30 here, before the JinJie factor is applied.
                int tBlood = (int)(tSkill.SpellCount * 1.5);

                tBlood = (int)(tBlood * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));

                if (tBlood > 0)
                {
                    BaseDam tDam = new BaseDam();
                    tDam.HowDam = tBlood;
                    tDam.Type = 2;
                    tFight.CostHP(tFight.GetThe_DuiShou(tMan), tMan, tDam);
                    // Cleared only after damage lands; when the result is 0 the store is kept.
                    tSkill.SpellCount = 0;

                    //统计伤害
                    BaseDamageCensus tDamageCensus = new BaseDamageCensus();
                    tDamageCensus.Name = tSkill.Name;
                    tDamageCensus.Type = 0;
                    tDamageCensus.tNumber = tBlood;
                    tFight.Fight_Add_OneDamageCensus(tDamageCensus, tMan.Where);
                }
                // Re-arms the 2 second timer from inside the callback; the chain ends only when
                // the guard above fails.
                Action_EveryTime(tFight, tSkill, tMan);
            }
        });

    }
}

/// <summary>
/// 反击惩戒
/// </summary>
public class Skill_FanJiChengJie : BaseSkill
{
    public Skill_FanJiChengJie()
    {
        Name = "反击惩戒";
        Id = 36;
        Type = -1;
        MaxLv = 1;
        Info = "将受到的普攻伤害的25%储存起来，每2秒将储存的伤害以1.5倍反击回去";
    }

    public override void setInfo()
    {
        Info = "将受到的普攻伤害的25%储存起来，每2秒将储存的伤害以1.5倍反击回去";
    }
}
