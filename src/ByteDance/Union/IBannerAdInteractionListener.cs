/*
 * Callbacks for banner clicks and shows, each given an int type.
 */
namespace ByteDance.Union
{
    public interface IBannerAdInteractionListener
    {
        void OnAdClicked(int type);

        void OnAdShow(int type);
    }
}
