/*
 * Runs a console demonstration of the helper library and prints each outcome. It prints a
 * generated token. It turns a REST-style paging request into a query, compiles that query's filter
 * expressions, applies them to three in-memory products and prints the sort criteria. It builds a
 * failed GenericResult, an OrderResult with one cart line error and a successful
 * JwtValidationResult. It validates two helper models with data annotations. The steps share no
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using CrossCutting.Helpers;
using CrossCutting.RestQueries;

namespace Example
{
    public class Category
    {
        public string Name { get; set; }
    }

    public class Product
    {
        public string Name { get; set; }
        public decimal Price { get; set; }
        public Category Category { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            ITokenGenerator tokenGenerator = new TokenGenerator();
            Console.WriteLine($"Token: {tokenGenerator.GenerateToken()}");

            // PageNumber and PageSize are left null, so the query gets the defaults that the tests
            // expect: page 1, size 50.
            var pagedQuery = new PagedQuery { Filter = "Category:shoes,hats", OrderBy = "Price, Name", SortDirection = "asc" };
            var query = QueryBaseHelper<Product>.BuildQuery(pagedQuery);
            var products = new List<Product>
            {
                new Product { Name = "Boot", Price = 80, Category = new Category { Name = "shoes" } },
                new Product { Name = "Scarf", Price = 20, Category = new Category { Name = "scarves" } },
                new Product { Name = "Cap", Price = 15, Category = new Category { Name = "hats" } }
            };
            // Each value of a filter is its own expression, so a product matches when any of them does.
            var filters = query.Filters.Select(f => f.Compile()).ToList();
            // Boot matches shoes and Cap matches hats; Scarf's category scarves matches neither
            // value, so the output lists Boot and Cap.
            var matching = products.Where(p => filters.Any(f => f(p)));
            Console.WriteLine($"Page {query.PageNumber}, size {query.PageSize}, matching: {string.Join(", ", matching.Select(p => p.Name))}");
            // OrderBy "Price, Name" with "asc" yields two criteria sharing one direction, printed
            // as Price ASC, Name ASC.
            Console.WriteLine($"Sort: {string.Join(", ", query.SortCriterias.Select(c => $"{c.PropertyName} {c.SortDirection}"))}");

            var result = new GenericResult();
            result.AddError("The email is already taken");
            Console.WriteLine($"GenericResult Success: {result.Success}, errors: {string.Join("; ", result.Errors)}");

            var orderResult = new OrderResult<Product>();
            // One cart line error is enough to make Success false.
            orderResult.OrderItemsErrors.Add(new CartProductError { IdProduct = 7, IdProductItem = 3, ErrorCode = OrderItemsErrorCodes.OutOfStock, ErrorMsg = "Out of stock" });
            Console.WriteLine($"OrderResult Success: {orderResult.Success}, item errors: {string.Join("; ", orderResult.OrderItemsErrors.Select(e => e.ErrorMsg))}");

            var token = new JwtSecurityToken(issuer: "back-end", claims: new[] { new Claim("sub", "42") });
            // The principal's identity carries the token's own claims, so FindFirst("sub") finds
            // the value 42.
            var jwtResult = new JwtValidationResult(token, new ClaimsPrincipal(new ClaimsIdentity(token.Claims)));
            Console.WriteLine($"JwtValidationResult Success: {jwtResult.Success}, sub: {jwtResult.Principal.FindFirst("sub").Value}");

            // Street and StreetNumber are left unset, so two required-field errors are expected;
            // the password model fails only on the mismatched confirmation.
            var address = new AddressCreateHelper { Name = "Home", ZipCode = "1000", City = "City", Neighborhood = "Centre" };
            var password = new UserPasswordUpdateHelper { OldPassword = "old", NewPassword = "secret1", NewPasswordConfirmation = "secret2" };
            foreach (var model in new object[] { address, password })
            {
                var results = new List<ValidationResult>();
                // validateAllProperties must be true, or only Required attributes run and the
                // length and comparison rules are skipped; the bool result is ignored and the
                // results list is printed instead.
                Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
                Console.WriteLine($"{model.GetType().Name}: {string.Join("; ", results.Select(r => $"{string.Join(",", r.MemberNames)}: {r.ErrorMessage}"))}");
            }
        }
    }
}
