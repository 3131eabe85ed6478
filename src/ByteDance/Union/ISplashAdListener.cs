/*
 * Splash load callbacks that deliver an error code and message, or the loaded BUSplashAd.
 */
namespace ByteDance.Union
{
    public interface ISplashAdListener
    {
        void OnError(int code, string message);

        void OnSplashAdLoad(BUSplashAd ad);
    }
}
