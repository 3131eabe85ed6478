/*
 * Interaction ad load callbacks that deliver an error code and message, or the loaded ad.
 */
namespace ByteDance.Union
{
    public interface IInteractionAdListener
    {
        void OnError(int code, string message);

        void OnInteractionAdLoad(InteractionAd ad);
    }
}
