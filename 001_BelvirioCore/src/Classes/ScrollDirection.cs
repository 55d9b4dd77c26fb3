/*
 * Two directions: Left is 0 and the default, Right is 1.
 */
namespace _BelvirioCore.Classes
{
    public enum ScrollDirection
    {
        Left,
        Right
    }
}
