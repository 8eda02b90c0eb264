/*
 * Each time the action runs, it raises one random stat. The options are max HP by Lv × 10, power
 * by Lv, crit by Lv, evasion by Lv, or attack speed through change_AttCD by Lv × 2. The action
 * announces the change with show_News. The switch has eight cases over five stats, so the stats do
 * not have equal odds.
 */
using System;
using UnityEngine;

public class Skill_SuiJiChengZhang : BaseSkill
{
    public Skill_SuiJiChengZhang()
    {
        Name = "随机成长"; Id = 57; Type = 8;
        MaxLv = 2;
        Info = "每击败一个敌人，随机提升一项：10点最大生命值、1点攻击力、1点暴击、1点闪避、2%攻速";
    }
    public override void setInfo()
    {
        Info = "每击败一个敌人，随机提升一项：" + Lv * 10 + "点最大生命值、" + Lv + "点攻击力、" + Lv + "点暴击、" + Lv + "点闪避、" + Lv*2 + "%攻速";
    }
}

public class Skill_SuiJiChengZhang_Action
{
    public void Action(C_Fight tFight, BaseSkill tSkill, BaseMan tMan)
    {
        // The int overload of Random.Range excludes the max, so p is 0 to 7.
        int p = UnityEngine.Random.Range(0, 8);
        switch (p)
        {
            // Cases 0 and 1 both raise max HP, so max HP comes up 2 times in 8. Crit (3, 4) and
            // evasion (5, 6) each come up 2 times in 8. Power (2) and attack speed (7) each come
            // up 1 time in 8.
            case 0:
                {
                    int getNum = tSkill.Lv * 10;
                    tFight.change_HPMax(tMan, getNum);
                    tFight.show_News("随机成长：最大生命值+" + getNum);
                }
                break;
            case 1:
                {
                    int getNum = tSkill.Lv * 10;
                    tFight.change_HPMax(tMan, getNum);
                    tFight.show_News("随机成长：最大生命值+" + getNum);
                }
                break;
            case 2:
                {
                    int getNum = tSkill.Lv;
                    tFight.change_Power(tMan, getNum);
                    tFight.show_News("随机成长：攻击力+" + getNum);
                }
                break;
            case 3:
                {
                    int getNum = tSkill.Lv;
                    tFight.change_Crt(tMan, getNum);
                    tFight.show_News("随机成长：暴击+" + getNum);
                }
                break;
            case 4:
                {
                    int getNum = tSkill.Lv;
                    tFight.change_Crt(tMan, getNum);
                    tFight.show_News("随机成长：暴击+" + getNum);
                }
                break;
            case 5:
                {
                    int getNum = tSkill.Lv;
                    tFight.change_Evd(tMan, getNum);
                    tFight.show_News("随机成长：闪避+" + getNum);
                }
                break;
            case 6:
                {
                    int getNum = tSkill.Lv;
                    tFight.change_Evd(tMan, getNum);
                    tFight.show_News("随机成长：闪避+" + getNum);
                }
                break;
            case 7:
                {
                    int getNum = tSkill.Lv * 2;
                    // A positive value is passed, and the news text shows it as a percentage
                    // speed-up. At Lv 2 this is 4.
                    tFight.change_AttCD(tMan, getNum);
                    tFight.show_News("随机成长：攻速提升" + getNum + "%");
                }
                break;
        }
    }
}
