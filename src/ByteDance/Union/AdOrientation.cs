/*
 * Ad orientation choices, where Vertical is 0 and Horizontal is 1.
 */
namespace ByteDance.Union
{
    public enum AdOrientation
    {
        Vertical,
        Horizontal
    }
}
