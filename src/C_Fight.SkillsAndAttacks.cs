/*
 * Runs the skill and attack side of a fight. Timed stat changes apply at once and reverse after a
 * delay only if the fight level (EnemyLv) has not changed, and attack projectiles use the same
 * check before dealing damage. Skill hooks loop over a fighter's skills and send each one whose
 * Type matches the hook's code, or is -1, to a shared handler object; the damage and heal hooks
 * add up what the handlers return. Between fights, a destroy panel lets the player remove
 * learnable skills from the pool. After it closes, three distinct offers are drawn, and picking
 * one learns it and sets up the next stage.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class C_Fight : MonoBehaviour
{
    /// <summary>
    /// Applies the attack cooldown change now and keeps EnemyLv as a marker for this fight. The
    /// reversal runs after howTime only while EnemyLv still equals that marker, so a change whose
    /// fight has ended is never undone.
    /// </summary>
    public void change_AttCD_InTime(BaseMan tMan, int how, double howTime)
    {
        change_AttCD(tMan, how);
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(howTime, () =>
        {
            if (EnemyLv == tFightIsTheFight)
            {
                change_AttCD(tMan, -how);
            }
        });
    }
    /// <summary>
    /// Timed crit change, built the same way as change_AttCD_InTime: the reversal is skipped if
    /// EnemyLv has moved on before howTime passes.
    /// </summary>
    public void change_Crt_InTime(BaseMan tMan, int how, double howTime)
    {
        change_Crt(tMan, how);
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(howTime, () =>
        {
            if (EnemyLv == tFightIsTheFight)
            {
                change_Crt(tMan, -how);
            }
        });
    }
    /// <summary>
    /// Timed evade change, built the same way: the reversal with -how runs only if the fight level
    /// has not changed.
    /// </summary>
    public void change_Evd_InTime(BaseMan tMan, int how, double howTime)
    {
        change_Evd(tMan, how);
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(howTime, () =>
        {
            if (EnemyLv == tFightIsTheFight)
            {
                change_Evd(tMan, -how);
            }
        });
    }
    /// <summary>
    /// Timed change to the buff chosen by whichbuff. After howTime it applies -how to the same
    /// buff, but only if EnemyLv is unchanged.
    /// </summary>
    public void change_Buff_InTime(BaseMan tMan, int whichbuff, int how, double howTime)
    {
        change_Buff(tMan, whichbuff, how);
        int tFightIsTheFight = EnemyLv;
        Timer.Wait(howTime, () =>
        {
            if (EnemyLv == tFightIsTheFight)
            {
                change_Buff(tMan, whichbuff, -how);
            }
        });
    }

    /// <summary>
    /// Adds how to both the maximum and the current HP, then raises each to at least 10 on its own.
    /// For example, HpMax 15 and Hp 12 with how -10 give 5 and 2, and both are set to 10.
    /// </summary>
    public void change_HPMax_Main(BaseMan tMan, int how)
    {
        tMan.HpMax += how;
        tMan.Hp += how;
        if (tMan.HpMax <= 10)
        {
            tMan.HpMax = 10;
        }
        if (tMan.Hp <= 10)
        {
            tMan.Hp = 10;
        }
    }
    /// <summary>
    /// Power is kept at 1 or more after any change, so a large negative how ends at 1 rather than
    /// at zero or below.
    /// </summary>
    public void change_Power_Main(BaseMan tMan, int how)
    {
        tMan.Power += how;
        if (tMan.Power < 1)
        {
            tMan.Power = 1;
        }
    }
    /// <summary>
    /// The attack cooldown has a floor of 1, so no change can bring it to zero or below.
    /// </summary>
    public void change_AttCD_Main(BaseMan tMan, int how)
    {
        tMan.Attack_CD += how;
        if (tMan.Attack_CD < 1)
        {
            tMan.Attack_CD = 1;
        }
    }
    /// <summary>
    /// Crit is kept at zero or more.
    /// </summary>
    public void change_Crt_Main(BaseMan tMan, int how)
    {
        tMan.Crt += how;
        if (tMan.Crt < 0)
        {
            tMan.Crt = 0;
        }
    }
    /// <summary>
    /// Evade is kept at zero or more.
    /// </summary>
    public void change_Evd_Main(BaseMan tMan, int how)
    {
        tMan.Evd += how;
        if (tMan.Evd < 0)
        {
            tMan.Evd = 0;
        }
    }

    /// <summary>
    /// Type 1 marks learn-time skills, and Type -1 matches this hook and every other hook below.
    /// Null entries in Skills are skipped.
    /// </summary>
    public void Spell_WhenLearn_All(BaseMan tMan)
    {
        for (int a = 0; a < tMan.Skills.Count; a++)
        {
            if (tMan.Skills[a] != null)
            {
                if (tMan.Skills[a].Type == 1 || tMan.Skills[a].Type == -1)
                {
                    Spell_WhenLearn_One(tMan.Skills[a], tMan);
                }
            }
        }
    }
    /// <summary>
    /// Checks the type again, so a direct call with a skill of another type does nothing.
    /// </summary>
    public void Spell_WhenLearn_One(BaseSkill tSkill, BaseMan tMan)
    {
        if (tSkill.Type == 1 || tSkill.Type == -1)
        {
            tSpell_WhenLearn.Action(this, tSkill, tMan);
        }
    }

    /// <summary>
    /// Sends each Type 2 or -1 skill to the fight-start handler.
    /// </summary>
    public void Spell_FightStart_All(BaseMan tMan)
    {
        for (int a = 0; a < tMan.Skills.Count; a++)
        {
            if (tMan.Skills[a] != null)
            {
                if (tMan.Skills[a].Type == 2 || tMan.Skills[a].Type == -1)
                {
                    Spell_FightStart_One(tMan.Skills[a], tMan);
                }
            }
        }
    }
    /// <summary>
    /// Unlike the learn hook, this method and the other single-skill hooks do not check Type
    /// themselves. Only the loop in the matching _All method filters by type.
    /// </summary>
    public void Spell_FightStart_One(BaseSkill tSkill, BaseMan tMan)
    {
        tSpell_FightStart.Action(this, tSkill, tMan);
    }

    /// <summary>
    /// Sends each Type 3 or -1 skill to the every-time handler.
    /// </summary>
    public void Spell_EveryTime_All(BaseMan tMan)
    {
        for (int a = 0; a < tMan.Skills.Count; a++)
        {
            if (tMan.Skills[a] != null)
            {
                if (tMan.Skills[a].Type == 3 || tMan.Skills[a].Type == -1)
                {
                    Spell_EveryTime_One(tMan.Skills[a], tMan);
                }
            }
        }
    }
    public void Spell_EveryTime_One(BaseSkill tSkill, BaseMan tMan)
    {
        tSpell_EveryTime.Action(this, tSkill, tMan);
    }

    /// <summary>
    /// Runs the attacker's Type 4 or -1 skills after damage is dealt. Only Damer's skills are
    /// scanned.
    /// </summary>
    public void Spell_AfterDam_All(BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        for (int a = 0; a < Damer.Skills.Count; a++)
        {
            if (Damer.Skills[a] != null)
            {
                if (Damer.Skills[a].Type == 4 || Damer.Skills[a].Type == -1)
                {
                    Spell_AfterDam_One(Damer.Skills[a], Damer, BeDamer, tDam);
                }
            }
        }
    }
    public void Spell_AfterDam_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        tSpell_AfterDam.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    /// <summary>
    /// Mirror of the after-damage hook: it scans the defender's (BeDamer's) Type 5 or -1 skills.
    /// </summary>
    public void Spell_AfterBeDam_All(BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        for (int a = 0; a < BeDamer.Skills.Count; a++)
        {
            if (BeDamer.Skills[a] != null)
            {
                if (BeDamer.Skills[a].Type == 5 || BeDamer.Skills[a].Type == -1)
                {
                    Spell_AfterBeDam_One(BeDamer.Skills[a], Damer, BeDamer, tDam);
                }
            }
        }
    }
    public void Spell_AfterBeDam_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        tSpell_AfterBeDam.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    /// <summary>
    /// Adds up the values returned by the attacker's Type 6 or -1 handlers. If no skill matches, it
    /// returns 0. For example, returns of 5 and -2 add up to 3.
    /// </summary>
    public int Spell_ToDamChangeDam_All(BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int a = 0;
        for (int b = 0; b < Damer.Skills.Count; b++)
        {
            if (Damer.Skills[b] != null)
            {
                if (Damer.Skills[b].Type == 6 || Damer.Skills[b].Type == -1)
                {
                    a += Spell_ToDamChangeDam_One(Damer.Skills[b], Damer, BeDamer, tDam);
                }
            }
        }
        return a;
    }
    public int Spell_ToDamChangeDam_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        return tSpell_ToDamChangeDam.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    /// <summary>
    /// Adds up the values returned by the defender's Type 7 or -1 handlers, and returns 0 when none
    /// match.
    /// </summary>
    public int Spell_BeDamChangeDam_All(BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        int a = 0;
        for (int b = 0; b < BeDamer.Skills.Count; b++)
        {
            if (BeDamer.Skills[b] != null)
            {
                if (BeDamer.Skills[b].Type == 7 || BeDamer.Skills[b].Type == -1)
                {
                    a += Spell_BeDamChangeDam_One(BeDamer.Skills[b], Damer, BeDamer, tDam);
                }
            }
        }
        return a;
    }
    public int Spell_BeDamChangeDam_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        return tSpell_BeDamChangeDam.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    /// <summary>
    /// Sends each Type 8 or -1 skill of tMan to the after-kill handler.
    /// </summary>
    public void Spell_AfterKill_All(BaseMan tMan)
    {
        for (int a = 0; a < tMan.Skills.Count; a++)
        {
            if (tMan.Skills[a] != null)
            {
                if (tMan.Skills[a].Type == 8 || tMan.Skills[a].Type == -1)
                {
                    Spell_AfterKill_One(tMan.Skills[a], tMan);
                }
            }
        }
    }
    public void Spell_AfterKill_One(BaseSkill tSkill, BaseMan tMan)
    {
        tSpell_AfterKill.Action(this, tSkill, tMan);
    }

    /// <summary>
    /// Scans the attacker's Type 9 or -1 skills after a big spell.
    /// </summary>
    public void Spell_AfterSpellBig_All(BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        for (int a = 0; a < Damer.Skills.Count; a++)
        {
            if (Damer.Skills[a] != null)
            {
                if (Damer.Skills[a].Type == 9 || Damer.Skills[a].Type == -1)
                {
                    Spell_AfterSpellBig_One(Damer.Skills[a], Damer, BeDamer, tDam);
                }
            }
        }
    }
    public void Spell_AfterSpellBig_One(BaseSkill tSkill, BaseMan Damer, BaseMan BeDamer, BaseDam tDam)
    {
        tSpell_AfterSpellBig.Action(this, tSkill, Damer, BeDamer, tDam);
    }

    /// <summary>
    /// Scans the Speller's Type 10 or -1 skills. BeSpeller and tDam are passed through unchanged.
    /// </summary>
    public void Spell_WhenEnemyAtt_All(BaseMan Speller, BaseMan BeSpeller, BaseDam tDam)
    {
        for (int a = 0; a < Speller.Skills.Count; a++)
        {
            if (Speller.Skills[a] != null)
            {
                if (Speller.Skills[a].Type == 10 || Speller.Skills[a].Type == -1)
                {
                    Spell_WhenEnemyAtt_One(Speller.Skills[a], Speller, BeSpeller, tDam);
                }
            }
        }
    }
    public void Spell_WhenEnemyAtt_One(BaseSkill tSkill, BaseMan Speller, BaseMan BeSpeller, BaseDam tDam)
    {
        tSpell_WhenEnemyAtt.Action(this, tSkill, Speller, BeSpeller, tDam);
    }

    /// <summary>
    /// Adds up the Type 11 or -1 handler returns from the healed fighter's skills. HowHeal is
    /// passed to each handler as given.
    /// </summary>
    public int Spell_ToHealChangeHeal_All(BaseMan BeHealer, int HowHeal)
    {
        int a = 0;
        for (int b = 0; b < BeHealer.Skills.Count; b++)
        {
            if (BeHealer.Skills[b] != null)
            {
                if (BeHealer.Skills[b].Type == 11 || BeHealer.Skills[b].Type == -1)
                {
                    a += Spell_ToHealChangeHeal_One(BeHealer.Skills[b], BeHealer, HowHeal);
                }
            }
        }
        return a;
    }
    public int Spell_ToHealChangeHeal_One(BaseSkill tSkill, BaseMan BeHealer, int HowHeal)
    {
        return tSpell_ToHealChangeHeal.Action(this, tSkill, BeHealer, HowHeal);
    }

    /// <summary>
    /// Adds up the Type 12 or -1 handler returns from the skills of the fighter receiving the buff,
    /// not from the one giving it.
    /// </summary>
    public int Spell_BeAddBuffChangeBuff_All(BaseMan Buffer, BaseMan BeBuffer, int whichBuff, int how)
    {
        int a = 0;
        for (int b = 0; b < BeBuffer.Skills.Count; b++)
        {
            if (BeBuffer.Skills[b] != null)
            {
                if (BeBuffer.Skills[b].Type == 12 || BeBuffer.Skills[b].Type == -1)
                {
                    a += Spell_BeAddBuffChangeBuff_One(BeBuffer.Skills[b], Buffer, BeBuffer, whichBuff, how);
                }
            }
        }
        return a;
    }
    public int Spell_BeAddBuffChangeBuff_One(BaseSkill tSkill, BaseMan Buffer, BaseMan BeBuffer, int whichBuff, int how)
    {
        return tSpell_BeAddBuffChangeBuff.Action(this, tSkill, Buffer, BeBuffer, whichBuff, how);
    }

    /// <summary>
    /// The selection list is reset before cleanDestroyAllSkill runs, so that call removes no skills
    /// here and only clears old cards and the info text.
    /// </summary>
    void show_DestroySkill()
    {
        which_DestroySkills = new List<int>();
        cleanDestroyAllSkill();
        if (whichWorld == 2)
        {
            DestroySkill_Max = 3;
            DestroySkill_AppearHow = 30;
        }
        else if (whichWorld == 0)
        {
            // In world 0 both values grow with the map. For tMap_Select 5 the cap is 3 + 1 = 4 and
            // 26 cards are shown; for 7 the cap is 5 and 30 cards are shown. Integer division
            // rounds the cap down.
            DestroySkill_Max = 3 + (tMap_Select - 3) / 2;
            DestroySkill_AppearHow = 26 + (tMap_Select - 5) * 2;
        }
        else
        {
            DestroySkill_Max = 2;
            DestroySkill_AppearHow = 20;
        }
        Image_DestroySkill.gameObject.SetActive(true);
        images_AllDestroySkillInfo = new List<Image>();
        // Card indices are drawn without repeats from allLearnSkill, so the pool must hold at
        // least DestroySkill_AppearHow skills.
        List<int> tNeeds = getRandomNeed(DestroySkill_AppearHow, allLearnSkill.Count);
        for (int a = 0; a < tNeeds.Count; a++)
        {
            Add_OneDestroySkill(allLearnSkill[tNeeds[a]], tNeeds[a]);
        }
        // Cards sit four to a row, 120 high, with 30 of padding, and a partly filled last row adds
        // one more row. For example, 30 cards give 7 full rows plus 2 extra cards, so the height
        // is 30 + 120 + 840 = 990.
        int tAddWhere = 0;
        if (tNeeds.Count % 4 > 0)
        {
            tAddWhere = 120;
        }
        Content_DestroySkill.GetComponent<RectTransform>().sizeDelta = new Vector2(550, 30 + tAddWhere + 120 * (tNeeds.Count / 4));
        text_AlreadySelect_Destroy.text = "已选 0/" + DestroySkill_Max;
    }
    /// <summary>
    /// isWhich is the card's index into allLearnSkill. Selection stores this index, and
    /// cleanDestroyAllSkill later uses it to find what to remove. A green card is unselected.
    /// </summary>
    void Add_OneDestroySkill(BaseSkill tSkill, int isWhich)
    {
        Image tImage_Skill = Instantiate(pf_Image_DestroySkillInfo);
        tImage_Skill.transform.SetParent(Content_DestroySkill.transform);
        tImage_Skill.GetComponent<SkillInfo_SelfUI>().text_Name.text = tSkill.Name;
        tImage_Skill.GetComponent<SkillInfo_SelfUI>().text_Lv.text = "";
        tImage_Skill.GetComponent<SkillInfo_SelfUI>().isWhich = isWhich;
        tImage_Skill.color = Color.green;
        tImage_Skill.GetComponent<RectTransform>().localScale = new Vector2(1f, 1f);
        tImage_Skill.GetComponent<Button>().onClick.AddListener(() =>
        {
            click_DestroySkill_ShowSkillInfo(tImage_Skill, tSkill);
        });
        images_AllDestroySkillInfo.Add(tImage_Skill);
    }
    /// <summary>
    /// Removes the selected skills from the pool before hiding the panel. The learn offers that
    /// follow are then drawn from the reduced pool.
    /// </summary>
    public void click_CloseShowDestroySkill()
{
        cleanDestroyAllSkill();
        Image_DestroySkill.gameObject.SetActive(false);
        show_Learn();
    }
    /// <summary>
    /// Indices are turned into names before anything is removed. Removing by index would shift the
    /// positions of later entries and remove the wrong skills. For each name, only the first
    /// matching entry is removed.
    /// </summary>
    void cleanDestroyAllSkill()
{
        List<string> which_Name = new List<string>();
        for (int a = 0; a < which_DestroySkills.Count; a++)
        {
            which_Name.Add(allLearnSkill[which_DestroySkills[a]].Name);
        }
        for (int a = 0; a < which_Name.Count; a++)
        {
            for (int b = 0; b < allLearnSkill.Count; b++)
            {
                if (allLearnSkill[b].Name == which_Name[a])
                {
                    allLearnSkill.Remove(allLearnSkill[b]);
                    break;
                }
            }
        }
        // All card objects are destroyed and the list is cleared, so the next show_DestroySkill
        // starts from an empty content area.
        for (int a = 0; a < images_AllDestroySkillInfo.Count; a++)
        {
            Destroy(images_AllDestroySkillInfo[a].gameObject);
        }
        images_AllDestroySkillInfo.Clear();
        text_SkillInfo_DestroySkill.text = "可以点击一个来查看详情";
    }
    /// <summary>
    /// Always shows the clicked skill's info. Selecting is refused once DestroySkill_Max cards are
    /// picked, but a selected card can always be unselected, and unselecting removes its stored
    /// index.
    /// </summary>
    public void click_DestroySkill_ShowSkillInfo(Image tImage, BaseSkill tSkill)
    {
        tSkill.setInfo();
        text_SkillInfo_DestroySkill.text = tSkill.Info;
        if (tImage.GetComponent<SkillInfo_SelfUI>().isSelect == false)
        {
            if (which_DestroySkills.Count < DestroySkill_Max)
            {
                tImage.GetComponent<SkillInfo_SelfUI>().isSelect = true;
                tImage.color = Color.gray;
                which_DestroySkills.Add(tImage.GetComponent<SkillInfo_SelfUI>().isWhich);
            }
        }
        else
        {
            tImage.GetComponent<SkillInfo_SelfUI>().isSelect = false;
            tImage.color = Color.green;
            which_DestroySkills.Remove(tImage.GetComponent<SkillInfo_SelfUI>().isWhich);
        }
        text_AlreadySelect_Destroy.text = "已选 " + which_DestroySkills.Count + "/" + DestroySkill_Max;
    }
    /// <summary>
    /// Draws getHow distinct values from 0 to maxLength - 1. Each pick removes its value from the
    /// pool, so no index repeats. For example, getHow 2 and maxLength 3 might give [2, 0].
    /// </summary>
    List<int> getRandomNeed(int getHow, int maxLength)
    {
        List<int> tNeeds = new List<int>();
        List<int> tAllInt = new List<int>();
        for (int a = 0; a < maxLength; a++)
        {
            tAllInt.Add(a);
        }
        for (int a = 0; a < getHow; a++)
        {
            int which = UnityEngine.Random.Range(0, tAllInt.Count);
            tNeeds.Add(tAllInt[which]);
            tAllInt.RemoveAt(which);
        }
        return tNeeds;
    }
    /// <summary>
    /// Fills three offers, then shows each offer's info and the level the player (tFighter[0])
    /// already has in it, or an empty label if none. Setting ifCanClickLearnSkill last turns on
    /// click_LearnSkill.
    /// </summary>
    void show_Learn()
    {
        makeLearnSkill();
        image_LearnSkill.gameObject.SetActive(true);
        for (int a = 0; a < 3; a++)
        {
            text_LearnSkill_Info[a].text = tLearnSkills[a].Info;
            if (get_tGiveLearnSkillLv(tFighter[0], tLearnSkills[a]) > 0)
            {
                text_LearnSkill_AlreadyLearnLv[a].text = "已学:" + get_tGiveLearnSkillLv(tFighter[0], tLearnSkills[a]);
            }
            else
            {
                text_LearnSkill_AlreadyLearnLv[a].text = "";
            }
        }
        btn_ShowManAllSkill.gameObject.SetActive(true);
        btn_GiveUp.gameObject.SetActive(true);
        btn_Help.gameObject.SetActive(true);
        btn_Setting_inFight.gameObject.SetActive(true);
        btn_DamageConsus.gameObject.SetActive(true);
        ifCanClickLearnSkill = true;
    }
    /// <summary>
    /// Each slot keeps drawing until its name differs from the earlier slots, so the eligible pool
    /// must hold at least three distinct names or the loop never ends.
    /// </summary>
    void makeLearnSkill()
    {
        for (int a = 0; a < 3; a++)
        {
            while (true)
            {
                if (whichWorld == 2)
                {
                    int[] tEnemySetNow = tEnemySet_All_OtherWorld[1];
                    // Legendary stage at half the first tEnemySetNow value, rounded down, minus
                    // one. For example, 20 gives EnemyLv 9 and 15 gives 6.
                    if (EnemyLv == (int)(tEnemySetNow[0] * 0.5) - 1)
                    {
                        tLearnSkills[a] = tGiveLearnSkill_Legend(tFighter[0]);
                    }
                    else
                    {
                        tLearnSkills[a] = tGiveLearnSkill(tFighter[0]);
                    }
                }
                else if (whichWorld == 1)
                {
                    // World 1 offers legendary skills when EnemyLv is a positive multiple of 49,
                    // for example 49 or 98.
                    if (EnemyLv > 0 && EnemyLv % 49 == 0)
                    {
                        tLearnSkills[a] = tGiveLearnSkill_Legend(tFighter[0]);
                    }
                    else
                    {
                        tLearnSkills[a] = tGiveLearnSkill(tFighter[0]);
                    }
                }
                else
                {
                    int[] tEnemySetNow = tEnemySet_All[tMap_Select];
                    // In world 0, maps 2 to 4 use the half-level legendary stage, maps 5 and up
                    // use every 19th level (19, 38, ...), and maps 0 and 1 never offer legendary
                    // skills.
                    if (tMap_Select >= 2 && tMap_Select < 5)
                    {
                        if (EnemyLv == (int)(tEnemySetNow[0] * 0.5) - 1)
                        {
                            tLearnSkills[a] = tGiveLearnSkill_Legend(tFighter[0]);
                        }
                        else
                        {
                            tLearnSkills[a] = tGiveLearnSkill(tFighter[0]);
                        }
                    }
                    else if (tMap_Select >= 5)
                    {
                        if (EnemyLv > 0 && EnemyLv % 19 == 0)
                        {
                            tLearnSkills[a] = tGiveLearnSkill_Legend(tFighter[0]);
                        }
                        else
                        {
                            tLearnSkills[a] = tGiveLearnSkill(tFighter[0]);
                        }
                    }
                    else
                    {
                        tLearnSkills[a] = tGiveLearnSkill(tFighter[0]);
                    }
                }
                if (check_tGiveLearnSkill_ifHaveSame(tLearnSkills[a], a) == true)
                {
                    break;
                }
            }
        }
    }
    /// <summary>
    /// The flag is cleared first, so further clicks do nothing until show_Learn sets it again, and
    /// a skill cannot be learned twice from one offer. After learning, the stage UI and both sides
    /// are set up for the next fight.
    /// </summary>
    public void click_LearnSkill(int which)
    {
        if (ifCanClickLearnSkill == true)
        {
            ifCanClickLearnSkill = false;
            LearnSkill(tFighter[0], tLearnSkills[which]);
            image_LearnSkill.gameObject.SetActive(false);
            ifCanStartFight = true;
            Btn_StartFight.gameObject.SetActive(true);
            show_GuanQia();
            beforeFight_SetE();
            beforeFight_SetU();
        }
    }
    /// <summary>
    /// A new skill is stored as a clone. A skill already owned (the last entry with the same name)
    /// gains the offer's Lv. In both cases the learn hook gets the offered skill, not the stored
    /// one, so it sees the gained level. For example, owning Lv 2 and learning Lv 1 stores 3, and
    /// the hook sees 1.
    /// </summary>
    void LearnSkill(BaseMan tMan, BaseSkill tSkill)
    {
        int ifSameSkillWhere = -1;
        for (int a = 0; a < tMan.Skills.Count; a++)
        {
            if (tMan.Skills[a].Name == tSkill.Name)
            {
                ifSameSkillWhere = a;
            }
        }
        if (ifSameSkillWhere == -1)
        {
            tMan.Skills.Add(tSkill.Clone());
            Spell_WhenLearn_One(tSkill, tMan);
        }
        else
        {
            tMan.Skills[ifSameSkillWhere].Lv += tSkill.Lv;
            Spell_WhenLearn_One(tSkill, tMan);
        }
    }
    /// <summary>
    /// Draws clones at random from the normal pool until one passes the max-level check. It loops
    /// until then, so at least one skill in the pool must still be learnable.
    /// </summary>
    BaseSkill tGiveLearnSkill(BaseMan tMan)
    {
        BaseSkill tSkill;
        while (true)
        {
            tSkill = allLearnSkill[UnityEngine.Random.Range(0, allLearnSkill.Count)].Clone();
            if (check_tGiveLearnSkillMaxLv(tMan, tSkill) == true)
            {
                break;
            }
        }
        return tSkill;
    }
    /// <summary>
    /// Same draw as tGiveLearnSkill, but from the legendary pool.
    /// </summary>
    BaseSkill tGiveLearnSkill_Legend(BaseMan tMan)
    {
        BaseSkill tSkill;
        while (true)
        {
            tSkill = allLearnSkill_Legend[UnityEngine.Random.Range(0, allLearnSkill_Legend.Count)].Clone();
            if (check_tGiveLearnSkillMaxLv(tMan, tSkill) == true)
            {
                break;
            }
        }
        return tSkill;
    }
    /// <summary>
    /// Same draw and level check, but from allLearnSkill_E.
    /// </summary>
    BaseSkill tGiveLearnSkill_E(BaseMan tMan)
    {
        BaseSkill tSkill;
        while (true)
        {
            tSkill = allLearnSkill_E[UnityEngine.Random.Range(0, allLearnSkill_E.Count)].Clone();
            if (check_tGiveLearnSkillMaxLv(tMan, tSkill) == true)
            {
                break;
            }
        }
        return tSkill;
    }
    /// <summary>
    /// True when tMan lacks the skill or its owned level is below MaxLv. For example, Lv 3 with
    /// MaxLv 3 gives false.
    /// </summary>
    bool check_tGiveLearnSkillMaxLv(BaseMan tMan, BaseSkill tSkill)
    {
        int ifSameSkillWhere = -1;
        for (int a = 0; a < tMan.Skills.Count; a++)
        {
            if (tMan.Skills[a].Name == tSkill.Name)
            {
                ifSameSkillWhere = a;
            }
        }
        if (ifSameSkillWhere == -1)
        {
            return true;
        }
        else
        {
            if (tMan.Skills[ifSameSkillWhere].Lv < tMan.Skills[ifSameSkillWhere].MaxLv)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Compares slot isWhich only with the slots before it. Slot 0 always passes, slot 1 is checked
    /// against 0, and slot 2 against 0 and 1.
    /// </summary>
    bool check_tGiveLearnSkill_ifHaveSame(BaseSkill tSkill, int isWhich)
    {
        if (isWhich == 1)
        {
            if (tSkill.Name == tLearnSkills[0].Name)
            {
                return false;
            }
        }
        else if (isWhich == 2)
        {
            if (tSkill.Name == tLearnSkills[0].Name || tSkill.Name == tLearnSkills[1].Name)
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Returns the level of the last owned skill with a matching name, or 0 if none matches.
    /// </summary>
    int get_tGiveLearnSkillLv(BaseMan tMan, BaseSkill tSkill)
    {
        int ifSameSkillWhere = -1;
        for (int a = 0; a < tMan.Skills.Count; a++)
        {
            if (tMan.Skills[a].Name == tSkill.Name)
            {
                ifSameSkillWhere = a;
            }
        }
        if (ifSameSkillWhere == -1)
        {
            return 0;
        }
        else
        {
            return tMan.Skills[ifSameSkillWhere].Lv;
        }
    }

    /// <summary>
    /// A fighter on side U faces tFighter[1]. Any other side faces tFighter[0].
    /// </summary>
    public BaseMan GetThe_DuiShou(BaseMan tMan)
    {
        if (tMan.Where == (int)Where.U)
        {
            return tFighter[1];
        }
        else
        {
            return tFighter[0];
        }
    }

    /// <summary>
    /// One of two projectile prefabs is placed on top of the canvas. The player's shots start from
    /// Vector2_Man_Att 0 or 1, and others start from 2 or 3.
    /// </summary>
    public void ManAttackOtherMan(BaseMan tAtter, BaseMan tBeAtter, BaseDam tDam)
    {
        int which = UnityEngine.Random.Range(0, 2);
        Image a_Attack = Instantiate(pf_Attacks[which]);
        a_Attack.transform.SetParent(tCanvas.transform);
        a_Attack.transform.SetAsLastSibling();
        RectTransform rect_Attack = a_Attack.GetComponent<RectTransform>();
        rect_Attack.localScale = new Vector2(1f, 1f);
        if (tAtter.isPlayerMan)
        {
            if (UnityEngine.Random.Range(0, 2) == 0)
            {
                rect_Attack.localPosition = Vector2_Man_Att[0];
            }
            else
            {
                rect_Attack.localPosition = Vector2_Man_Att[1];
            }
        }
        else
        {
            if (UnityEngine.Random.Range(0, 2) == 0)
            {
                rect_Attack.localPosition = Vector2_Man_Att[2];
            }
            else
            {
                rect_Attack.localPosition = Vector2_Man_Att[3];
            }
        }
        // Damage lands on arrival only if EnemyLv still equals this fight's marker, so a shot
        // still flying when the fight changes deals nothing.
        int tFightIsTheFight = EnemyLv;
        // The half-turn repeats forever, so it has to be killed before the object is destroyed.
        // That happens 0.1 seconds after arrival.
        Tweener tween = rect_Attack.DOLocalRotate(new Vector3(0, 0, 180), 0.1f, RotateMode.Fast).SetLoops(-1);
        // The target point is jittered by up to 70 across and 80 up or down, because the integer
        // Random.Range excludes its upper bound. The flight takes 0.7 seconds.
        rect_Attack.DOLocalMove(new Vector2(Vector2_Man[tBeAtter.Where].x + UnityEngine.Random.Range(-70, 71), Vector2_Man[tBeAtter.Where].y + UnityEngine.Random.Range(-80, 81)), 0.7f).SetEase(Ease.InQuad).OnComplete(() =>
        {
            if (EnemyLv == tFightIsTheFight)
            {
                CostHP(tBeAtter, tAtter, tDam);
            }
            Timer.Wait(0.1f, () =>
            {
                tween.Kill();
                Destroy(a_Attack.gameObject);
            }); 
        });
        // Each shot is played 0.2 quieter and at a random pitch between 0.8 and 1.2.
        a_Attack.GetComponent<AudioSource>().volume -= 0.2f;
        a_Attack.GetComponent<AudioSource>().pitch = UnityEngine.Random.Range(0.8f, 1.2f);
    }
    /// <summary>
    /// The big attack is red, twice the size, and starts from the attacker's own position. It flies
    /// for 1 second and lands closer to the target, within 30 across and 40 up or down.
    /// </summary>
    public void ManAttackOtherMan_BigAtt(BaseMan tAtter, BaseMan tBeAtter, BaseDam tDam)
    {
        int which = UnityEngine.Random.Range(0, 2);
        Image a_Attack = Instantiate(pf_Attacks[which]);
        a_Attack.transform.SetParent(tCanvas.transform);
        a_Attack.transform.SetAsLastSibling();
        a_Attack.color = Color.red;
        RectTransform rect_Attack = a_Attack.GetComponent<RectTransform>();
        rect_Attack.localScale = new Vector2(2f, 2f);
        rect_Attack.localPosition = Vector2_Man[tAtter.Where];
        // As with the normal attack, a projectile still flying when the fight level changes deals
        // no damage.
        int tFightIsTheFight = EnemyLv;
        Tweener tween = rect_Attack.DOLocalRotate(new Vector3(0, 0, 180), 0.1f, RotateMode.Fast).SetLoops(-1);
        rect_Attack.DOLocalMove(new Vector2(Vector2_Man[tBeAtter.Where].x + UnityEngine.Random.Range(-30, 31), Vector2_Man[tBeAtter.Where].y + UnityEngine.Random.Range(-40, 41)), 1f).SetEase(Ease.InQuad).OnComplete(() =>
        {
            if (EnemyLv == tFightIsTheFight)
            {
                CostHP(tBeAtter, tAtter, tDam);
            }
            Timer.Wait(0.1f, () =>
            {
                tween.Kill();
                Destroy(a_Attack.gameObject);
            });
        });
        a_Attack.GetComponent<AudioSource>().pitch = -1f;
    }

    /// <summary>
    /// isWhichText picks the text prefab and the growth style: crits grow to 1.4, style 1 grows to
    /// 1.7, and style 3 grows quickly to 1.3 in 0.3 seconds.
    /// </summary>
    public void show_TMP_InMan(BaseMan tMan, string tSay, bool isCrt, int isWhichText)
    {
        TMPro.TextMeshProUGUI a_Dam = Instantiate(pf_InManFlyTMP[isWhichText]);
        a_Dam.transform.SetParent(tCanvas.transform);
        a_Dam.transform.SetAsLastSibling();
        a_Dam.text = tSay;
        RectTransform rect_Dam = a_Dam.GetComponent<RectTransform>();
        rect_Dam.localScale = new Vector2(1f, 1f);
        if (isCrt == true)
        {
            rect_Dam.DOScale(new Vector2(1.4f, 1.4f), 0.7f);
        }
        if (isWhichText == 1)
            {
            rect_Dam.DOScale(new Vector2(1.7f, 1.7f), 0.7f);
        }
        else if (isWhichText == 3)
        {
            rect_Dam.DOScale(new Vector2(1.3f, 1.3f), 0.3f);
        }
        // The text starts up to 80 across and 65 up or down from the fighter, floats 40 upward
        // over 1 second, and is then destroyed.
        float tx = Vector2_Man[tMan.Where].x + UnityEngine.Random.Range(-80, 81);
        float ty = Vector2_Man[tMan.Where].y + UnityEngine.Random.Range(-65, 66);
        rect_Dam.localPosition = new Vector2(tx, ty);
        rect_Dam.DOLocalMove(new Vector2(tx, ty + 40), 1f).SetEase(Ease.InQuad).OnComplete(() =>
        {
            Destroy(a_Dam.gameObject);
        });
    }
}
