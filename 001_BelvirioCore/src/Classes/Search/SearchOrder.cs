/*
 * Sort choices with explicit integer values; zero, the default for an unset field, is Score.
 */
namespace _BelvirioCore.Classes.Search
{
    public enum SearchOrder
    {
        Score = 0,
        Title = 1,
        LastEditedBy = 2,
        LastEditedDate = 3,
        PublishStartDate = 4,
        ScoreBoostPublishedStartDate = 5
    }
}
