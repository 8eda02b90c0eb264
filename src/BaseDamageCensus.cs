//伤害统计基类
public class BaseDamageCensus
{
    public string Name;
    /// <summary>
    /// Amount recorded for this entry; skill actions store the damage dealt here.
    /// </summary>
    public int tNumber = 0;
    //0技能伤害 1平A伤害 2后手平A伤害 3对方技能伤害
    public int Type = 0;
    public string otherInfo;
}
