/// <summary>
/// Holds one damage amount with its type code and crit flag; Clone copies all three fields into a
/// new instance.
/// </summary>
public class BaseDam
{
    public int HowDam = 0;
    public int Type = 0;
    /// <summary>
    /// 是否为暴击伤害
    /// </summary>
    public bool isCrt = false;

    public BaseDam Clone()
    {
        BaseDam tBaseDam = new BaseDam();
        tBaseDam.HowDam = HowDam;
        tBaseDam.Type   = Type;
        tBaseDam.isCrt  = isCrt;
        return tBaseDam;
    }
}
