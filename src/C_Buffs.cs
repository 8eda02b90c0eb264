/// <summary>
/// BaseMan.Buffs 的四个位置
/// </summary>
public enum C_Buffs
{
    buff_0_hujia = 0,//护甲
    buff_1_duzhuang = 1,//毒
    buff_2_shengdun = 2,//圣盾
    buff_3_zhongshang = 3,//重伤
}
