/*
 * Base type for skills: subclasses set name, id, type and info in their constructors and may
 * override setInfo to rebuild Info from Lv, and Clone duplicates a skill with its level and
 * counters.
 */
using UnityEngine;

public class BaseSkill
{
    public string Name;
    public int Id;
    public int Type;
    public string Info;

    public int MaxLv = 999;
    public int Lv = 1;


    /// <summary>
    /// 普通释放技能需要的计数
    /// </summary>
    public int SpellCount;
    public int SpellCount_Two;

    public BaseMan Owner;


    /// <summary>
    /// 有些特殊的技能需要知道主人是谁来定制化技能，这是给有参数的技能用的
    /// </summary>
    /// <param name="tMan"></param>
    public virtual void setInfo(BaseMan tMan)
    {

    }
    /// <summary>
    /// 技能需要定制化Info信息的话就重写这个函数
    /// </summary>
    public virtual void setInfo()
    {

    }

    public BaseSkill Clone()
	{
        // MemberwiseClone keeps the runtime subclass and all its fields; Owner remains the same
        // BaseMan reference as in the source.
        BaseSkill skill = this.MemberwiseClone() as BaseSkill; //浅拷贝
        skill.Name = Name;
        skill.Id = Id;
        skill.Type = Type;
        skill.Info = Info;

        skill.MaxLv = MaxLv;
        skill.Lv = Lv;

        skill.SpellCount = SpellCount;
        skill.SpellCount_Two = SpellCount_Two;

        return skill;
	}
}
