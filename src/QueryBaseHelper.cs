/*
 * Turns a paged REST query into a QueryBase<T>: page number and size default to 1 and 50, the
 * filter string becomes a list of equality lambdas, and the order-by string becomes sort criteria.
 * Filters and sort criteria stay null, not empty lists, when their input strings are null or
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CrossCutting.RestQueries;

namespace CrossCutting.Helpers
{
    public static class QueryBaseHelper<T> where T : class
    {
        public static QueryBase<T> BuildQuery(PagedQuery pagedQuery)
        {
            return new QueryBase<T>
            {
                PageNumber = pagedQuery.PageNumber ?? 1,
                PageSize = pagedQuery.PageSize ?? 50,
                Filters = RetrieveFilters(pagedQuery),
                IncludeProperties = pagedQuery.Include,
                SortCriterias = RetrieveSortCriterias(pagedQuery),
            };
        }

        /// <summary>
        /// One direction applies to every listed property, and anything other than "asc" in any
        /// letter case, including a missing value, gives descending. Names that do not match a
        /// case-sensitive public property of T are dropped; for example, OrderBy "Price, Foo"
        /// yields only a Price criterion if T has no Foo.
        /// </summary>
        private static List<ISortCriteria<T>> RetrieveSortCriterias(PagedQuery pagedQuery)
        {
            List<ISortCriteria<T>> sortCriterias = null;
            if (!string.IsNullOrEmpty(pagedQuery.OrderBy))
            {
                sortCriterias = new List<ISortCriteria<T>>();

                var sortDirection = pagedQuery.SortDirection?.Trim().ToUpper() == SortDirection.ASC.ToString()
                    ? SortDirection.ASC
                    : SortDirection.DESC;

                var propertiesNames = pagedQuery.OrderBy.Split(',').Select(x => x.Trim());

                foreach (var propertyName in propertiesNames)
                {
                    if (typeof(T).GetProperty(propertyName) != null)
                    {
                        sortCriterias.Add(new FieldSortCriteria<T>(propertyName, sortDirection));
                    }
                }
            }

            return sortCriterias;
        }

        /// <summary>
        /// Parses "prop:v1,v2+other:v3" into one expression per value. For example, "Brand:a,b"
        /// gives two lambdas, x =&gt; x.Brand.Name == "a" and x =&gt; x.Brand.Name == "b", because
        /// each property is followed into its Name member.
        /// </summary>
        private static List<Expression<Func<T, bool>>> RetrieveFilters(PagedQuery pagedQuery)
        {
            List<Expression<Func<T, bool>>> filters = null;

            if (!string.IsNullOrEmpty(pagedQuery.Filter))
            {
                var filterDelimiter = '+';
                var keyValueDelimiter = ':';
                var valueDelimiter = ',';
                var subPropertyName = "Name";

                filters = pagedQuery
                    .Filter
                    .Trim()
                    .Split(filterDelimiter)?
                    .Aggregate(new List<Expression<Func<T, bool>>>(), (expressions, keyValues) =>
                    {
                        var propertyName = keyValues.Split(keyValueDelimiter)[0];
                        var values = keyValues.Split(keyValueDelimiter)[1].Split(valueDelimiter);

                        expressions.AddRange(values.Select(v => BuildExpression(v, propertyName, subPropertyName)));

                        return expressions;
                    });
            }

            return filters;
        }

        /// <summary>
        /// Walks the names left to right from the parameter x, so ("Brand", "Name") builds
        /// x.Brand.Name. It then compares that member for equality with the value, wrapped as a
        /// constant typed to the member.
        /// </summary>
        private static Expression<Func<T, bool>> BuildExpression(object value, params string[] propertiesNames)
        {
            var parameter = Expression.Parameter(typeof(T), "x");
            var member = propertiesNames.Aggregate<string, Expression>(parameter, (expr, name) =>
                Expression.PropertyOrField(expr, name));

            var body = Expression.Equal(
                member,
                Expression.Constant(value, member.Type));

            return Expression.Lambda<Func<T, bool>>(body, parameter);
        }
    }
}
