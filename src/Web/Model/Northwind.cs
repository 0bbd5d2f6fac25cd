namespace DomainServicesMasterDetailsMVVM.Web {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for northwndModel.Order in the schema.
    /// </summary>
    /// <KeyProperties>
    /// OrderID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="northwndModel", Name="Order")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(OrderMetadata))]
    public class Order : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Order object.
        /// </summary>
        /// <param name="orderID">Initial value of the OrderID property.</param>
        public static Order CreateOrder(int orderID) {
            // Only the key is set; every nullable column starts as null and is saved that way
            // unless assigned.
            Order order = new Order();
            order.OrderID = orderID;
            return order;
        }
        #endregion

        /// <summary>
        /// Buddy class named by the MetadataType attribute: validation or display attributes placed
        /// on these properties apply to the Order properties of the same name, so names and types
        /// must keep matching. The private constructor keeps it from being created; only reflection
        /// reads it.
        /// </summary>
        internal sealed class OrderMetadata
        {
            private OrderMetadata() { }

            public string CustomerID { get; set; }
            public int? EmployeeID { get; set; }
            public decimal? Freight { get; set; }
            /// <summary>
            /// The navigation properties make Order and Order_Detail refer to each other;
            /// IsReference=true on both DataContracts lets the serializer write each object once
            /// and link to it instead of recursing without end.
            /// </summary>
            public EntityCollection<Order_Detail> Order_Details { get; set; }
            public DateTime? OrderDate { get; set; }
            public int OrderID { get; set; }
            public DateTime? RequiredDate { get; set; }
            public string ShipAddress { get; set; }
            public string ShipCity { get; set; }
            public string ShipCountry { get; set; }
            public string ShipName { get; set; }
            public DateTime? ShippedDate { get; set; }
            public string ShipPostalCode { get; set; }
            public string ShipRegion { get; set; }
            public int? ShipVia { get; set; }
        }

        #region Primitive Properties
        /// <summary>
        /// There are no comments for OrderID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OrderID {
            get {
                return _OrderID;
            }
            set {
                // Assigning an equal key does nothing. Only a real change is reported, and the
                // change tracker rejects a changed key on an entity the context already tracks, so
                // OrderID has to be set before the entity is added or attached.
                if (_OrderID != value) {
                    // ReportPropertyChanging must run before the field changes and
                    // ReportPropertyChanged after it, so the tracker can capture the original
                    // value and then mark OrderID modified.
                    ReportPropertyChanging("OrderID");
                    // For an int SetValidValue passes the value through; there is nothing to
                    // reject.
                    _OrderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderID");
                }
            }
        }
        private int _OrderID;
        
        /// <summary>
        /// There are no comments for CustomerID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerID {
            get {
                return _CustomerID;
            }
            set {
                // Unlike the key, this setter reports even when the value is unchanged, so
                // assigning the same CustomerID still marks the column modified and it is written
                // on the next save.
                ReportPropertyChanging("CustomerID");
                // The true argument allows null, matching IsNullable=true; passing false would
                // make SetValidValue throw on null.
                _CustomerID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustomerID");
            }
        }
        private string _CustomerID;
        
        /// <summary>
        /// There are no comments for EmployeeID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EmployeeID {
            get {
                return _EmployeeID;
            }
            set {
                ReportPropertyChanging("EmployeeID");
                _EmployeeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmployeeID");
            }
        }
        private Nullable<int> _EmployeeID;
        
        /// <summary>
        /// There are no comments for OrderDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OrderDate {
            get {
                return _OrderDate;
            }
            set {
                ReportPropertyChanging("OrderDate");
                _OrderDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrderDate");
            }
        }
        private Nullable<global::System.DateTime> _OrderDate;
        
        /// <summary>
        /// There are no comments for RequiredDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RequiredDate {
            get {
                return _RequiredDate;
            }
            set {
                ReportPropertyChanging("RequiredDate");
                _RequiredDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequiredDate");
            }
        }
        private Nullable<global::System.DateTime> _RequiredDate;
        
        /// <summary>
        /// There are no comments for ShippedDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ShippedDate {
            get {
                return _ShippedDate;
            }
            set {
                ReportPropertyChanging("ShippedDate");
                _ShippedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShippedDate");
            }
        }
        private Nullable<global::System.DateTime> _ShippedDate;
        
        /// <summary>
        /// There are no comments for ShipVia in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ShipVia {
            get {
                return _ShipVia;
            }
            set {
                ReportPropertyChanging("ShipVia");
                _ShipVia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShipVia");
            }
        }
        private Nullable<int> _ShipVia;
        
        /// <summary>
        /// There are no comments for Freight in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Freight {
            get {
                return _Freight;
            }
            set {
                ReportPropertyChanging("Freight");
                _Freight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Freight");
            }
        }
        private Nullable<decimal> _Freight;
        
        /// <summary>
        /// There are no comments for ShipName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipName {
            get {
                return _ShipName;
            }
            set {
                ReportPropertyChanging("ShipName");
                _ShipName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipName");
            }
        }
        private string _ShipName;
        
        /// <summary>
        /// There are no comments for ShipAddress in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipAddress {
            get {
                return _ShipAddress;
            }
            set {
                ReportPropertyChanging("ShipAddress");
                _ShipAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipAddress");
            }
        }
        private string _ShipAddress;
        
        /// <summary>
        /// There are no comments for ShipCity in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipCity {
            get {
                return _ShipCity;
            }
            set {
                ReportPropertyChanging("ShipCity");
                _ShipCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipCity");
            }
        }
        private string _ShipCity;
        
        /// <summary>
        /// There are no comments for ShipRegion in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipRegion {
            get {
                return _ShipRegion;
            }
            set {
                ReportPropertyChanging("ShipRegion");
                _ShipRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipRegion");
            }
        }
        private string _ShipRegion;
        
        /// <summary>
        /// There are no comments for ShipPostalCode in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipPostalCode {
            get {
                return _ShipPostalCode;
            }
            set {
                ReportPropertyChanging("ShipPostalCode");
                _ShipPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipPostalCode");
            }
        }
        private string _ShipPostalCode;
        
        /// <summary>
        /// There are no comments for ShipCountry in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipCountry {
            get {
                return _ShipCountry;
            }
            set {
                ReportPropertyChanging("ShipCountry");
                _ShipCountry = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipCountry");
            }
        }
        private string _ShipCountry;
        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// There are no comments for northwndModel.FK_Order_Details_Orders in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("northwndModel", "FK_Order_Details_Orders", "Order_Details")]
        public EntityCollection<Order_Detail> Order_Details {
            get {
                // The relationship manager creates this collection once per entity and returns the
                // same instance afterwards. The association name and the role "Order_Details" must
                // match the model, or the lookup throws. With lazy loading on in northwndEntities,
                // enumerating a tracked order's collection loads its details.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order_Detail>("northwndModel.FK_Order_Details_Orders", "Order_Details");
            }
            set {
                // A null value is ignored, so the relationship manager keeps the collection it
                // already has; only a non-null collection can initialize it.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order_Detail>("northwndModel.FK_Order_Details_Orders", "Order_Details", value);
                }
            }
        }
        #endregion

    }
    /// <summary>
    /// There are no comments for northwndModel.Order_Detail in the schema.
    /// </summary>
    /// <KeyProperties>
    /// OrderID
    /// ProductID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="northwndModel", Name="Order_Detail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(Order_DetailMetadata))]
    public class Order_Detail : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Order_Detail object.
        /// </summary>
        /// <param name="orderID">Initial value of the OrderID property.</param>
        /// <param name="productID">Initial value of the ProductID property.</param>
        /// <param name="unitPrice">Initial value of the UnitPrice property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="discount">Initial value of the Discount property.</param>
        public static Order_Detail CreateOrder_Detail(int orderID, int productID, decimal unitPrice, short quantity, float discount) {
            // Sets both key parts and every non-nullable column; the key is OrderID plus
            // ProductID, so an order holds at most one line per product.
            Order_Detail order_Detail = new Order_Detail();
            order_Detail.OrderID = orderID;
            order_Detail.ProductID = productID;
            order_Detail.UnitPrice = unitPrice;
            order_Detail.Quantity = quantity;
            order_Detail.Discount = discount;
            return order_Detail;
        }
        #endregion

        /// <summary>
        /// Same buddy-class role as OrderMetadata, for Order_Detail.
        /// </summary>
        internal sealed class Order_DetailMetadata
        {
            private Order_DetailMetadata() { }

            public float Discount { get; set; }
            public Order Order { get; set; }
            public int OrderID { get; set; }
            public int ProductID { get; set; }
            public short Quantity { get; set; }
            public decimal UnitPrice { get; set; }
        }

        #region Primitive Properties
        /// <summary>
        /// There are no comments for OrderID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OrderID {
            get {
                return _OrderID;
            }
            set {
                // OrderID and ProductID together form the key, so the same change-only rule as
                // Order.OrderID applies to each of them.
                if (_OrderID != value) {
                    ReportPropertyChanging("OrderID");
                    _OrderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderID");
                }
            }
        }
        private int _OrderID;
        
        /// <summary>
        /// There are no comments for ProductID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProductID {
            get {
                return _ProductID;
            }
            set {
                if (_ProductID != value) {
                    ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductID");
                }
            }
        }
        private int _ProductID;
        
        /// <summary>
        /// There are no comments for UnitPrice in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal UnitPrice {
            get {
                return _UnitPrice;
            }
            set {
                ReportPropertyChanging("UnitPrice");
                _UnitPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitPrice");
            }
        }
        private decimal _UnitPrice;
        
        /// <summary>
        /// There are no comments for Quantity in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short Quantity {
            get {
                return _Quantity;
            }
            set {
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
            }
        }
        private short _Quantity;
        
        /// <summary>
        /// There are no comments for Discount in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public float Discount {
            get {
                return _Discount;
            }
            set {
                // SetValidValue checks nothing for a float, so any value, negative included, is
                // stored as given.
                ReportPropertyChanging("Discount");
                _Discount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Discount");
            }
        }
        private float _Discount;
        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// There are no comments for northwndModel.FK_Order_Details_Orders in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("northwndModel", "FK_Order_Details_Orders", "Orders")]
        public Order Order {
            get {
                // Returns null when no order is related, or when the relationship is not loaded
                // and lazy loading cannot load it, as for a detached entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("northwndModel.FK_Order_Details_Orders", "Orders").Value;
            }
            // Assigning moves this detail between orders: it leaves the old order's Order_Details
            // and joins the new one's; null removes the link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("northwndModel.FK_Order_Details_Orders", "Orders").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for northwndModel.FK_Order_Details_Orders in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Order> OrderReference {
            // Exposes the underlying EntityReference for explicit Load() calls and for reading the
            // related key without loading the order; Browsable(false) hides it from designers.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("northwndModel.FK_Order_Details_Orders", "Orders");
            }
            set {
                // As with Order_Details, null is ignored so the existing reference stays in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Order>("northwndModel.FK_Order_Details_Orders", "Orders", value);
                }
            }
        }
        #endregion

    }
}
