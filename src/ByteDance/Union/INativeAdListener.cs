/*
 * Native ad load callbacks; a successful load passes an AndroidJavaObject list along with the ad.
 */
using UnityEngine;

namespace ByteDance.Union
{
    public interface INativeAdListener
    {
        void OnError(int code, string message);

        void OnNativeAdLoad(AndroidJavaObject list, NativeAd ad);
    }
}
