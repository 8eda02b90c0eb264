/*
 * Defines a Type 12 skill whose level comes from the constructor; setInfo shows a reduction of 3
 * applied layers per level.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skill_JianDing : BaseSkill
{
    public Skill_JianDing(int tLv)
    {
        Name = "坚定";
        Id = 104;
        Type = 12;

        Lv = tLv;
        Info = "每当被施加中毒、重伤时，减少3层被施加的层数";

    }

    public override void setInfo()
    {
        Info = "每当被施加中毒、重伤时，减少" + Lv * 3 + "层被施加的层数";

    }
}
