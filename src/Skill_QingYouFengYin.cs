/*
 * On some attacks, takes 20% of the target's current energy and applies the same amount as
 * buff_3_zhongshang stacks. The effect does not read Lv, although the constructor sets Lv from its
 * argument.
 */
#pragma warning disable 0162
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;



public class Skill_QingYouFengYin_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        if (Random.Range(0, 100) < 7)
        {
            //减少能量
            int tEnergy = (int)(BeDamer.Energy * -0.20);

            tFight.ChangeEnergy(BeDamer, tEnergy);
            // Reuses the drained amount, made positive, as the stack count.
            tFight.change_Buff(BeDamer, (int)C_Buffs.buff_3_zhongshang, -tEnergy);

            //统计伤害
            BaseDamageCensus tDamageCensus = new BaseDamageCensus();
            tDamageCensus.Name = tSkill.Name;
            tDamageCensus.Type = 2;
            tDamageCensus.tNumber = -tEnergy;
            tDamageCensus.otherInfo = "减少对方能量和施加重伤";
            tFight.Fight_Add_OneDamageCensus(tDamageCensus, Damer.Where);
        }
    }
}

/// <summary>
/// 清幽封印
/// </summary>
public class Skill_QingYouFengYin : BaseSkill
{
    public Skill_QingYouFengYin(int tLv)
    {
        Name = "清幽封印";
        Id = 97;
        Type = 4;//攻击类型
        Lv = tLv;
        MaxLv = 1;
        Info = "攻击时7%概率减少对方20%当前能量，并且施加等值重伤";
    }

    public override void setInfo()
    {
        Info = "攻击时7%概率减少对方20%当前能量，并且施加等值重伤";
    }
}
