/*
 * Dislike callbacks for an option chosen by index and value, for cancel, or for refuse.
 */
namespace ByteDance.Union
{
    public interface IDislikeInteractionListener
    {
        void OnSelected(int index, string value);

        void OnCancel();

        void OnRefuse();
    }
}
