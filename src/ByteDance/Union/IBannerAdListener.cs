/*
 * Banner load callbacks that deliver an error code and message, or the loaded BannerAd.
 */
namespace ByteDance.Union
{
    public interface IBannerAdListener
    {
        void OnError(int code, string message);

        void OnBannerAdLoad(BannerAd ad);
    }
}
