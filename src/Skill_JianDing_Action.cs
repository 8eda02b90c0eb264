/*
 * Returns a layer adjustment for a buff being applied to BeBuffer: a negative amount for
 * buff_1_duzhuang or buff_3_zhongshang, and 0 for any other buff.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_JianDing_Action
{
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Buffer, BaseMan BeBuffer, int whichBuff, int how)
    {
        


        if (whichBuff == (int)C_Buffs.buff_1_duzhuang || whichBuff == (int)C_Buffs.buff_3_zhongshang)
        {
            
            // The amount is negative, so level 2 gives -6.
            int returnHow = tSkill.Lv * -3;

            //伤害统计
            BaseDamageCensus a = new BaseDamageCensus();
            a.Name = tSkill.Name;
            a.Type = 2;
            // The statistic records the layers taken off, the reduction returned below.
            a.tNumber = -returnHow;
            a.otherInfo = "减少负面buff";
            tFight.Fight_Add_OneDamageCensus(a, BeBuffer.Where);
            return returnHow;
        }

        // Other buffs are not logged.
        return 0;
    }
}
