// Stand-in for the ad SDK's reward videos (ByteDance.Union). An ad loads at once and, when shown,
// reports itself shown and then closed with the reward. Nothing is fetched and nothing is paid.
namespace ByteDance.Union
{
    public sealed class AdSlot
    {
        public AdSlot(string codeId) { CodeId = codeId; }

        public string CodeId { get; private set; }
    }

    public interface IRewardVideoAdListener
    {
        void OnError(int code, string message);
        void OnRewardVideoAdLoad(RewardVideoAd ad);
    }

    public interface IRewardAdInteractionListener
    {
        void OnAdShow();
        void OnAdVideoBarClick();
        void OnAdClose();
        void OnVideoError();
        void OnRewardVerify(bool rewardVerify, int rewardAmount, string rewardName);
    }

    public sealed class AdNative
    {
        public void LoadRewardVideoAd(AdSlot slot, IRewardVideoAdListener listener)
        {
            listener.OnRewardVideoAdLoad(new RewardVideoAd(slot));
        }
    }

    public sealed class RewardVideoAd
    {
        readonly AdSlot slot;
        IRewardAdInteractionListener listener;
        bool shown;

        internal RewardVideoAd(AdSlot slot) { this.slot = slot; }

        public void SetRewardAdInteractionListener(IRewardAdInteractionListener listener) { this.listener = listener; }

        /// <summary>Plays the video once: shown, rewarded, closed. A second show is a video error.</summary>
        public void ShowRewardVideoAd()
        {
            if (shown)
            {
                listener.OnVideoError();
                return;
            }
            shown = true;
            listener.OnAdShow();
            listener.OnRewardVerify(true, 1, slot.CodeId);
            listener.OnAdClose();
        }
    }

    public static class SDK
    {
        public static AdNative CreateAdNative() { return new AdNative(); }
    }
}
