/*
 * Base type for equipment items: subclass constructors fill in stats, slot and up to three skills,
 * and Clone produces a copy that owns its own skill objects.
 */
using UnityEngine;

public class BaseEquip
{
    /// <summary>
    /// 名字
    /// </summary>
    public string Name;
    public int Id;
    public string Info;

    public int Star = 1;

    public int HpMax = 0;
    public int Power = 0;
    public double Attack_CD = 0;
    public int Crt = 0;
    public int Evd = 0;

    public BaseSkill[] Skills = new BaseSkill[3];

    public int whichBuWei = 0;
    public bool isEquiping = false;

    public BaseEquip Clone()
    {
        BaseEquip tEquip = new BaseEquip();
        tEquip.Name = Name;
        tEquip.Id = Id;
        tEquip.Info = Info;

        tEquip.Star = Star;

        tEquip.HpMax = HpMax;
        tEquip.Power = Power;
        tEquip.Attack_CD = Attack_CD;
        tEquip.Crt = Crt;
        tEquip.Evd = Evd;

		// The copy's array comes from the field initializer with three slots, so Skills must keep
		// that length; each non-null skill is copied through BaseSkill.Clone.
		for (int i = 0; i < Skills.Length; ++i)
		{
            if (Skills[i] != null)
            {
                tEquip.Skills[i] = Skills[i].Clone();
            }
            else
			{
                tEquip.Skills[i] = null;
            }
        }

        tEquip.whichBuWei = whichBuWei;
        tEquip.isEquiping = isEquiping;

        return tEquip;
    }
}
