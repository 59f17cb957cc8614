/*
 * Tests the product model and its context against one shared SQLite database. The static
 * constructor registers the provider and runs the setup script once for the class. The instance
 * constructor empties Products before each test. The Add helper writes rows through its own
 * context, so assertions read them back from the store through a fresh one. Parallel runs are
 * turned off for the assembly because every test clears and fills the same table.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using GridBinding.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GridBinding.Tests
{
    public class ProductTests
    {
        /// <summary>
        /// Runs once for the class, before the first instance, so the factory is registered before
        /// any test opens a context.
        /// </summary>
        static ProductTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            using (var context = new TelerikEntities())
            {
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "App_Code", "Northwind.sql")));
            }
        }

        public ProductTests()
        {
            using (var context = new TelerikEntities())
            {
                // xUnit builds a new instance for each test, so this removes rows left by the
                // previous test and counts start from zero.
                context.ExecuteStoreCommand("DELETE FROM Products");
            }
        }

        private static void Add(params Product[] products)
        {
            using (var context = new TelerikEntities())
            {
                foreach (var product in products)
                {
                    context.AddToProducts(product);
                }
                // One SaveChanges commits all the given products together; with no arguments
                // nothing is added.
                context.SaveChanges();
            }
        }

        [Fact]
        public void OpensFromConfigConnectionStringAndEntityConnection()
        {
            Add(Product.CreateProduct(1, 11, "Chai", false), Product.CreateProduct(2, 12, "Chang", false));
            // Both contexts below open from this same named connection string, one directly and
            // one through an EntityConnection that wraps it.
            var connectionString = ConfigurationManager.ConnectionStrings["TelerikEntities"].ConnectionString;

            using (var fromString = new TelerikEntities(connectionString))
            using (var fromConnection = new TelerikEntities(new EntityConnection(connectionString)))
            {
                Assert.Equal(2, fromString.Products.Count());
                Assert.Equal(new[] { "Chai", "Chang" }, fromConnection.Products.OrderBy(p => p.ID).Select(p => p.ProductName).ToArray());
            }
        }

        [Fact]
        public void ListsFilteredSortedPagedAndCounted()
        {
            Add(Product.CreateProduct(1, 11, "Tofu", false), Product.CreateProduct(2, 12, "Chai", false),
                Product.CreateProduct(3, 13, "Ikura", true), Product.CreateProduct(4, 14, "Konbu", false));

            using (var context = new TelerikEntities())
            {
                var current = context.Products.Where(p => !p.Discontinued);
                // Trace: the names not discontinued are Tofu, Chai and Konbu; sorted they are
                // Chai, Konbu and Tofu, and skipping one then taking two leaves Konbu and Tofu.
                var page = current.OrderBy(p => p.ProductName).Skip(1).Take(2).Select(p => p.ProductName).ToArray();

                // current is a deferred query, so this Count runs separately from the page query;
                // Ikura is excluded, which leaves 3.
                Assert.Equal(3, current.Count());
                Assert.Equal(new[] { "Konbu", "Tofu" }, page);
            }
        }

        [Fact]
        public void AddsProduct()
        {
            var product = Product.CreateProduct(7, 17, "Pavlova", false);
            product.UnitPrice = 17.45m;
            product.UnitsInStock = 29;
            Add(product);

            using (var context = new TelerikEntities())
            {
                var saved = context.Products.Single(p => p.ID == 7);
                // ID 7 and ProductID 17 come from separate arguments, so checking both shows they
                // are stored apart.
                Assert.Equal(17, saved.ProductID);
                Assert.Equal("Pavlova", saved.ProductName);
                Assert.Equal(17.45m, saved.UnitPrice);
                Assert.Equal((short)29, saved.UnitsInStock);
                Assert.False(saved.Discontinued);
            }
        }

        [Fact]
        public void MissingNameIsRefused()
        {
            Assert.Throws<ConstraintException>(() => Product.CreateProduct(1, 11, null, false));
        }

        [Fact]
        public void TracksAndSavesEdits()
        {
            Add(Product.CreateProduct(1, 11, "Chai", false), Product.CreateProduct(2, 12, "Chang", false));

            using (var context = new TelerikEntities())
            {
                var product = context.Products.Single(p => p.ID == 2);
                product.UnitPrice = 19m;
                product.Discontinued = true;

                // The state entry lists the properties changed since the entity was loaded;
                // sorting makes the check independent of the order they are reported in.
                var modified = context.ObjectStateManager.GetObjectStateEntry(product).GetModifiedProperties();
                Assert.Equal(new[] { "Discontinued", "UnitPrice" }, modified.OrderBy(name => name));
                context.SaveChanges();
            }

            using (var context = new TelerikEntities())
            {
                var products = context.Products.OrderBy(p => p.ID).ToArray();
                // Product 1 was never edited, so its UnitPrice stays null while product 2 reads
                // back 19.
                Assert.Equal(new decimal?[] { null, 19m }, products.Select(p => p.UnitPrice));
                Assert.Equal(new[] { false, true }, products.Select(p => p.Discontinued));
            }
        }

        [Fact]
        public void TrackedKeyCannotChange()
        {
            Add(Product.CreateProduct(1, 11, "Chai", false));

            using (var context = new TelerikEntities())
            {
                // Single with no filter works because the constructor emptied the table and
                // exactly one product was added.
                var product = context.Products.Single();
                Assert.Throws<InvalidOperationException>(() => product.ID = 5);
            }
        }

        [Fact]
        public void PassesProductsOnAsDataContract()
        {
            Add(Product.CreateProduct(1, 11, "Chai", false), Product.CreateProduct(2, 12, "Chang", true));
            var serializer = new DataContractSerializer(typeof(Product[]));
            var stream = new MemoryStream();

            using (var context = new TelerikEntities())
            {
                serializer.WriteObject(stream, context.Products.OrderBy(p => p.ID).ToArray());
            }
            // Rewinds the stream after writing; otherwise ReadObject would start at the end, where
            // there is nothing to read.
            stream.Position = 0;
            var products = (Product[])serializer.ReadObject(stream);

            Assert.Equal(new[] { "Chai", "Chang" }, products.Select(p => p.ProductName));
            Assert.Equal(new[] { 11, 12 }, products.Select(p => p.ProductID));
            Assert.Equal(new[] { false, true }, products.Select(p => p.Discontinued));
        }
    }
}
