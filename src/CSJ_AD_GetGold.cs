/// <summary>
/// 穿山甲激励视频：获得装备
/// </summary>
public class CSJ_AD_GetGold : CSJ_AD
{
    protected override string CodeId { get { return "AD_GetGold"; } }

    /// <summary>
    /// Only the close is routed differently; show, click and failure still report under this slot's
    /// CodeId.
    /// </summary>
    protected override void OnClose(string scene, string name, bool award)
    {
        tFight.OnAdClose_GetGold(scene, name, award);
    }
}
