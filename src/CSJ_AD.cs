/*
 * LoadRewardAd must run before ShowRewardAd, because it stores the fight that every callback
 * reports to; the requested ad arrives later in OnRewardVideoAdLoad. During playback
 * OnRewardVerify records whether the reward was granted, and OnAdClose passes that flag and the
 * reward name to the close handler.
 */
using ByteDance.Union;

/// <summary>
/// 穿山甲激励视频：首次进入的广告。加载下一条广告，播放时把SDK的事件交给正在运行的C_Fight。
/// CSJ_AD_RandomLearn 和 CSJ_AD_GetGold 只换了广告位和关闭时的处理。
/// </summary>
public class CSJ_AD : IRewardVideoAdListener, IRewardAdInteractionListener
{
    protected C_Fight tFight;
    RewardVideoAd rewardAd;
    bool award;
    string rewardName = "";

    protected virtual string CodeId { get { return "AD_FirstAD"; } }

    public void LoadRewardAd(C_Fight fight)
    {
        tFight = fight;
        SDK.CreateAdNative().LoadRewardVideoAd(new AdSlot(CodeId), this);
    }

    public void ShowRewardAd()
    {
        if (rewardAd == null)
        {
            tFight.OnAdShowFailed(CodeId, rewardName, "广告未加载");
            return;
        }
        RewardVideoAd tAd = rewardAd;
        // The ad is taken out of the field before it plays, so each loaded ad shows once, and a
        // repeat call without a new load goes to OnAdShowFailed.
        rewardAd = null;
        // Reset on every show, so a close with no OnRewardVerify before it reports no award.
        award = false;
        tAd.SetRewardAdInteractionListener(this);
        tAd.ShowRewardVideoAd();
    }

    /// <summary>
    /// 关闭广告后交给C_Fight
    /// </summary>
    protected virtual void OnClose(string scene, string name, bool award)
    {
        tFight.OnAdClose_FirstADS(scene, name, award);
    }

    public void OnError(int code, string message)
    {
        tFight.OnAdShowFailed(CodeId, rewardName, code + " " + message);
    }

    public void OnRewardVideoAdLoad(RewardVideoAd ad)
    {
        rewardAd = ad;
    }

    public void OnAdShow()
    {
        tFight.OnAdShowSuccess(CodeId, rewardName);
    }

    public void OnAdVideoBarClick()
    {
        tFight.OnAdClick(CodeId, rewardName);
    }

    public void OnAdClose()
    {
        OnClose(CodeId, rewardName, award);
    }

    public void OnVideoError()
    {
        tFight.OnAdShowFailed(CodeId, rewardName, "视频播放失败");
    }

    public void OnRewardVerify(bool rewardVerify, int rewardAmount, string rewardName)
    {
        award = rewardVerify;
        this.rewardName = rewardName;
    }
}
