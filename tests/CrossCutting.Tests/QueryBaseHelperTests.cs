/*
 * Pins down how QueryBaseHelper<T>.BuildQuery turns a PagedQuery into a QueryBase<T>. Each filter
 * value becomes one expression comparing a navigation property's Name to that value. OrderBy
 * becomes sort criteria in the given order, all sharing one direction. Page values and Include are
 * copied; missing page values take defaults, and missing filters or sorts stay null. Product has
 * two Named navigation properties, so the tests can tell filters on different properties apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CrossCutting.Helpers;
using CrossCutting.RestQueries;
using Xunit;

namespace CrossCutting.Tests
{
    public class QueryBaseHelperTests
    {
        public class Named
        {
            public string Name { get; set; }
        }

        public class Product
        {
            public Named Category { get; set; }
            public Named Brand { get; set; }
            public decimal Price { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Sets only the two navigation names; Price and Name keep their defaults.
        /// </summary>
        private static Product NewProduct(string category, string brand)
            => new Product { Category = new Named { Name = category }, Brand = new Named { Name = brand } };

        [Fact]
        public void BuildQuery_KeepsValuesAndFiltersPickTheRightItems()
        {
            var pagedQuery = new PagedQuery
            {
                PageNumber = 3,
                PageSize = 10,
                Filter = "Category:shoes",
                OrderBy = "Price",
                SortDirection = "asc",
                Include = "Category"
            };

            var query = QueryBaseHelper<Product>.BuildQuery(pagedQuery);
            var products = new List<Product> { NewProduct("shoes", "x"), NewProduct("hats", "x"), NewProduct("shoes", "y") };
            // Chaining Where over every filter ANDs them; with the single value shoes, the first
            // and third products pass.
            var picked = query.Filters.Aggregate(products.AsQueryable(), (items, filter) => items.Where(filter)).ToList();

            Assert.Equal(3, query.PageNumber);
            Assert.Equal(10, query.PageSize);
            Assert.Equal("Category", query.IncludeProperties);
            Assert.Equal(new[] { products[0], products[2] }, picked);
            var criteria = Assert.Single(query.SortCriterias);
            Assert.Equal("Price", criteria.PropertyName);
            Assert.Equal(SortDirection.ASC, criteria.SortDirection);
        }

        [Fact]
        public void BuildQuery_WithNoValues_GivesFirstPageOf50AndNoFiltersOrSort()
        {
            // With both page values null, the expected defaults are page 1 and size 50.
            var query = QueryBaseHelper<Product>.BuildQuery(new PagedQuery());

            Assert.Equal(1, query.PageNumber);
            Assert.Equal(50, query.PageSize);
            // No Filter or OrderBy leaves these lists null rather than empty, so callers must
            // check for null before enumerating them.
            Assert.Null(query.Filters);
            Assert.Null(query.SortCriterias);
        }

        [Fact]
        public void BuildQuery_GivesOneExpressionPerValueComparingThatPropertysName()
        {
            // Parts split on '+', property and values on ':', and values on ','. Category gets a
            // and b, and Brand gets c, giving three expressions in that order.
            var query = QueryBaseHelper<Product>.BuildQuery(new PagedQuery { Filter = "Category:a,b+Brand:c" });

            Assert.Equal(3, query.Filters.Count);
            var matching = NewProduct("a", "c");
            var wrongBrand = NewProduct("a", "b");
            Assert.True(query.Filters[0].Compile()(matching));
            // Filter 1 compares Category.Name with b, so a product in category a fails it.
            Assert.False(query.Filters[1].Compile()(matching));
            Assert.True(query.Filters[1].Compile()(NewProduct("b", "c")));
            Assert.True(query.Filters[2].Compile()(matching));
            // Filter 2 reads Brand, so this product's category of a does not help it pass.
            Assert.False(query.Filters[2].Compile()(wrongBrand));
        }

        [Fact]
        public void BuildQuery_SplitsOrderByIntoCriteriaInOrderWithOneDirection()
        {
            var query = QueryBaseHelper<Product>.BuildQuery(new PagedQuery { OrderBy = "Price, Name", SortDirection = "ASC" });

            Assert.Equal(new[] { "Price", "Name" }, query.SortCriterias.Select(c => c.PropertyName));
            Assert.All(query.SortCriterias, c => Assert.Equal(SortDirection.ASC, c.SortDirection));
        }

        /// <summary>
        /// Only a value that equals asc after trimming and ignoring case sorts ascending; any other
        /// value, null included, gives DESC.
        /// </summary>
        [Theory]
        [InlineData("asc", SortDirection.ASC)]
        [InlineData(" Asc ", SortDirection.ASC)]
        [InlineData("desc", SortDirection.DESC)]
        [InlineData("up", SortDirection.DESC)]
        [InlineData(null, SortDirection.DESC)]
        public void BuildQuery_SortsAscendingOnlyForAsc(string sortDirection, SortDirection expected)
        {
            var query = QueryBaseHelper<Product>.BuildQuery(new PagedQuery { OrderBy = "Price", SortDirection = sortDirection });

            Assert.Equal(expected, Assert.Single(query.SortCriterias).SortDirection);
        }

        [Fact]
        public void BuildQuery_SkipsNamesThatAreNoPropertyOfT()
        {
            // Weight is no property of Product, and price differs from Price in case, so both
            // names are dropped and only Name survives.
            var query = QueryBaseHelper<Product>.BuildQuery(new PagedQuery { OrderBy = "Weight,price,Name" });

            Assert.Equal("Name", Assert.Single(query.SortCriterias).PropertyName);
        }

        [Fact]
        public void BuildQuery_FilterPartWithNoColon_Throws()
        {
            // A filter part with no ':' is expected to throw rather than be skipped.
            Assert.Throws<IndexOutOfRangeException>(
                () => QueryBaseHelper<Product>.BuildQuery(new PagedQuery { Filter = "Category" }));
        }
    }
}
