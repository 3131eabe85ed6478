/*
 * Interaction ad callbacks for click, show and dismiss, none taking arguments.
 */
namespace ByteDance.Union
{
    public interface IInteractionAdInteractionListener
    {
        void OnAdClicked();

        void OnAdShow();

        void OnAdDismiss();
    }
}
