namespace CrossCutting.RestQueries
{
    /// <summary>
    /// Sorts by one property of T in the given direction.
    /// </summary>
    public class FieldSortCriteria<T> : ISortCriteria<T> where T : class
    {
        public FieldSortCriteria(string propertyName, SortDirection sortDirection)
        {
            PropertyName = propertyName;
            SortDirection = sortDirection;
        }

        public string PropertyName { get; }
        public SortDirection SortDirection { get; }
    }
}
