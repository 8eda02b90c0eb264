using UnityEngine;

/// <summary>
/// 被添加Buff改变Buff效果
/// </summary>
public class Spell_BeAddBuffChangeBuff
{
    /// <summary>
    /// 行动
    /// </summary>
    /// <param name="Buffer">使用Buff的小伙伴</param>
    /// <param name="BeBuffer">局外小伙伴</param>
    /// <param name="whichBuff">哪种Buff</param>
    /// <param name="how">Buff值数量</param>
    public int Action(C_Fight tFight, BaseSkill tSkill, BaseMan Buffer, BaseMan BeBuffer, int whichBuff, int how)
    {
        // 0 is returned for any skill name not handled here, so the caller should read 0 as no
        // change to the buff.
        int res = 0;

        switch (tSkill.Name)
        {
            // Only this skill can alter the buff value; whichBuff and how pass through unchanged
            // for the handler to read.
            case "坚定":
                Skill_JianDing_Action JianDing = new Skill_JianDing_Action();
                res = JianDing.Action(tFight, tSkill, Buffer, BeBuffer, whichBuff, how);
                break;
        }

        return res;
    }

}
