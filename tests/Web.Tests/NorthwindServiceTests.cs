/*
 * These xUnit tests check NorthwindService, the northwndEntities store and the HTTP host against
 * one SQLite file, northwnd.db, in the base directory. The constructor rebuilds that file before
 * every test. Tests read through the service, write through the context and check what the store
 * refuses. The last test runs Program.Main on a background thread at port 8089 and sends HTTP
 * requests. Because every test relies on the same data file, the seeded rows fix every expected
 * value.
 */
using System;
using System.Data.Entity.Core;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;
using DomainServicesMasterDetailsMVVM.Host;
using DomainServicesMasterDetailsMVVM.Web;
using Xunit;

namespace Web.Tests
{
    public class NorthwindServiceTests
    {
        // Each test starts from a new data file made from Northwind.sql, with two orders and three lines.
        public NorthwindServiceTests()
        {
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string file = Path.Combine(baseDirectory, "northwnd.db");
            // File.Delete does not throw when the file is absent, so the first run works too;
            // deleting it makes the script build on an empty database.
            File.Delete(file);
            using (var connection = new SQLiteConnection("data source=" + file))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // Order 10249 is inserted before 10248, so sorted results below show the query's
                // ordering, not insertion order. Orders come before lines because the store
                // refuses a line whose order is missing.
                command.CommandText = File.ReadAllText(Path.Combine(baseDirectory, "Northwind.sql")) +
                    "INSERT INTO Orders (OrderID, CustomerID, OrderDate, Freight, ShipCity) VALUES" +
                    " (10249, 'TOMSP', '1996-07-05 00:00:00', 11.61, 'Münster'), (10248, 'VINET', '1996-07-04 00:00:00', 32.38, 'Reims');" +
                    "INSERT INTO \"Order Details\" VALUES (10248, 42, 9.8, 10, 0), (10248, 11, 14, 12, 0), (10249, 14, 18.6, 9, 0.05);";
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void GetOrdersReturnsEveryOrderByOrderIDWithItsValues()
        {
            var orders = new NorthwindService().GetOrders().ToList();

            Assert.Equal(new[] { 10248, 10249 }, orders.Select(o => o.OrderID));
            Assert.Equal("VINET", orders[0].CustomerID);
            Assert.Equal(new DateTime(1996, 7, 4), orders[0].OrderDate);
            Assert.Equal(32.38m, orders[0].Freight);
            Assert.Equal("Münster", orders[1].ShipCity);
            // ShippedDate is not in the insert, so the column stays null.
            Assert.Null(orders[1].ShippedDate);
        }

        [Fact]
        public void GetOrder_DetailsReturnsEveryLineByProductID()
        {
            var lines = new NorthwindService().GetOrder_Details().ToList();

            // Sorted by ProductID the lines are 11, 42 (order 10248) and 14 (order 10249), so
            // lines[1] is 18.6, 9 and 0.05.
            Assert.Equal(new[] { 11, 14, 42 }, lines.Select(l => l.ProductID));
            Assert.Equal(18.6m, lines[1].UnitPrice);
            Assert.Equal((short)9, lines[1].Quantity);
            Assert.Equal(0.05f, lines[1].Discount);
        }

        [Fact]
        public void OrdersAndLinesReachEachOther()
        {
            var service = new NorthwindService();
            // This is order 10248, whose lines are products 11 and 42.
            var order = service.GetOrders().First();
            var line = service.GetOrder_Details().First(l => l.ProductID == 14);

            Assert.Equal(new[] { 11, 42 }, order.Order_Details.Select(l => l.ProductID).OrderBy(p => p));
            // The line's Order is the same object already returned, not a second copy.
            Assert.Same(order, order.Order_Details.First().Order);
            Assert.Equal(10249, line.Order.OrderID);
        }

        [Fact]
        public void AddedOrdersAndLinesAreStored()
        {
            using (var context = new northwndEntities())
            {
                // 11078 is not among the seeded order numbers.
                var order = Order.CreateOrder(11078);
                order.CustomerID = "ALFKI";
                context.AddToOrders(order);
                // The line refers to its order only by key, and one SaveChanges stores both rows.
                context.AddToOrder_Details(Order_Detail.CreateOrder_Detail(11078, 7, 30m, 5, 0.1f));
                context.SaveChanges();
            }

            var stored = new NorthwindService().GetOrders().Single(o => o.OrderID == 11078);
            Assert.Equal("ALFKI", stored.CustomerID);
            var line = Assert.Single(stored.Order_Details);
            Assert.Equal(30m, line.UnitPrice);
            Assert.Equal(0.1f, line.Discount);
        }

        [Fact]
        public void StoreRefusesASecondLineForTheSameOrderAndProductAndALineWithoutItsOrder()
        {
            using (var context = new northwndEntities())
            {
                // The pair (10248, 42) already exists, so this line duplicates the key.
                context.AddToOrder_Details(Order_Detail.CreateOrder_Detail(10248, 42, 1m, 1, 0));
                Assert.Throws<UpdateException>(() => context.SaveChanges());
            }
            // A fresh context drops the line that failed above, so only the orphan line is tried
            // here.
            using (var context = new northwndEntities())
            {
                context.AddToOrder_Details(Order_Detail.CreateOrder_Detail(99999, 1, 1m, 1, 0));
                Assert.Throws<UpdateException>(() => context.SaveChanges());
            }
            // Three is still the seeded count, so neither refused save stored a row.
            Assert.Equal(3, new NorthwindService().GetOrder_Details().Count());
        }

        [Fact]
        public void HostServesTheQueriesOfClientAccessServicesAsXml()
        {
            // Main never returns, so the thread is a background one and does not keep the test
            // process alive.
            new Thread(() => Program.Main(new[] { "http://127.0.0.1:8089/" })) { IsBackground = true }.Start();
            string services = "http://127.0.0.1:8089/Services/DomainServicesMasterDetailsMVVM-Web-";
            XNamespace ns = "http://schemas.datacontract.org/2004/07/DomainServicesMasterDetailsMVVM.Web";

            var orders = XDocument.Parse(Get(services + "NorthwindService.svc/GetOrders")).Root.Elements(ns + "Order").ToList();

            Assert.Equal(new[] { 10248, 10249 }, orders.Select(o => (int)o.Element(ns + "OrderID")));
            // Each order's lines are serialized nested inside its Order element.
            Assert.Equal(new[] { 11, 42 }, orders[0].Element(ns + "Order_Details").Elements().Select(l => (int)l.Element(ns + "ProductID")).OrderBy(p => p));

            // A line that can't be read fails the answer after the first order is serialized: 500, and the host goes on.
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "northwnd.db")))
            {
                connection.Open();
                new SQLiteCommand("UPDATE \"Order Details\" SET Quantity = 'nine' WHERE OrderID = 10249", connection).ExecuteNonQuery();
            }
            var request = (HttpWebRequest)WebRequest.Create(services + "NorthwindService.svc/GetOrders");
            // The read timeout makes a stalled body fail the test instead of hanging it.
            request.ReadWriteTimeout = 10000;
            // GetResponse throws WebException for a 500, with the response attached.
            var failed = Assert.Throws<WebException>(() => new StreamReader(request.GetResponse().GetResponseStream()).ReadToEnd());
            Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)failed.Response).StatusCode);
            // Each path fails one of Serve's checks and gets 404. ToString fails because it is
            // inherited rather than declared.
            foreach (string unknown in new[] { "northwndEntities.svc/get_Orders", "NorthwindService.svc/GetOrder", "NorthwindService.svc/ToString" })
            {
                var refused = Assert.Throws<WebException>(() => Get(services + unknown));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)refused.Response).StatusCode);
            }
        }

        private static string Get(string url)
        {
            // Retries up to 50 times, 100 ms apart, only while no response exists, as while the
            // listener starts. An HTTP error carries a response and is rethrown at once.
            for (int tries = 1; ; tries++)
            {
                try
                {
                    return new WebClient().DownloadString(url);
                }
                catch (WebException e) when (e.Response == null && tries < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }
}
