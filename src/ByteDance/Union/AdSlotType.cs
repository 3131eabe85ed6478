/*
 * Eight ad slot kinds, numbered 0 to 7 in declared order.
 */
namespace ByteDance.Union
{
    public enum AdSlotType
    {
        Banner,
        InteractionAd,
        Splash,
        CachedSplash,
        Feed,
        RewardVideo,
        FullScreenVideo,
        DrawFeed
    }
}
