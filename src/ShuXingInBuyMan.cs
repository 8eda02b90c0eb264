/// <summary>
/// 角色属性在界面文字数组里的位置：0hp,1power,2attcd,3crt,4evd,5技能
/// </summary>
public enum ShuXingInBuyMan
{
    /// <summary>
    /// The values are positions, so renumbering them breaks every lookup by index.
    /// </summary>
    HpMax = 0,
    Power = 1,
    Att_CD = 2,
    Crt = 3,
    Evd = 4,
    Skill = 5,
}
