/*
 * The two directions that a sort criterion can take.
 */
namespace CrossCutting.RestQueries
{
    public enum SortDirection
    {
        ASC,
        DESC
    }
}
