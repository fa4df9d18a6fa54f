/*
 * Names one property of T and its sort direction.
 */
namespace CrossCutting.RestQueries
{
    public interface ISortCriteria<T> where T : class
    {
        string PropertyName { get; }
        SortDirection SortDirection { get; }
    }
}
