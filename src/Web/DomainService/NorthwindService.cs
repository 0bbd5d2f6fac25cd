/*
 * Exposes Northwind orders and their detail lines to client applications as queryable sets, each
 * returned pre-sorted by one key.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;

namespace DomainServicesMasterDetailsMVVM.Web
{
    [EnableClientAccess()]
    public class NorthwindService : LinqToEntitiesDomainService<northwndEntities>
    {

        public IQueryable<Order> GetOrders()
        {
            return ObjectContext.Orders.OrderBy(o => o.OrderID);
        }

        public IQueryable<Order_Detail> GetOrder_Details()
        {
            // Sorted by ProductID alone, so detail lines of different orders are mixed together
            // rather than grouped by order.
            return ObjectContext.Order_Details.OrderBy(od => od.ProductID);
        }
    }
}
