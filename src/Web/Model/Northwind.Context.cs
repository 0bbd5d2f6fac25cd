namespace DomainServicesMasterDetailsMVVM.Web {
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    
    public class northwndEntities : ObjectContext {
        #region Constructors
        
        /// <summary>
        /// Reads the connection string named northwndEntities from the config file; the second
        /// argument is the default container, used to resolve set names such as "Orders".
        /// </summary>
        public northwndEntities() : base("name=northwndEntities", "northwndEntities") {
            // All three constructors enable lazy loading, so navigation properties load on first
            // access whichever constructor is used.
            ContextOptions.LazyLoadingEnabled = true;
        }
        
        public northwndEntities(string connectionString) : base(connectionString, "northwndEntities") {
            ContextOptions.LazyLoadingEnabled = true;
        }
        
        public northwndEntities(EntityConnection connection) : base(connection, "northwndEntities") {
            ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

    
        #region ObjectSet Properties
        public ObjectSet<Order_Detail> Order_Details {
            get {
                // Created on first access and cached, so every call returns the same ObjectSet for
                // this context.
                if ((_Order_Details == null)) {
                    _Order_Details = base.CreateObjectSet<Order_Detail>("Order_Details");
                }
                return _Order_Details;
            }
        }
        private ObjectSet<Order_Detail> _Order_Details;
        
        public ObjectSet<Order> Orders {
            get {
                if ((_Orders == null)) {
                    _Orders = base.CreateObjectSet<Order>("Orders");
                }
                return _Orders;
            }
        }
        private ObjectSet<Order> _Orders;
        #endregion

    
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the Order_Details EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOrder_Details(Order_Detail order_Detail) {
            // The set name must match the container exactly, or AddObject throws.
            base.AddObject("Order_Details", order_Detail);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Orders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOrders(Order order) {
            base.AddObject("Orders", order);
        }
        #endregion

    }
}
