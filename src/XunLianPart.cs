/// <summary>
/// 训练的四项
/// </summary>
public enum XunLianPart
{
    HpMax = 0,
    Power = 1,
    Att_CD = 2,
    Crt = 3,
}
