// Plain stand-in for the ByteDance/Pangle ad SDK (ByteDance.Union): it shows no ad. A load hands
// the listener an ad at once, and showing that ad reports it shown and then closed.
namespace ByteDance.Union
{
    public static class SDK
    {
        public static AdNative CreateAdNative()
        {
            return new AdNative();
        }
    }

    public sealed class AdSlot
    {
        public string CodeId { get; private set; }

        public sealed class Builder
        {
            readonly AdSlot slot = new AdSlot();

            public Builder SetCodeId(string codeId)
            {
                slot.CodeId = codeId;
                return this;
            }

            public AdSlot Build()
            {
                return slot;
            }
        }
    }

    public sealed class AdNative
    {
        public void LoadInteractionAd(AdSlot adSlot, IInteractionAdListener listener)
        {
            listener.OnInteractionAdLoad(new InteractionAd());
        }
    }

    public sealed class InteractionAd
    {
        IInteractionAdInteractionListener listener;

        public void SetAdInteractionListener(IInteractionAdInteractionListener listener)
        {
            this.listener = listener;
        }

        public void ShowInteractionAd()
        {
            if (listener == null) return;
            listener.OnAdShow();
            listener.OnAdDismiss();
        }
    }

    // Named by the SDK's listener interfaces and AdDislike; the game loads none of these ads.
    public sealed class BannerAd
    {
    }

    public sealed class DrawFeedAd
    {
    }

    public sealed class ExpressAd
    {
    }

    public sealed class FeedAd
    {
    }

    public sealed class NativeAd
    {
    }

    public sealed class BUSplashAd
    {
    }

    public sealed class DislikeInteractionCallback
    {
        readonly IDislikeInteractionListener listener;

        public DislikeInteractionCallback(IDislikeInteractionListener listener)
        {
            this.listener = listener;
        }
    }
}
