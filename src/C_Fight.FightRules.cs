/*
 * Builds each enemy before a fight, resolves hits, heals and energy during it, and ends it with a
 * win or a loss. beforeFight_SetE and beforeFight_SetU prepare slot 1 (enemy) and slot 0 (player)
 * of tFighter. CostHP, HealHP and ChangeEnergy then move Hp and energy through spell hooks and
 * buffs. CostHP calls FightWin or FightLose when a fighter's Hp reaches 0, and both set FightIsEnd
 * so later damage and healing are ignored. The change_* helpers keep stats at their floors and
 * hold back any cut that could not be applied, so later gains pay it back first.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class C_Fight : MonoBehaviour
{
    /// <summary>
    /// Creates the enemy for the fight at index EnemyLv in the current world. It picks a body from
    /// the Man_* tables, scales it by level, and adds random skills. On the last fight (and on the
    /// fight flagged as little boss) it also calls SetBoss or SetLittleBoss. It then refreshes the
    /// enemy's bars and stat labels. The three branches differ only in which table gives the fight
    /// count and in their scaling formulas.
    /// </summary>
    private void beforeFight_SetE()
    {
        //E set   | clear and Reset Datas
        tFighter[1] = new BaseMan();

        tFighter[1].isPlayerMan = false;
        tFighter[1].Where = (int)Where.E;
        tFighter[1].isLive = true;

        // whichWorld 2 reads its fight count from tEnemySet_All_OtherWorld[1], and whichWorld 1
        // from entry [0]. Any other value falls through to the main map, which uses
        // tEnemySet_All[tMap_Select].
        if (whichWorld == 2)   //other
        {
            int rand_man;
            int[] tEnemySetNow = tEnemySet_All_OtherWorld[1];

            rand_man = UnityEngine.Random.Range(0, sprite_Minion.Length);
            // The last fight of a run is EnemyLv == count - 1. With a count of 20, the boss is
            // fought at EnemyLv 19. In this world the little-boss fight still takes a minion body.
            if (EnemyLv == tEnemySetNow[0] - 1)
            {
                //Boss
                do
                {
                    // Boss bodies share the Man_* tables with minions, starting at index 197. The
                    // same rand_man therefore reads stats from Man_* and its sprite from
                    // sprite_Boss[rand_man - 197]. The loop rerolls until the body differs from
                    // which_isU.
                    rand_man = UnityEngine.Random.Range(0, sprite_Boss.Length) + 197;
                }
                while (rand_man == which_isU);
                // The flag must be set before the fight, as the main-map branch's comment below
                // explains.
                If_Buy_tMan_Appear[rand_man] = 1;
                image_Enemy.sprite = sprite_Boss[rand_man - 197];
            }
            else
            {
                //Minion
                do
                {
                    rand_man = UnityEngine.Random.Range(0, sprite_Minion.Length);
                }
                while (rand_man == which_isU);
                image_Enemy.sprite = sprite_Minion[rand_man];
                If_Buy_tMan_Appear[rand_man] = 1;
            }

            // Base stats and up to two innate skills come from the body's row. Everything after
            // this adds on top of those values.
            tFighter[1].HpMax = Man_HpMax[rand_man];
            tFighter[1].Power = Man_Power[rand_man];
            tFighter[1].Attack_CD = Man_AttCD[rand_man];
            tFighter[1].Crt = Man_Crt[rand_man];
            tFighter[1].Evd = Man_Evd[rand_man];
            if (Man_Skill_0[rand_man] != null)
            {
                LearnSkill(tFighter[1], Man_Skill_0[rand_man]);
            }
            if (Man_Skill_1[rand_man] != null)
            {
                LearnSkill(tFighter[1], Man_Skill_1[rand_man]);
            }

            // Hp grows stepwise with level. At EnemyLv 20 it adds tEnemySet[1] + 20*tEnemySet[3],
            // then 2*tEnemySet[3] (20/9), then 1*tEnemySet[3] (20/19), for 23 level steps in all.
            tFighter[1].HpMax += tEnemySet[1] + EnemyLv * tEnemySet[3];
            tFighter[1].HpMax += (EnemyLv / 9) * tEnemySet[3];
            tFighter[1].HpMax += (EnemyLv / 19) * tEnemySet[3];

            // num_otherWorld_TongGuan[1] is this world's clear counter, which FightWin raises.
            // Each clear makes every later enemy tougher. With a counter of 10 at EnemyLv 20, this
            // adds 10 + 4*10 + 2*10 = 70 Hp.
            tFighter[1].HpMax += num_otherWorld_TongGuan[1];
            tFighter[1].HpMax += (EnemyLv / 5) * num_otherWorld_TongGuan[1];
            tFighter[1].HpMax += (EnemyLv / 9) * num_otherWorld_TongGuan[1];

            // Hp is filled here, before SetBoss or SetLittleBoss. change_HPMax in SetBoss
            // therefore raises both current and max Hp.
            tFighter[1].Hp = tFighter[1].HpMax;
            tFighter[1].Power += tEnemySet[2] + (EnemyLv / 4) * tEnemySet[4];
            tFighter[1].Power += EnemyLv / 19;
            tFighter[1].Power += (EnemyLv / 29) * 2;

            tFighter[1].Power += num_otherWorld_TongGuan[1] / 30;
            tFighter[1].Power += (EnemyLv / 7) * (num_otherWorld_TongGuan[1] / 30);

            // One random skill per two levels, plus one per fifteen. At EnemyLv 20 that is 10 + 1
            // guaranteed picks from tGiveLearnSkill_E, each chosen against the fighter's current
            // skills.
            for (int i = 0; i < EnemyLv / 2; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
            for (int i = 0; i < EnemyLv / 15; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
            for (int i = 0; i < EnemyLv / 3; i++)
            {
                // Range(0, 100) returns 0..99, so "< 31" is a 31% chance per roll.
                if (UnityEngine.Random.Range(0, 100) < 31)
                {
                    LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
                }
            }
            // The roll count is (EnemyLv/30) * (counter/5). At EnemyLv 60 with a counter of 40,
            // that gives 2*8 = 16 rolls at 31%. Below level 30 there are none.
            for (int i = 0; i < EnemyLv / 30; i++)
            {
                for (int j = 0; j < num_otherWorld_TongGuan[1] / 5; j++)
                {
                    if (UnityEngine.Random.Range(0, 100) < 31)//ExtraSkillChange
                    {
                        LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
                    }
                }
            }
            if (num_otherWorld_TongGuan[1] >= 30)
            {
                // Only once the counter reaches 30. At EnemyLv 60 with a counter of 40, this gives
                // 2*1 = 2 guaranteed skills.
                for (int i = 0; i < EnemyLv / 30 * (num_otherWorld_TongGuan[1] / 30); i++)
                {
                    LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
                }
            }

            // Here the little boss is the fight at half the count, minus one. A count of 20 gives
            // EnemyLv 9. The (int) cast truncates, so a count of 21 also gives 9.
            if (EnemyLv == (int)(tEnemySetNow[0] * 0.5) - 1)
            {
                SetLittleBoss();
            }
            else if (EnemyLv == tEnemySetNow[0] - 1)
            {
                SetBoss();
            }
        }
        else if (whichWorld == 1)   //world
        {
            // This world scales more gently per level and adds random spread to Hp, Power, Crt and
            // Evd. Two enemies at the same level can therefore differ.
            int rand_man;
            int[] tEnemySetNow = tEnemySet_All_OtherWorld[0];

            rand_man = UnityEngine.Random.Range(0, sprite_Minion.Length);
            // The little boss sits at a fifth of the count. A count of 50 gives EnemyLv 9, and
            // unlike the other worlds this fight takes a boss body.
            if (EnemyLv == (int)(tEnemySetNow[0] * 0.2) - 1)
            {
                do
                {
                    rand_man = UnityEngine.Random.Range(0, sprite_Boss.Length) + 197;
                }
                while (rand_man == which_isU);
                If_Buy_tMan_Appear[rand_man] = 1;
                image_Enemy.sprite = sprite_Boss[rand_man - 197];
            }
            else if (EnemyLv == tEnemySetNow[0] - 1)
            {
                //BOSS
                do
                {
                    rand_man = UnityEngine.Random.Range(0, sprite_Boss.Length) + 197;
                }
                while (rand_man == which_isU);
                If_Buy_tMan_Appear[rand_man] = 1;
                image_Enemy.sprite = sprite_Boss[rand_man - 197];
            }
            else
            {
                //Minion
                do
                {
                    rand_man = UnityEngine.Random.Range(0, sprite_Minion.Length);
                }
                while (rand_man == which_isU);
                image_Enemy.sprite = sprite_Minion[rand_man];
                If_Buy_tMan_Appear[rand_man] = 1;
            }

            tFighter[1].HpMax = Man_HpMax[rand_man];
            tFighter[1].Power = Man_Power[rand_man];
            tFighter[1].Attack_CD = Man_AttCD[rand_man];
            tFighter[1].Crt = Man_Crt[rand_man];
            tFighter[1].Evd = Man_Evd[rand_man];
            if (Man_Skill_0[rand_man] != null)
            {
                LearnSkill(tFighter[1], Man_Skill_0[rand_man]);
            }
            if (Man_Skill_1[rand_man] != null)
            {
                LearnSkill(tFighter[1], Man_Skill_1[rand_man]);
            }

            tFighter[1].HpMax += tEnemySet[1] + EnemyLv * tEnemySet[3];
            tFighter[1].HpMax += (EnemyLv / 15) * tEnemySet[3];

            // Range with int bounds excludes the top, so at EnemyLv 10 this adds -100..119 Hp.
            // Flat bonuses of 200 and 300 apply from levels 49 and 99.
            tFighter[1].HpMax += UnityEngine.Random.Range(-100, 50 + EnemyLv * 7);
            tFighter[1].HpMax += (EnemyLv / 49) * 200;
            tFighter[1].HpMax += (EnemyLv / 99) * 300;

            tFighter[1].Hp = tFighter[1].HpMax;
            tFighter[1].Power += tEnemySet[2] + (EnemyLv / 4) * tEnemySet[4];
            tFighter[1].Power += EnemyLv / 19;
            tFighter[1].Power += (EnemyLv / 45) * 2;

            tFighter[1].Power += (EnemyLv / 99) * 3;
            // Below level 39 this adds -2..1 Power. Each 39 levels widens the top by 2.
            tFighter[1].Power += UnityEngine.Random.Range(-2, 2 + (EnemyLv / 39) * 2);

            // Crt gains 0..5 and Evd 0..1 before level 29. Each 29 levels widens both tops by 4.
            tFighter[1].Crt += UnityEngine.Random.Range(0, 6 + (EnemyLv / 29) * 4);
            tFighter[1].Evd += UnityEngine.Random.Range(0, 2 + (EnemyLv / 29) * 4);

            for (int i = 0; i < EnemyLv / 2; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
            for (int i = 0; i < EnemyLv / 15; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
            for (int i = 0; i < EnemyLv / 3; i++)
            {
                if (UnityEngine.Random.Range(0, 100) < 31)
                {
                    LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
                }
            }
            // The chance per roll rises with tMap_Select. At tMap_Select 5 it is 2 + 15 = 17%.
            for (int i = 0; i < EnemyLv / 9; i++)
            {
                if (UnityEngine.Random.Range(0, 100) < 2 + tMap_Select * 3)                //Change
                {
                    LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
                }
            }
            // From level 100 on, one more guaranteed skill per 25 levels, e.g. 4 at EnemyLv 100.
            if (EnemyLv >= 100)
            {
                for (int i = 0; i < EnemyLv / 25; i++)
                {
                    LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
                }
            }

            // Skill_FeiWu is offered on a 25% roll and only when check_tGiveLearnSkillMaxLv passes
            // for it. The new instance is built only for that check and a second one is learned.
            if (UnityEngine.Random.Range(0, 100) < 25 && check_tGiveLearnSkillMaxLv(tFighter[1], new Skill_FeiWu()))
            {
                LearnSkill(tFighter[1], new Skill_FeiWu());
            }
            // One Skill_GuangZhiDun roll per 39 levels, each gated by the same check.
            for (int i = 0; i < EnemyLv / 39; i++)
            {
                if (UnityEngine.Random.Range(0, 100) < 25 && check_tGiveLearnSkillMaxLv(tFighter[1], new Skill_GuangZhiDun()))
                {
                    LearnSkill(tFighter[1], new Skill_GuangZhiDun());
                }
            }
            if (EnemyLv == (int)(tEnemySetNow[0] * 0.2) - 1)
            {
                SetLittleBoss();
            }
            else if (EnemyLv == tEnemySetNow[0] - 1)
            {
                SetBoss();
            }
        }
        else
        {
            // On the main map, enemy power depends on tMap_Select through both the table row and
            // the map-gated skill rolls below.
            int rand_man;

            //tEnemySet.tMaxDuiShou       +tMaxHpAdd       +tPowerAdd              +tMaxHpAdd_ChangePerLv      +tPowerAdd_ChangePerLv 
            int[] tEnemySetNow = tEnemySet_All[tMap_Select];
            //安排boss
            rand_man = UnityEngine.Random.Range(0, sprite_Minion.Length);
            // On the main map the little boss takes a minion body. Its extra strength comes only
            // from SetLittleBoss.
            if (EnemyLv == (int)(tEnemySetNow[0] * 0.5) - 1)
            {
                do
                {
                    rand_man = UnityEngine.Random.Range(0, sprite_Minion.Length);
                }
                while (rand_man == which_isU);
                image_Enemy.sprite = sprite_Minion[rand_man];
                //firstly should buy it   | Or it will error    |   Because will set Energy Value =0   | so if == 0 is No add
                If_Buy_tMan_Appear[rand_man] = 1;
            }
            else if (EnemyLv == tEnemySetNow[0] - 1)
            {
                do
                {
                    rand_man = UnityEngine.Random.Range(0, sprite_Boss.Length) + 197;
                }
                while (rand_man == which_isU);
                If_Buy_tMan_Appear[rand_man] = 1;
                image_Enemy.sprite = sprite_Boss[rand_man - 197];
            }
            else
            {
                do
                {
                    rand_man = UnityEngine.Random.Range(0, sprite_Minion.Length);
                }
                while (rand_man == which_isU);
                image_Enemy.sprite = sprite_Minion[rand_man];
                If_Buy_tMan_Appear[rand_man] = 1;
            }

            tFighter[1].HpMax = Man_HpMax[rand_man];
            tFighter[1].Power = Man_Power[rand_man];
            tFighter[1].Attack_CD = Man_AttCD[rand_man];
            tFighter[1].Crt = Man_Crt[rand_man];
            tFighter[1].Evd = Man_Evd[rand_man];
            if (Man_Skill_0[rand_man] != null)
            {
                LearnSkill(tFighter[1], Man_Skill_0[rand_man]);
            }
            if (Man_Skill_1[rand_man] != null)
            {
                LearnSkill(tFighter[1], Man_Skill_1[rand_man]);
            }

            tFighter[1].HpMax += tEnemySet[1] + EnemyLv * tEnemySet[3];
            tFighter[1].HpMax += (EnemyLv / 9) * tEnemySet[3];
            tFighter[1].HpMax += (EnemyLv / 19) * tEnemySet[3];

            tFighter[1].Hp = tFighter[1].HpMax;
            tFighter[1].Power += tEnemySet[2] + (EnemyLv / 4) * tEnemySet[4];
            tFighter[1].Power += EnemyLv / 19;
            tFighter[1].Power += (EnemyLv / 29) * 2;


            for (int i = 0; i < EnemyLv / 2; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
            for (int i = 0; i < EnemyLv / 15; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
            //地图4开始
            if (tMap_Select >= 4)
            {
                // From map 4 on, each of EnemyLv/3 rolls succeeds with 3 + 4*tMap_Select percent.
                // At map 4 that is 19%.
                for (int i = 0; i < EnemyLv / 3; i++)
                {
                    // At map 10 the chance is 43%. The condition stays below 100, so it is never
                    // certain.
                    if (UnityEngine.Random.Range(0, 100) < 3 + tMap_Select * 4)
                    {
                        LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
                    }
                }
            }
            //地图7开始
            if (tMap_Select >= 7)
            {
                // From map 7 on, more rolls are added at 2 + 3*tMap_Select percent (23% at map 7),
                // plus a 20% Skill_FeiWu chance.
                for (int i = 0; i < EnemyLv / 9; i++)
                {
                    if (UnityEngine.Random.Range(0, 100) < 2 + tMap_Select * 3)
                    {
                        LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
                    }
                }
                if (UnityEngine.Random.Range(0, 100) < 20 && check_tGiveLearnSkillMaxLv(tFighter[1], new Skill_FeiWu()))
                {
                    LearnSkill(tFighter[1], new Skill_FeiWu());
                }
            }

            // The same two tests as above pick the boss setup, so a run's second-to-last fight and
            // first-half fight differ from plain minions.
            if (EnemyLv == (int)(tEnemySetNow[0] * 0.5) - 1)
            {
                SetLittleBoss();
            }
            else if (EnemyLv == tEnemySetNow[0] - 1)
            {
                SetBoss();
            }
        }

        // The UI refresh runs after any boss setup, so the Hp bar's max includes bonuses added by
        // change_HPMax.
        slider_Hp[1].maxValue = tFighter[1].HpMax;
        // 1000 matches the energy level at which ChangeEnergy fires the big attack.
        slider_Energy[1].maxValue = 1000;
        show_Hp(tFighter[1]);
        show_Energy(tFighter[1]);
        for (int i = 0; i < tFighter[1].Buffs.Length; i++)
        {
            show_Buffs(tFighter[1], i);
        }
        show_ShuXings(tFighter[1], 0, tFighter[1].Power.ToString());
        show_ShuXings(tFighter[1], 1, tFighter[1].Crt.ToString());
        show_ShuXings(tFighter[1], 2, tFighter[1].Evd.ToString());
        show_ShuXings(tFighter[1], 3, tFighter[1].Attack_CD.ToString() + "%");
    }
    /// <summary>
    /// Extra setup for the mid-run elite. It always learns Skill_DaFuZengQiang, has a 25%
    /// Skill_FeiWu chance, and gets a batch of random skills depending on the world.
    /// </summary>
    private void SetLittleBoss()
    {
        LearnSkill(tFighter[1], new Skill_DaFuZengQiang());

        if (UnityEngine.Random.Range(0, 100) < 25 && check_tGiveLearnSkillMaxLv(tFighter[1], new Skill_FeiWu()))
        {
            LearnSkill(tFighter[1], new Skill_FeiWu());
        }

        if (whichWorld == 2)   //ExtraWorld
        {
            // The bound is re-evaluated and re-rolled on every check. The loop runs at least 8
            // times and at most 12, and it stops at the first check whose roll is not above the
            // current count.
            for (int i = 0; i < 8 + UnityEngine.Random.Range(0, 5); i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
        }
        else if (whichWorld == 1)    //World
        {
            for (int i = 0; i < 8 + UnityEngine.Random.Range(0, 5); i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
        }
        else
        {
            // On the main map the batch is 2 + tMap_Select skills, e.g. 5 on map 3.
            for (int i = 0; i < 2 + tMap_Select; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
        }
    }
    /// <summary>
    /// Extra setup for the final fight of a run. The other worlds grant fixed and legend skills in
    /// bulk. The main map grants extra Hp, a per-map skill set, two Skill_FeiWu rolls, and
    /// tMap_Select random skills.
    /// </summary>
    private void SetBoss()
    {
        if (whichWorld == 2)   //ExtraWorld
        {
            LearnSkill(tFighter[1], new Skill_DaFuZengQiang());

            for (int i = 0; i < 4 + num_otherWorld_TongGuan[1] / 70; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_Legend(tFighter[1]));
            }
            for (int j = 0; j < 2; j++)
            {
                if (UnityEngine.Random.Range(0, 100) < 80 && check_tGiveLearnSkillMaxLv(tFighter[1], new Skill_FeiWu()))
                {
                    LearnSkill(tFighter[1], new Skill_FeiWu());
                }
            }

            for (int i = 0; i < 10 + num_otherWorld_TongGuan[1] / 70; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
        }
        else if (whichWorld == 1)    //World
        {
            LearnSkill(tFighter[1], new Skill_DaFuZengQiang());

            for (int i = 0; i < 10; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_Legend(tFighter[1]));
            }
            for (int j = 0; j < 2; j++)
            {
                if (UnityEngine.Random.Range(0, 100) < 80 && check_tGiveLearnSkillMaxLv(tFighter[1], new Skill_FeiWu()))
                {
                    LearnSkill(tFighter[1], new Skill_FeiWu());
                }
            }

            for (int i = 0; i < 15; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
        }
        else     //main Map
        {

            // Goes through change_HPMax, so both current and max Hp rise. On map 3 that is +200,
            // and the Hp slider's max is updated as well.
            change_HPMax(tFighter[1], (tMap_Select + 1) * 50);

            // Maps 0 to 5 add fixed skills, and maps 6 to 9 add 3 to 6 legend skills. Map 10 gets
            // a hand-picked set, and values with no case add nothing here.
            switch (tMap_Select)
            {
                case 0: break;
                case 1:
                    LearnSkill(tFighter[1], new Skill_ChiLieDaZhao());
                    break;
                case 2:
                    LearnSkill(tFighter[1], new Skill_QiangLiGeDang());
                    break;
                case 3:
                    LearnSkill(tFighter[1], new Skill_WanMeiFanShe());
                    break;
                case 4:
                    LearnSkill(tFighter[1], new Skill_TongKuGanShou());
                    break;
                case 5:
                    LearnSkill(tFighter[1], new Skill_WanMeiFanShe());
                    LearnSkill(tFighter[1], new Skill_TongKuGanShou());
                    break;
                case 6:
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            LearnSkill(tFighter[1], tGiveLearnSkill_Legend(tFighter[1]));
                        }
                        break;
                    }
                case 7:
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            LearnSkill(tFighter[1], tGiveLearnSkill_Legend(tFighter[1]));
                        }
                        break;
                    }
                case 8:
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            LearnSkill(tFighter[1], tGiveLearnSkill_Legend(tFighter[1]));
                        }
                        break;
                    }
                case 9:
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            LearnSkill(tFighter[1], tGiveLearnSkill_Legend(tFighter[1]));
                        }
                        break;
                    }
                // Each skill in these loops is learned repeatedly: 4 times for the first group and
                // 3 for the second, on top of one Skill_FanJiChengJie.
                case 10:
                    {
                        LearnSkill(tFighter[1], new Skill_FanJiChengJie());
                        for (int i = 0; i < 4; i++)
                        {
                            LearnSkill(tFighter[1], new Skill_DiKangGongJi());
                            LearnSkill(tFighter[1], new Skill_YingJiZhiLiao());
                            LearnSkill(tFighter[1], new Skill_FuChouFanJi());

                            LearnSkill(tFighter[1], new Skill_GeDang());
                            LearnSkill(tFighter[1], new Skill_KangBao(1));
                        }
                        for (int i = 0; i < 3; i++)
                        {
                            LearnSkill(tFighter[1], new Skill_YingJiHuDun());
                            LearnSkill(tFighter[1], new Skill_QiXiGanShou());
                        }
                        break;
                    }
            }
            // Two independent 80% rolls, each gated by check_tGiveLearnSkillMaxLv, so the boss can
            // gain Skill_FeiWu twice.
            for (int j = 0; j < 2; j++)
            {
                if (UnityEngine.Random.Range(0, 100) < 80 && check_tGiveLearnSkillMaxLv(tFighter[1], new Skill_FeiWu()))
                {
                    LearnSkill(tFighter[1], new Skill_FeiWu());
                }
            }
            // Map 0 gets none here, and map 10 gets 10.
            for (int i = 0; i < tMap_Select; i++)
            {
                LearnSkill(tFighter[1], tGiveLearnSkill_E(tFighter[1]));
            }
        }
    }
    /// <summary>
    /// Resets the player for the next fight without touching stats or skills. Hp is refilled,
    /// energy zeroed and every buff cleared, and then the bars and labels are redrawn.
    /// </summary>
    private void beforeFight_SetU()
    {
        tFighter[0].Hp = tFighter[0].HpMax;
        tFighter[0].Energy = 0;
        show_Hp(tFighter[0]);
        show_Energy(tFighter[0]);
        for (int i = 0; i < tFighter[0].Buffs.Length; i++)
        {
            tFighter[0].Buffs[i] = 0;
            show_Buffs(tFighter[0], i);
        }
        show_ShuXings(tFighter[0], 0, tFighter[0].Power.ToString());
        show_ShuXings(tFighter[0], 1, tFighter[0].Crt.ToString());
        show_ShuXings(tFighter[0], 2, tFighter[0].Evd.ToString());
        show_ShuXings(tFighter[0], 3, tFighter[0].Attack_CD.ToString() + "%");
    }

    /// <summary>
    /// Applies one hit from Damer to Coster. The order is: crit and high-Evd reduction (plain
    /// attacks only), spell modifiers, armor, dodge, and a floor of 1. Hp then drops, Hp 0 ends the
    /// fight, and otherwise the after-hit spells run. Nothing happens once the fight is over or if
    /// Coster is already dead.
    /// </summary>
    public void CostHP(BaseMan Coster, BaseMan Damer, BaseDam tDam)
    {
        if (!FightIsEnd && Coster.isLive)
        {
            // While Buffs[2] is positive, a plain attack (Type 0) deals nothing and removes one
            // holy shield stack instead. Other damage types still land.
            if (Coster.Buffs[(int)C_Buffs.buff_2_shengdun] <= 0 || tDam.Type != 0)
            {
                BaseDam tFinalDam = tDam.Clone();
                if (tDam.Type == 0)                      //isAttack
                {
                    // The target's Crt halves the attacker's chance. Crt 60 against 40 gives 60 -
                    // 20 = 40%, and a negative rate never crits.
                    int crtRate = (int)(Damer.Crt - Coster.Crt * 0.5);

                    //Skill crt
                    if (UnityEngine.Random.Range(0, 100) < crtRate)
                    {
                        double add_crt = 2.5;

                        if (Damer.Crt >= 100)//可以不可以都行 和base攻击一样
                        {
                            // Above 100 Crt, each point adds 0.01 to the 2.5x multiplier. With Crt
                            // 120 the multiplier is 2.7, so 100 damage becomes 270.
                            add_crt += (Damer.Crt - 100) * 0.01;
                        }

                        tFinalDam.HowDam = (int)(tFinalDam.HowDam * add_crt);
                        tFinalDam.isCrt = true;
                    }

                    // The census records the attack after crit but before evasion reduction, spell
                    // modifiers, armor and dodge.
                    addDamageConsus_Attack(tFinalDam.HowDam, Damer.Where);

                    //CalayEvd      |     80%
                    if (Coster.Evd > 80)
                    {
                        // Evd over 80 cuts the damage by one percent per point, up to 80%. Evd 130
                        // halves the hit, and Evd 200 would give 1.2 but is capped at 0.8.
                        double priRate = (Coster.Evd - 80) * 0.01;

                        if (priRate > 0.8)
                        {
                            priRate = 0.8;
                        }

                        tFinalDam.HowDam = (int)(tFinalDam.HowDam * (1 - priRate));
                    }
                }
                // Both totals are computed from the same tFinalDam before either is applied. The
                // attacker's bonus is added and the target's reduction subtracted.
                int tSpell_ToDamChange_All = Spell_ToDamChangeDam_All(Damer, Coster, tFinalDam);
                int tSpell_BeDamChange_All = Spell_BeDamChangeDam_All(Damer, Coster, tFinalDam);
                tFinalDam.HowDam += tSpell_ToDamChange_All;
                tFinalDam.HowDam -= tSpell_BeDamChange_All;


                //BeforeCost  |  Defend
                if (Coster.Buffs[(int)C_Buffs.buff_0_hujia] > 0 && tDam.Type == 0)
                {
                    // Armor only stops plain attacks. It subtracts its whole value from the hit,
                    // then wears down by 1 plus a tenth of itself.
                    tFinalDam.HowDam -= Coster.Buffs[(int)C_Buffs.buff_0_hujia];

                    // With armor 25 the change is -(1 + 2) = -3. With armor 5 it is -1, so armor
                    // always loses at least one point per blocked attack.
                    int tDefendChange = -1 * (1 + (int)(Coster.Buffs[(int)C_Buffs.buff_0_hujia] * 0.1));

                    change_Buff(Coster, (int)C_Buffs.buff_0_hujia, tDefendChange /*整数换算  个位圆整 always mius 0.9999 <= -1*/);
                }

                if (tDam.Type == 0)
                {
                    //Random Evd in SelfEvd80
                    //对手命中判断    
                    bool if_ShanBi = false;

                    int tMaxEvd = 80;
                    // Both Evd values are capped at 80 before the attacker's halves are
                    // subtracted. Coster Evd 100 against Damer Evd 80 gives 80 - 40 = 40% to
                    // dodge.
                    int thisSelfEvd = (Coster.Evd > tMaxEvd) ? tMaxEvd : Coster.Evd;
                    int DuiShouEvd = (Damer.Evd > tMaxEvd) ? tMaxEvd : Damer.Evd;

                    double huaSuan = thisSelfEvd - DuiShouEvd * 0.5;
                    if (huaSuan > tMaxEvd)
                    {
                        huaSuan = tMaxEvd;
                    }

                    if (UnityEngine.Random.Range(0, 100) < huaSuan)
                    {
                        if_ShanBi = true;
                    }

                    if (if_ShanBi)
                    {
                        // A dodge does not cancel the hit. It leaves 1 damage, so the Hp, display
                        // and after-hit steps below still run.
                        tFinalDam.HowDam = 1;
                    }
                }

                // Armor or spell reductions can push damage to 0 or below, and this floor
                // guarantees every landed hit costs at least 1 Hp.
                if (tFinalDam.HowDam < 1)
                {
                    tFinalDam.HowDam = 1;
                }


                // The number shown is the full damage even when it exceeds the remaining Hp. Hp is
                // clamped to 0 only afterwards.
                Coster.Hp -= tFinalDam.HowDam;
                show_TMP_InMan(Coster, "-" + tFinalDam.HowDam, tFinalDam.isCrt, tFinalDam.Type);

                if (tDam.Type == 0)//is Attack
                {
                    show_DamBoom_InMan(Coster, false);
                }
                else if (tDam.Type == 1)//is ActiSkill
                {
                    show_DamBoom_InMan(Coster, true);
                    addDamageConsus_BigSkill(tFinalDam.HowDam, Damer.Where);
                }

                // Only plain attacks (Type 0) and big skills (Type 1) play the hit effect. Only
                // Type 1 is added to the big-skill census.
                if (Coster.Hp < 0)
                {
                    Coster.Hp = 0;
                }

                show_Hp(Coster);

                //DeathCheck
                if (Coster.Hp <= 0)
                {
                    // Which side fell decides the outcome. An enemy death calls FightWin, and
                    // anything else calls FightLose.
                    Coster.isLive = false;
                    if (Coster.Where == (int)Where.E)//Who isLoss
                    {
                        FightWin();
                    }
                    else
                    {
                        FightLose();
                    }
                }
                else
                {
                    // The after-damage hooks run only while the target survives. A killing blow
                    // skips them.
                    Spell_AfterDam_All(Damer, Coster, tFinalDam);
                    Spell_AfterBeDam_All(Damer, Coster, tFinalDam);
                }


            }
            else
            {
                change_Buff(Coster, (int)C_Buffs.buff_2_shengdun, -1);
                show_TMP_InMan(Coster, "0!", false, 0);
            }
        }
    }
    /// <summary>
    /// Handles an enemy death. The player is restored from its saved copy and EnemyLv advances. If
    /// fights remain in the run, it triggers after-kill spells and the learn screen. Otherwise it
    /// pays the run reward, updates progress, and returns to the main screen. Progress is saved in
    /// every case.
    /// </summary>
    private void FightWin()
    {
        FightIsEnd = true;

        // Buffs, Hp and stat changes from the fight are thrown away by replacing the player with a
        // clone of tPlayer_YuanBen.
        tFighter[0] = tPlayer_YuanBen.Clone();

        // EnemyLv is raised before the end-of-run test, so after the last fight it equals the
        // fight count.
        EnemyLv++;

        if (whichWorld == 2)   //Other
        {
            int[] tEnemySetOtherWorld = tEnemySet_All_OtherWorld[1];
            // Fights remain, so the player keeps going. show_Learn presumably lets them pick up a
            // skill before the next enemy.
            if (EnemyLv < tEnemySetOtherWorld[0])
            {
                Spell_AfterKill_All(tFighter[0]);
                show_Learn();

                play_Sound_FightWin();
            }
            else
            {
                // At a counter of 100 this pays 700 gold. The counter stops rising at 500, after
                // which the run still pays gold but only 1 equipment shard.
                int add = 500 + num_otherWorld_TongGuan[1] * 2;
                tGold += add;
                if (num_otherWorld_TongGuan[1] < 500)
                {
                    num_otherWorld_TongGuan[1]++;
                    // 2 shards, with a 10% chance of 3.
                    int addEquipSuiPian = 2 + (UnityEngine.Random.Range(0, 100) < 10 ? 1 : 0);
                    tEquipSuiPian += addEquipSuiPian;
                    show_News("胜利！\n金币 + " + add + "\n装备碎片 + " + addEquipSuiPian);
                }
                else
                {
                    int repAdd = 1;
                    tEquipSuiPian += repAdd;
                    show_News("胜利！\n金币 + " + add + "\n装备碎片 + " + repAdd);
                }

                // Ending a run restores the main screen and music, then opens the damage census.
                setU(true);
                image_Main.gameObject.SetActive(true);
                show_MapName();

                play_Sound_Gold();
                play_Sound_MapWin();

                tSound_BGM_Fight.Stop();
                play_Sound_BGM_Main();

                click_show_DamageCensus();
            }
        }
        else if (whichWorld == 1)   //World
        {
            int[] tEnemySetOtherWorld = tEnemySet_All_OtherWorld[0];//[0]
            if (EnemyLv < tEnemySetOtherWorld[0])
            {
                Spell_AfterKill_All(tFighter[0]);
                show_Learn();

                play_Sound_FightWin();
            }
            else
            {
                int add = 4000;
                tGold += add;
                num_otherWorld_TongGuan[0]++;

                setU(true);
                show_News("通关破碎世界！\n金币 + " + add);
                image_Main.gameObject.SetActive(true);
                show_MapName();

                play_Sound_Gold();
                play_Sound_MapWin();

                tSound_BGM_Fight.Stop();
                play_Sound_BGM_Main();

                click_show_DamageCensus();
            }
        }
        else
        {
            //tEnemySet.tMaxDuiShou       +tMaxHpAdd       +tPowerAdd              +tMaxHpAdd_ChangePerLv      +tPowerAdd_ChangePerLv 
            int[] tEnemySet = tEnemySet_All[tMap_Select];
            // Here tEnemySet is the local row for the selected map, whose entry 0 is the fight
            // count.
            if (EnemyLv < tEnemySet[0])
            {
                Spell_AfterKill_All(tFighter[0]);
                show_Learn();

                // Only fights won on the furthest unlocked map count toward tMapPass_ZuiQian.
                if (tMap_Select == tMap_ZuiQian)
                {
                    tMapPass_ZuiQian++;
                }

                play_Sound_FightWin();
            }
            else
            {
                if (tMap_Select == tMap_ZuiQian)
                {
                    // A first clear of the furthest map unlocks the next one and moves the
                    // selection to it. Once the last map in tEnemySet_All is reached, the
                    // tMap_ZuiQian == 10 case pays a 2000 bonus and raises tMap_ZuiQian past the
                    // final map index, so neither branch fires again.
                    if (tMap_ZuiQian < tEnemySet_All.Count - 1)
                    {
                        // With EnemyLv 20 on map 3: 300 + 20*6 + 4*100 = 820 gold.
                        int add = EnemyLv * 15 + EnemyLv * (tMap_Select * 2) + (tMap_Select + 1) * 100;
                        tGold += add;
                        tMap_ZuiQian++;
                        tMapPass_ZuiQian = 0;
                        tMap_Select++;

                        show_News("通关！已解锁新地图\n金币 + " + add + "\n解锁了新技能！");

                    }
                    else if (tMap_ZuiQian == 10)
                    {
                        // Same formula as a normal unlock plus 2000. On map 10 with EnemyLv 20
                        // that is 300 + 400 + 1100 + 2000 = 3800.
                        int add = EnemyLv * 15 + EnemyLv * ((tMap_Select) * 2) + (tMap_Select + 1) * 100 + 2000;

                        tGold += add;
                        tMap_ZuiQian++;
                        show_News("全通关！\n金币 + " + add);
                    }
                }
                else
                {
                    // A replay of an already passed map pays less. With EnemyLv 20 on map 3 that
                    // is 300 + 120 + 80 = 500.
                    int add = EnemyLv * 15 + EnemyLv * (tMap_Select * 2) + (tMap_Select + 1) * 20;
                    tGold += add;
                    show_News("通关！\n金币 + " + add);
                }

                setU(true);
                image_Main.gameObject.SetActive(true);
                show_MapName();

                play_Sound_Gold();
                play_Sound_MapWin();

                tSound_BGM_Fight.Stop();
                play_Sound_BGM_Main();
                GameTitle_TimeByTimeChangeColor();

                click_show_DamageCensus();
            }
        }
        // Runs after every win, including wins that only advance to the next fight, so progress
        // counters are persisted at once.
        Save();
    }

    /// <summary>
    /// Ends the run on a player death. It pays a consolation reward based on EnemyLv (the fights
    /// won so far), returns to the main screen, and saves.
    /// </summary>
    private void FightLose()
    {
        FightIsEnd = true;

        // The per-world branch below sets the payout. For example, 20 wins give 100 in the other
        // world, 200 in the world, and on main map 3 give 240 + 120 = 360.
        int add = EnemyLv * 12 + EnemyLv * (tMap_Select * 2);
        if (whichWorld == 2)
        {
            add = EnemyLv * 5;
        }
        else if (whichWorld == 1)
        {
            add = EnemyLv * 10;
        }
        else
        {
            add = EnemyLv * 12 + EnemyLv * (tMap_Select * 2);
        }
        // Save runs before the music and census calls, so the reward is stored even if those fail.
        tGold += add;

        setU(true);
        show_News("再接再厉!\n\n金币 + " + add);
        image_Main.gameObject.SetActive(true);
        show_MapName();

        play_Sound_Gold();

        Save();

        tSound_BGM_Fight.Stop();
        play_Sound_BGM_Main();
        GameTitle_TimeByTimeChangeColor();

        click_show_DamageCensus();
    }

    //heal
    public void HealHP(BaseMan Healer, int healHow)
    {
        // Heals after the fight has ended are dropped. Spell modifiers add to the amount before
        // the wound absorbs part of it.
        if (!FightIsEnd)
        {
            //ToHealChange      
            healHow += Spell_ToHealChangeHeal_All(Healer, healHow);

            // The wound soaks up healing point for point, after heal modifiers. Wound 30 against a heal
            // of 50 clears the wound and heals 20. If the wound is at least the heal, nothing is healed.
            if (Healer.Buffs[(int)C_Buffs.buff_3_zhongshang] >= healHow)
            {
                change_Buff(Healer, (int)C_Buffs.buff_3_zhongshang, -healHow);
            }
            else
            {
                healHow -= Healer.Buffs[(int)C_Buffs.buff_3_zhongshang];
                change_Buff(Healer, (int)C_Buffs.buff_3_zhongshang, -Healer.Buffs[(int)C_Buffs.buff_3_zhongshang]);

                Healer.Hp += healHow;
                show_TMP_InMan(Healer, "+" + healHow, false, 4);

                // Healing above HpMax is shown in full but only fills up to HpMax.
                if (Healer.Hp > Healer.HpMax)
                {
                    Healer.Hp = Healer.HpMax;
                }
                show_Hp(Healer);
            }
        }
    }

    //Energy
    public void ChangeEnergy(BaseMan tMan, int how)
    {
        // Energy can be raised or lowered freely. Only a total of 1000 or more triggers the big
        // attack, which costs 650 and keeps the rest. For example, 1020 fires once and leaves 370.
        tMan.Energy += how;

        show_Energy(tMan);

        if (tMan.Energy >= 1000)
        {
            tMan.Energy -= 650;

            BaseDam tBigDam = new BaseDam();
            // Big-attack damage scales with Power: Power 10 gives 230 + 70 = 300. Type 1 makes
            // CostHP skip crit, armor and dodge and count it as a big skill.
            tBigDam.HowDam = 230 + tMan.Power * 7;
            tBigDam.Type = 1;
            ManAttackOtherMan_BigAtt(tMan, GetThe_DuiShou(tMan), tBigDam);
            Spell_AfterSpellBig_All(tMan, GetThe_DuiShou(tMan), tBigDam);
            show_Energy(tMan);
        }
    }

    //change Power
    private int getTFinalHow(int which, int how, BaseMan tMan)
    {
        // Before a stat gain is applied, it first repays the cut stored in
        // ChangeShuXing_YiChu[which]. With 2 owed, a gain of +4 applies only +2 and clears the
        // debt, and a gain of +1 applies nothing and leaves 1 owed.
        if (how > 0)
        {
            if (how > tMan.ChangeShuXing_YiChu[which])
            {
                how -= tMan.ChangeShuXing_YiChu[which];
                tMan.ChangeShuXing_YiChu[which] = 0;
            }
            else
            {
                tMan.ChangeShuXing_YiChu[which] -= how;
                how = 0;
            }
        }
        return how;
    }

    //保留转化的数据——不要立刻merge!以防要做出相应更改
    private int canGetHow(int which, int how, BaseMan tMan, int howShuXingNow)
    {
        // Lets a cut lower the stat only down to 0 and records the rest as owed. Gains and cuts
        // that fit are returned unchanged.
        if (how >= 0)
        {
            return how;
        }

        if (howShuXingNow + how >= 0)
        {
            return how;
        }
        else
        {
            // Power 3 with a cut of -5 gives tCanHow -3 and 2 owed. change_Power then sets Power
            // to 0 and raises it to its floor of 1.
            int tCanHow = 0 - howShuXingNow;
            int tYiChu = -(how - tCanHow);
            tMan.ChangeShuXing_YiChu[which] += tYiChu;
            return tCanHow;
        }
    }

    //AttCD
    private int getTFinalHow_Attack_CD(int how, BaseMan tMan)
    {
        // Same repayment rule as getTFinalHow, but with the separate ChangeShuXing_YiChu_Attack_CD
        // counter.
        if (how > 0)
        {
            if (how > tMan.ChangeShuXing_YiChu_Attack_CD)
            {
                how -= tMan.ChangeShuXing_YiChu_Attack_CD;
                tMan.ChangeShuXing_YiChu_Attack_CD = 0;
            }
            else
            {
                tMan.ChangeShuXing_YiChu_Attack_CD -= how;
                how = 0;
            }
        }
        return how;
    }
    private int canGetHow_Attack_CD(int how, BaseMan tMan, int howShuXingNow)
    {
        if (how >= 0)
        {
            return how;
        }

        // Attack_CD's floor here is 1, not 0. Attack_CD 5 with a cut of -10 applies -4 and owes 6.
        if (howShuXingNow + how >= 1)
        {
            return how;
        }
        else
        {
            int tCanHow = 1 - howShuXingNow;
            int tYiChu = -(how - tCanHow);
            tMan.ChangeShuXing_YiChu_Attack_CD += tYiChu;
            return tCanHow;
        }
    }

    /// <summary>
    /// Shifts current Hp along with the max, so a bonus mid-fight is immediately usable and a loss
    /// also drains Hp.
    /// </summary>
    public void change_HPMax(BaseMan tMan, int how)
    {
        tMan.HpMax += how;
        tMan.Hp += how;

        // Both values are held at a minimum of 10 Hp, so this call alone never kills.
        if (tMan.HpMax <= 10)
        {
            tMan.HpMax = 10;
        }
        if (tMan.Hp <= 10)
        {
            tMan.Hp = 10;
        }

        slider_Hp[tMan.Where].maxValue = tMan.HpMax;

        show_Hp(tMan);
    }

    /// <summary>
    /// Index 0 of ChangeShuXing_YiChu belongs to Power, 1 to Crt and 2 to Evd. The label indices in
    /// show_ShuXings follow the same order, with Attack_CD as 3.
    /// </summary>
    public void change_Power(BaseMan tMan, int how)
    {
        how = getTFinalHow(0          /* <<是ShuXing的index number>> */   , how, tMan);/* << 过滤此count >>*/
        how = canGetHow(0             /* ShuXing的index number comeFrom0 */, how, tMan, tMan.Power);/* << 过滤此count >>*/

        tMan.Power += how;
        // canGetHow lets Power reach 0, so this clamp is what keeps it at 1 or more.
        if (tMan.Power < 1)
        {
            tMan.Power = 1;/* << 确保下降不小于1 >>*/
        }
        show_ShuXings(tMan, 0, tMan.Power.ToString());
    }
    /// <summary>
    /// Same two-step filter as change_Power, using the separate Attack_CD overflow counter. It is
    /// shown with a percent sign.
    /// </summary>
    public void change_AttCD(BaseMan tMan, int how)
    {
        how = getTFinalHow_Attack_CD(how, tMan);/* << 过滤此count >>*/
        how = canGetHow_Attack_CD(how, tMan, tMan.Attack_CD);/* << 过滤此count >>*/

        tMan.Attack_CD += how;
        if (tMan.Attack_CD < 1)
        {
            tMan.Attack_CD = 1; /* << 确保下降不小于1 >>*/
        }
        show_ShuXings(tMan, 3, tMan.Attack_CD.ToString() + "%");
    }
    /// <summary>
    /// Crt uses overflow slot 1 and may fall to 0.
    /// </summary>
    public void change_Crt(BaseMan tMan, int how)
    {
        how = getTFinalHow(1           /* <<是ShuXing的index number>> */, how, tMan);/* << 过滤此count >>*/
        how = canGetHow(1              /* ShuXing的index number comeFrom0 */, how, tMan, tMan.Crt);/* << 过滤此count >>*/

        tMan.Crt += how;
        if (tMan.Crt < 0)
        {
            tMan.Crt = 0; /* << 确保下降不小于0 >>*/
        }
        show_ShuXings(tMan, 1, tMan.Crt.ToString());
    }
    /// <summary>
    /// Evd uses overflow slot 2 and may fall to 0.
    /// </summary>
    public void change_Evd(BaseMan tMan, int how)
    {
        how = getTFinalHow(2           /* <<是ShuXing的index number>> */, how, tMan);/* << 过滤此count >>*/
        how = canGetHow(2              /* ShuXing的index number comeFrom0 */, how, tMan, tMan.Evd);/* << 过滤此count >>*/

        tMan.Evd += how;
        if (tMan.Evd < 0)
        {
            tMan.Evd = 0; /* << 确保下降不小于0 >>*/
        }
        show_ShuXings(tMan, 2, tMan.Evd.ToString());
    }
    /// <summary>
    /// XuanYun can be raised by any amount but is never left below 0.
    /// </summary>
    public void change_XuanYun(BaseMan tMan, double how)
    {
        tMan.XuanYun += how;

        if (tMan.XuanYun < 0)
        {
            tMan.XuanYun = 0;
        }
    }
    /// <summary>
    /// Central path for every buff change, including armor wear and holy-shield removal in CostHP
    /// and wound removal in HealHP.
    /// </summary>
    public void change_Buff(BaseMan tMan, int whichbuff, int how)
    {
        // Only additions pass through spell modifiers. The wound and poison are judged with the opponent
        // as source, and other buffs with the holder itself. Removals are applied as given and
        // floored at 0.
        if (how > 0)/* ChangeTheChangeOfBuff */
        {
            if (whichbuff == (int)C_Buffs.buff_3_zhongshang || whichbuff == (int)C_Buffs.buff_1_duzhuang)   //Fear Veg do Dis
            {
                how += Spell_BeAddBuffChangeBuff_All(GetThe_DuiShou(tMan), tMan, whichbuff, how);
            }
            else
            {
                how += Spell_BeAddBuffChangeBuff_All(tMan, tMan, whichbuff, how);
            }
        }
        // The stored value cannot go negative, so callers can test a buff with "> 0" or "<= 0".
        tMan.Buffs[whichbuff] += how;

        if (tMan.Buffs[whichbuff] < 0)
        {
            tMan.Buffs[whichbuff] = 0;
        }

        show_Buffs(tMan, whichbuff);
    }
    /// <summary>
    /// Applies a Power change now and reverses it after howTime. It goes through change_Power both
    /// times, so floors and overflow repayment apply to both steps.
    /// </summary>
    public void change_Power_InTime(BaseMan tMan, int how, double howTime)   //change shuxing in a time ShuXing
    {
        change_Power(tMan, how);

        // EnemyLv identifies the fight. If a win has raised it before the timer ends, the reversal
        // is skipped, since FightWin replaced the player with its saved copy.
        int tFightIsTheFight = EnemyLv;

        Timer.Wait(howTime, delegate ()
        {
            if (EnemyLv == tFightIsTheFight)
            {
                change_Power(tMan, -how);
            }
        });
    }
}
