using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CrossCutting.RestQueries
{
    /// <summary>
    /// A query built from REST parameters, for the caller to apply to its data.
    /// </summary>
    public class QueryBase<T> where T : class
    {
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public IList<Expression<Func<T, bool>>> Filters { get; set; }
        public string IncludeProperties { get; set; }
        public IList<ISortCriteria<T>> SortCriterias { get; set; }
    }
}
