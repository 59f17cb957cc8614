/*
 * Seeds the product table through the context when it is empty, prints the first ten products by
 * name, then raises Chai's price by one and saves it.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using GridBinding.Models;

namespace GridBinding.Example
{
    public static class Program
    {
        public static void Main()
        {
            // Registers the SQLite factory under that invariant name before any context is
            // created, so a provider lookup by that name can be resolved.
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            using (var context = new TelerikEntities())
            {
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "App_Code", "Northwind.sql")));
                // Seeding runs only when the table has no rows, so later runs keep existing
                // products and their edited prices.
                if (!context.Products.Any())
                {
                    context.AddToProducts(Product.CreateProduct(1, 1, "Chai", false));
                    context.AddToProducts(Product.CreateProduct(2, 2, "Chang", false));
                    context.AddToProducts(Product.CreateProduct(3, 3, "Aniseed Syrup", false));
                    context.SaveChanges();
                    Console.WriteLine("Added 3 products.");
                }

                var page = context.Products.OrderBy(p => p.ProductName).Take(10).ToList();
                foreach (var product in page)
                {
                    Console.WriteLine("{0,3} {1,-20} {2}", product.ID, product.ProductName, product.UnitPrice);
                }

                // Single throws unless exactly one Chai is among the ten loaded products.
                var chai = page.Single(p => p.ProductName == "Chai");
                // A null price is treated as 18 before adding one: null becomes 19, 20 becomes 21.
                chai.UnitPrice = (chai.UnitPrice ?? 18m) + 1m;
                context.SaveChanges();
                Console.WriteLine("Chai now costs {0}; {1} products in all.", chai.UnitPrice, context.Products.Count());
            }
        }
    }
}
