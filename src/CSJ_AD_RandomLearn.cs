/// <summary>
/// 穿山甲激励视频：重新随机可学技能
/// </summary>
public class CSJ_AD_RandomLearn : CSJ_AD
{
    protected override string CodeId { get { return "AD_RandomLearn"; } }

    /// <summary>
    /// The award flag comes from OnRewardVerify in the base class and is reset on each
    /// ShowRewardAd.
    /// </summary>
    protected override void OnClose(string scene, string name, bool award)
    {
        tFight.OnAdClose_RandomLearn(scene, name, award);
    }
}
