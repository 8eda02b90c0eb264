/*
 * Defines a skill of up to level 30 that adds 1 evasion per level and cuts the opponent's attack
 * speed by 2% per level.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_TengYun : BaseSkill
{
    public Skill_TengYun(int tLv)
    {
        Name = "腾云";
        Id = 106;
        Type = 2;
       
        MaxLv = 30;
        // A level above MaxLv is clamped, so 45 becomes 30.
        Lv = tLv < MaxLv ? tLv : MaxLv;
        Info = "你踏于云端，难于捉摸。你的闪避增加1点，对手的攻速降低2%";

    }
    public override void setInfo()
    {
        Info = "你踏于云端，难于捉摸。你的闪避增加" + Lv + "点，对手的攻速降低" + Lv * 2 + "%";
    }
}
