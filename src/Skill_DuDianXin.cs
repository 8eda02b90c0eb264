/*
 * On some hits, poisons the attacker in two timed doses and logs each dose for the defender.
 * Action rolls 30%, then schedules two callbacks. Each callback adds Lv * 2 poison stacks to
 * Damer, so a level 1 trigger adds 4 stacks in all if both callbacks act.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_DuDianXin_Action
{
    /// <summary>
    /// 被攻击有30%概率使对方中毒，每秒中2层，持续2秒
    /// </summary>
    /// <param name="Damer"></param>
    /// <param name="BeDamer"></param>
    /// <param name="tSkill"></param>
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 30)
        {
            // Snapshot of EnemyLv. A callback acts only while the fight is not over and EnemyLv is
            // unchanged, so a dose scheduled in one fight is dropped once EnemyLv differs.
            int tFightIsTheFight = tFight.EnemyLv;
            int how = tSkill.Lv * 2;
            for (int i = 0; i < 2; i++)
            {
                // Wait receives i as its delay argument: 0 for the first dose, 1 for the second.
                Timer.Wait(i, delegate
                {
                    if (!tFight.FightIsEnd && tFight.EnemyLv == tFightIsTheFight)
                    {
                        //施加中毒
                        tFight.change_Buff(Damer, (int)C_Buffs.buff_1_duzhuang, how);

                        //统计中毒
                        BaseDamageCensus tBaseDamageCensus = new BaseDamageCensus();
                        tBaseDamageCensus.Name = tSkill.Name;
                        tBaseDamageCensus.Type = 2;
                        tBaseDamageCensus.tNumber = how;
                        tBaseDamageCensus.otherInfo = "施加中毒";
                        tFight.Fight_Add_OneDamageCensus(tBaseDamageCensus, BeDamer.Where);
                    }
                });
            }
        }
    }
}

/// <summary>
/// 毒点心
/// </summary>
public class Skill_DuDianXin : BaseSkill
{
    public Skill_DuDianXin()
    {
        Name = "毒点心";
        Id = 1;
        Type = 5;
        Info = "被攻击有30%概率使对方中毒，每秒中2层，持续2秒";
    }

    public override void setInfo()
    {
        Info = $"被攻击有30%概率使对方中毒，每秒中{Lv * 2}层，持续2秒";
    }
}
