/*
 * Lets one skill produce an int for a single hit between Damer and BeDamer and returns it. Action
 * checks names that apply to any hit, then names that apply only when tDam.Type is 0, then names
 * that apply only when it is 1. The three label sets share no name, so at most one handler runs
 * per call, and its return value is what comes back. Every other case returns 0.
 */
using System;
using UnityEngine;

public class Spell_ToDamChangeDam
{
    /// <summary>
    /// Damer and BeDamer reach every handler in that order. tSkill must not be null, because its
    /// Name is read in each switch.
    /// </summary>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        // tHow starts at 0 and is assigned at most once. So 0 is the result for an unlisted name,
        // or for a type-bound name whose type does not match.
        int tHow = 0;
        {
            // These labels are checked before any type test, and they apply whatever tDam.Type
            // holds.
            switch (tSkill.Name)
            {
                case "增伤":
                    {
                        Skill_ZengShang_Action temp = new Skill_ZengShang_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "优势碾压":
                    {
                        Skill_YouShiNianYa_Action temp = new Skill_YouShiNianYa_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "劣势反抗":
                    {
                        Skill_LieShiFanKang_Action temp = new Skill_LieShiFanKang_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "魔能":
                    {
                        Skill_MoNeng_Action temp = new Skill_MoNeng_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
            }
        }
        //DamType 0:普通攻击  1:大型伤害
        if (tDam.Type == 0)
        {
            // This block applies to type 0 only. Worked case: a skill named 暴伤 on a hit with Type
            // 1 skips this block and matches nothing in the type 1 block, so the method returns 0
            // without calling its handler.
            switch (tSkill.Name)
            {

                case "暴伤":
                    {
                        Skill_BaoShang_Action temp = new Skill_BaoShang_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "鲁莽攻击":
                    {
                        Skill_LuMangGongJi_Action temp = new Skill_LuMangGongJi_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "攻与防":
                    {
                        Skill_GongYuFang_Action temp = new Skill_GongYuFang_Action();
                        tHow = temp.Action_ToDam(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "啃咬":
                    {
                        Skill_KenYao_Action temp = new Skill_KenYao_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "重击":
                    {
                        Skill_ZhongJi_Action temp = new Skill_ZhongJi_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "一击必杀":
                    {
                        Skill_YiJiBiSha_Action temp = new Skill_YiJiBiSha_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "怒意":
                    {
                        Skill_NuYi_Action temp = new Skill_NuYi_Action();
                        tHow = temp.Action_ToDam(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "混乱攻击":
                    {
                        Skill_HunLuanGongJi_Action temp = new Skill_HunLuanGongJi_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
            }
        }
        // This is a separate if rather than an else-if. Because labels differ across the blocks,
        // no skill reaches a handler in both, and any Type other than 0 or 1 skips both blocks.
        if (tDam.Type == 1)
        {
            switch (tSkill.Name)
            {
                case "大型伤害":
                    {
                        Skill_DaXingShangHai_Action temp = new Skill_DaXingShangHai_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
                case "炽烈大招":
                    {
                        Skill_ChiLieDaZhao_Action temp = new Skill_ChiLieDaZhao_Action();
                        tHow = temp.Action(tFight, tSkill, Damer, BeDamer, tDam);
                        break;
                    }
            }
        }
        // The handler's value is returned as received; this method neither scales nor clamps it.
        return tHow;
    }
}
