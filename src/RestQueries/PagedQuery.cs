namespace CrossCutting.RestQueries
{
    /// <summary>
    /// Paging, filter, sort and include parameters as they come in a REST request.
    /// </summary>
    public class PagedQuery
    {
        public int? PageNumber { get; set; }
        public int? PageSize { get; set; }
        public string Filter { get; set; }
        public string OrderBy { get; set; }
        public string SortDirection { get; set; }
        public string Include { get; set; }
    }
}
