/*
 * Enums for the direction and key used to sort event listings, and for map radius units.
 */
namespace _BelvirioCore.Controls
{
    public enum EventSortDirection
    {
        Ascending = 0,
        Decending = 1
    }

    public enum EventSortOptions
    {
        EventDate = 0,
        Distance = 1
    }

    public enum MapRadius
    {
        Miles = 0,
        Kilometers = 1
    }
}
