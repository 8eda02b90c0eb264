/*
 * Rolls a 40% chance to deal Lv times 6 damage, scaled by C_Fight's JinJie factor, as a type-2
 * BaseDam through CostHP, then records the same amount as a skill-damage census entry under
 * Speller.Where.
 */
using UnityEngine;

public class Skill_GanYingZhiJi_Action
{
    public void Action(C_Fight tFight,BaseSkill tSkill, BaseMan Speller, BaseMan BeSpeller, BaseDam tDam)
	{
		// Range(0, 100) yields 0 to 99, so values 0 to 39 trigger, 40 in 100.
		if (UnityEngine.Random.Range(0, 100) < 40)
		{
			int tHurt = tSkill.Lv * 6;
			tHurt = (int)(tHurt * (1 + tSkill.Lv / C_Fight.JinJieNeedLv * C_Fight.JinJieBeiShu));
			BaseDam tDamage = new BaseDam();
			tDamage.HowDam = tHurt;
			tDamage.Type = 2;
			tFight.CostHP(BeSpeller, Speller, tDamage);

			BaseDamageCensus tDamageCensus = new BaseDamageCensus();
			tDamageCensus.Name = tSkill.Name;
			tDamageCensus.Type = 0;
			tDamageCensus.tNumber = tHurt;
			// Type 0 marks the entry as skill damage, following BaseDamageCensus's type codes.
			tFight.Fight_Add_OneDamageCensus(tDamageCensus, Speller.Where);
		}
		return;
	}
}
