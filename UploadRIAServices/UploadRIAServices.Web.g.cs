namespace UploadRIAServices.Web {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    
    
    public enum CreateUserStatus {
        
        Success = 0,
        
        InvalidUserName = 1,
        
        InvalidPassword = 2,
        
        InvalidQuestion = 3,
        
        InvalidAnswer = 4,
        
        InvalidEmail = 5,
        
        DuplicateUserName = 6,
        
        DuplicateEmail = 7,
        
        Failure = 8,
    }
    
    /// <summary>
    /// The 'Customer' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/UploadRIAServices.Web")]
    public sealed class Customer : Entity {
        
        private string _customerID;
        
        private EntityCollection<Order> _orders;
        
        public Customer() {
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(5)]
        public string CustomerID {
            get {
                return this._customerID;
            }
            set {
                if ((this._customerID != value)) {
                    this.ValidateProperty("CustomerID", value);
                    this._customerID = value;
                    this.RaisePropertyChanged("CustomerID");
                }
            }
        }
        
        [Association("Customer_Order", "CustomerID", "CustomerID")]
        [XmlIgnore()]
        public EntityCollection<Order> Orders {
            get {
                if ((this._orders == null)) {
                    this._orders = new EntityCollection<Order>(this, "Orders", this.FilterOrders, this.AttachOrders, this.DetachOrders);
                }
                return this._orders;
            }
        }
        
        private void AttachOrders(Order entity) {
            entity.Customer = this;
        }
        
        private void DetachOrders(Order entity) {
            entity.Customer = null;
        }
        
        private bool FilterOrders(Order entity) {
            return (entity.CustomerID == this.CustomerID);
        }
        
        public override object GetIdentity() {
            return this._customerID;
        }
    }
    
    /// <summary>
    /// The 'Order' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/UploadRIAServices.Web")]
    public sealed class Order : Entity {
        
        private EntityRef<Customer> _customer;
        
        private string _customerID;
        
        private Nullable<int> _employeeID;
        
        private Nullable<decimal> _freight;
        
        private EntityCollection<Order_Detail> _order_Details;
        
        private Nullable<System.DateTime> _orderDate;
        
        private int _orderID;
        
        private Nullable<System.DateTime> _requiredDate;
        
        private string _shipAddress;
        
        private string _shipCity;
        
        private string _shipCountry;
        
        private string _shipName;
        
        private Nullable<System.DateTime> _shippedDate;
        
        private string _shipPostalCode;
        
        private string _shipRegion;
        
        private Nullable<int> _shipVia;
        
        public Order() {
        }
        
        [Association("Customer_Order", "CustomerID", "CustomerID", IsForeignKey=true)]
        [XmlIgnore()]
        public Customer Customer {
            get {
                if ((this._customer == null)) {
                    this._customer = new EntityRef<Customer>(this, "Customer", this.FilterCustomer);
                }
                return this._customer.Entity;
            }
            set {
                Customer previousValue = this.Customer;
                if ((previousValue != value)) {
                    this.ValidateProperty("Customer", value);
                    if ((previousValue != null)) {
                        this._customer.Entity = null;
                        previousValue.Orders.Remove(this);
                    }
                    if ((value != null)) {
                        this.CustomerID = value.CustomerID;
                    }
                    else {
                        this.CustomerID = null;
                    }
                    this._customer.Entity = value;
                    if ((value != null)) {
                        value.Orders.Add(this);
                    }
                    this.RaisePropertyChanged("Customer");
                }
            }
        }
        
        [StringLength(5)]
        [DataMember()]
        [RoundtripOriginal()]
        public string CustomerID {
            get {
                return this._customerID;
            }
            set {
                if ((this._customerID != value)) {
                    this.RaiseDataMemberChanging("CustomerID");
                    this.ValidateProperty("CustomerID", value);
                    this._customerID = value;
                    this.RaiseDataMemberChanged("CustomerID");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> EmployeeID {
            get {
                return this._employeeID;
            }
            set {
                if ((this._employeeID != value)) {
                    this.RaiseDataMemberChanging("EmployeeID");
                    this.ValidateProperty("EmployeeID", value);
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> Freight {
            get {
                return this._freight;
            }
            set {
                if ((this._freight != value)) {
                    this.RaiseDataMemberChanging("Freight");
                    this.ValidateProperty("Freight", value);
                    this._freight = value;
                    this.RaiseDataMemberChanged("Freight");
                }
            }
        }
        
        [Association("Order_Order_Detail", "OrderID", "OrderID")]
        [XmlIgnore()]
        public EntityCollection<Order_Detail> Order_Details {
            get {
                if ((this._order_Details == null)) {
                    this._order_Details = new EntityCollection<Order_Detail>(this, "Order_Details", this.FilterOrder_Details, this.AttachOrder_Details, this.DetachOrder_Details);
                }
                return this._order_Details;
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> OrderDate {
            get {
                return this._orderDate;
            }
            set {
                if ((this._orderDate != value)) {
                    this.RaiseDataMemberChanging("OrderDate");
                    this.ValidateProperty("OrderDate", value);
                    this._orderDate = value;
                    this.RaiseDataMemberChanged("OrderDate");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int OrderID {
            get {
                return this._orderID;
            }
            set {
                if ((this._orderID != value)) {
                    this.ValidateProperty("OrderID", value);
                    this._orderID = value;
                    this.RaisePropertyChanged("OrderID");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> RequiredDate {
            get {
                return this._requiredDate;
            }
            set {
                if ((this._requiredDate != value)) {
                    this.RaiseDataMemberChanging("RequiredDate");
                    this.ValidateProperty("RequiredDate", value);
                    this._requiredDate = value;
                    this.RaiseDataMemberChanged("RequiredDate");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string ShipAddress {
            get {
                return this._shipAddress;
            }
            set {
                if ((this._shipAddress != value)) {
                    this.RaiseDataMemberChanging("ShipAddress");
                    this.ValidateProperty("ShipAddress", value);
                    this._shipAddress = value;
                    this.RaiseDataMemberChanged("ShipAddress");
                }
            }
        }
        
        [DataMember()]
        [StringLength(15)]
        public string ShipCity {
            get {
                return this._shipCity;
            }
            set {
                if ((this._shipCity != value)) {
                    this.RaiseDataMemberChanging("ShipCity");
                    this.ValidateProperty("ShipCity", value);
                    this._shipCity = value;
                    this.RaiseDataMemberChanged("ShipCity");
                }
            }
        }
        
        [DataMember()]
        [StringLength(15)]
        public string ShipCountry {
            get {
                return this._shipCountry;
            }
            set {
                if ((this._shipCountry != value)) {
                    this.RaiseDataMemberChanging("ShipCountry");
                    this.ValidateProperty("ShipCountry", value);
                    this._shipCountry = value;
                    this.RaiseDataMemberChanged("ShipCountry");
                }
            }
        }
        
        [StringLength(40)]
        [DataMember()]
        public string ShipName {
            get {
                return this._shipName;
            }
            set {
                if ((this._shipName != value)) {
                    this.RaiseDataMemberChanging("ShipName");
                    this.ValidateProperty("ShipName", value);
                    this._shipName = value;
                    this.RaiseDataMemberChanged("ShipName");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> ShippedDate {
            get {
                return this._shippedDate;
            }
            set {
                if ((this._shippedDate != value)) {
                    this.RaiseDataMemberChanging("ShippedDate");
                    this.ValidateProperty("ShippedDate", value);
                    this._shippedDate = value;
                    this.RaiseDataMemberChanged("ShippedDate");
                }
            }
        }
        
        [StringLength(10)]
        [DataMember()]
        public string ShipPostalCode {
            get {
                return this._shipPostalCode;
            }
            set {
                if ((this._shipPostalCode != value)) {
                    this.RaiseDataMemberChanging("ShipPostalCode");
                    this.ValidateProperty("ShipPostalCode", value);
                    this._shipPostalCode = value;
                    this.RaiseDataMemberChanged("ShipPostalCode");
                }
            }
        }
        
        [DataMember()]
        [StringLength(15)]
        public string ShipRegion {
            get {
                return this._shipRegion;
            }
            set {
                if ((this._shipRegion != value)) {
                    this.RaiseDataMemberChanging("ShipRegion");
                    this.ValidateProperty("ShipRegion", value);
                    this._shipRegion = value;
                    this.RaiseDataMemberChanged("ShipRegion");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ShipVia {
            get {
                return this._shipVia;
            }
            set {
                if ((this._shipVia != value)) {
                    this.RaiseDataMemberChanging("ShipVia");
                    this.ValidateProperty("ShipVia", value);
                    this._shipVia = value;
                    this.RaiseDataMemberChanged("ShipVia");
                }
            }
        }
        
        private bool FilterCustomer(Customer entity) {
            return (entity.CustomerID == this.CustomerID);
        }
        
        private void AttachOrder_Details(Order_Detail entity) {
            entity.Order = this;
        }
        
        private void DetachOrder_Details(Order_Detail entity) {
            entity.Order = null;
        }
        
        private bool FilterOrder_Details(Order_Detail entity) {
            return (entity.OrderID == this.OrderID);
        }
        
        public override object GetIdentity() {
            return this._orderID;
        }
    }
    
    /// <summary>
    /// The 'Order_Detail' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/UploadRIAServices.Web")]
    public sealed class Order_Detail : Entity {
        
        private float _discount;
        
        private EntityRef<Order> _order;
        
        private int _orderID;
        
        private int _productID;
        
        private short _quantity;
        
        private decimal _unitPrice;
        
        public Order_Detail() {
        }
        
        [DataMember()]
        public float Discount {
            get {
                return this._discount;
            }
            set {
                if ((this._discount != value)) {
                    this.RaiseDataMemberChanging("Discount");
                    this.ValidateProperty("Discount", value);
                    this._discount = value;
                    this.RaiseDataMemberChanged("Discount");
                }
            }
        }
        
        [XmlIgnore()]
        [Association("Order_Order_Detail", "OrderID", "OrderID", IsForeignKey=true)]
        public Order Order {
            get {
                if ((this._order == null)) {
                    this._order = new EntityRef<Order>(this, "Order", this.FilterOrder);
                }
                return this._order.Entity;
            }
            set {
                Order previousValue = this.Order;
                if ((previousValue != value)) {
                    this.ValidateProperty("Order", value);
                    if ((previousValue != null)) {
                        this._order.Entity = null;
                        previousValue.Order_Details.Remove(this);
                    }
                    if ((value != null)) {
                        this.OrderID = value.OrderID;
                    }
                    else {
                        this.OrderID = default(int);
                    }
                    this._order.Entity = value;
                    if ((value != null)) {
                        value.Order_Details.Add(this);
                    }
                    this.RaisePropertyChanged("Order");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        public int OrderID {
            get {
                return this._orderID;
            }
            set {
                if ((this._orderID != value)) {
                    this.RaiseDataMemberChanging("OrderID");
                    this.ValidateProperty("OrderID", value);
                    this._orderID = value;
                    this.RaiseDataMemberChanged("OrderID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        public int ProductID {
            get {
                return this._productID;
            }
            set {
                if ((this._productID != value)) {
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        
        [DataMember()]
        public short Quantity {
            get {
                return this._quantity;
            }
            set {
                if ((this._quantity != value)) {
                    this.RaiseDataMemberChanging("Quantity");
                    this.ValidateProperty("Quantity", value);
                    this._quantity = value;
                    this.RaiseDataMemberChanged("Quantity");
                }
            }
        }
        
        [DataMember()]
        public decimal UnitPrice {
            get {
                return this._unitPrice;
            }
            set {
                if ((this._unitPrice != value)) {
                    this.RaiseDataMemberChanging("UnitPrice");
                    this.ValidateProperty("UnitPrice", value);
                    this._unitPrice = value;
                    this.RaiseDataMemberChanged("UnitPrice");
                }
            }
        }
        
        private bool FilterOrder(Order entity) {
            return (entity.OrderID == this.OrderID);
        }
        
        public override object GetIdentity() {
            return EntityKey.Create(this._orderID, this._productID);
        }
    }
    
    /// <summary>
    /// The 'RegistrationData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/UploadRIAServices.Web")]
    public sealed class RegistrationData : Entity {
        
        private string _answer;
        
        private string _email;
        
        private string _friendlyName;
        
        private string _question;
        
        private string _userName;
        
        public RegistrationData() {
        }
        
        [DataMember()]
        [Required(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(UploadRIAServices.Web.Resources.ValidationErrorResources))]
        [Display(Name="SecurityAnswerLabel", Order=6, ResourceType=typeof(UploadRIAServices.Web.Resources.RegistrationDataResources))]
        public string Answer {
            get {
                return this._answer;
            }
            set {
                if ((this._answer != value)) {
                    this.RaiseDataMemberChanging("Answer");
                    this.ValidateProperty("Answer", value);
                    this._answer = value;
                    this.RaiseDataMemberChanged("Answer");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Display(Name="EmailLabel", Order=2, ResourceType=typeof(UploadRIAServices.Web.Resources.RegistrationDataResources))]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RegularExpression("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[" +
            "0-9]{1,3})(\\]?)$", ErrorMessageResourceName="ValidationErrorInvalidEmail", ErrorMessageResourceType=typeof(UploadRIAServices.Web.Resources.ValidationErrorResources))]
        [Required(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(UploadRIAServices.Web.Resources.ValidationErrorResources))]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [DataMember()]
        [Display(Description="FriendlyNameDescription", Name="FriendlyNameLabel", Order=1, ResourceType=typeof(UploadRIAServices.Web.Resources.RegistrationDataResources))]
        [StringLength(255, ErrorMessageResourceName="ValidationErrorBadFriendlyNameLength", ErrorMessageResourceType=typeof(UploadRIAServices.Web.Resources.ValidationErrorResources))]
        public string FriendlyName {
            get {
                return this._friendlyName;
            }
            set {
                if ((this._friendlyName != value)) {
                    this.RaiseDataMemberChanging("FriendlyName");
                    this.ValidateProperty("FriendlyName", value);
                    this._friendlyName = value;
                    this.RaiseDataMemberChanged("FriendlyName");
                }
            }
        }
        
        [DataMember()]
        [Required(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(UploadRIAServices.Web.Resources.ValidationErrorResources))]
        [Display(Name="SecurityQuestionLabel", Order=5, ResourceType=typeof(UploadRIAServices.Web.Resources.RegistrationDataResources))]
        public string Question {
            get {
                return this._question;
            }
            set {
                if ((this._question != value)) {
                    this.RaiseDataMemberChanging("Question");
                    this.ValidateProperty("Question", value);
                    this._question = value;
                    this.RaiseDataMemberChanged("Question");
                }
            }
        }
        
        [DataMember()]
        [Display(Name="UserNameLabel", Order=0, ResourceType=typeof(UploadRIAServices.Web.Resources.RegistrationDataResources))]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [Required(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(UploadRIAServices.Web.Resources.ValidationErrorResources))]
        [StringLength(255, ErrorMessageResourceName="ValidationErrorBadUserNameLength", ErrorMessageResourceType=typeof(UploadRIAServices.Web.Resources.ValidationErrorResources), MinimumLength=4)]
        [RegularExpression("^[a-zA-Z0-9_]*$", ErrorMessageResourceName="ValidationErrorInvalidUserName", ErrorMessageResourceType=typeof(UploadRIAServices.Web.Resources.ValidationErrorResources))]
        [RoundtripOriginal()]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                if ((this._userName != value)) {
                    this.ValidateProperty("UserName", value);
                    this._userName = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        public override object GetIdentity() {
            if (((this._email == null) 
                        || (this._userName == null))) {
                return null;
            }
            return EntityKey.Create(this._email, this._userName);
        }
    }
    
    /// <summary>
    /// The 'User' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/UploadRIAServices.Web")]
    public sealed class User : Entity, System.Security.Principal.IIdentity, System.Security.Principal.IPrincipal {
        
        private string _friendlyName;
        
        private string _name = string.Empty;
        
        private IEnumerable<string> _roles;
        
        public User() {
        }
        
        [DataMember()]
        public string FriendlyName {
            get {
                return this._friendlyName;
            }
            set {
                if ((this._friendlyName != value)) {
                    this.RaiseDataMemberChanging("FriendlyName");
                    this.ValidateProperty("FriendlyName", value);
                    this._friendlyName = value;
                    this.RaiseDataMemberChanged("FriendlyName");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                    this.RaisePropertyChanged("IsAuthenticated");
                }
            }
        }
        
        [DataMember()]
        [Editable(false)]
        public IEnumerable<string> Roles {
            get {
                return this._roles;
            }
            set {
                if ((this._roles != value)) {
                    this.ValidateProperty("Roles", value);
                    this._roles = value;
                    this.RaisePropertyChanged("Roles");
                }
            }
        }
        
        string System.Security.Principal.IIdentity.AuthenticationType {
            get {
                return string.Empty;
            }
        }
        
        public bool IsAuthenticated {
            get {
                return !(string.IsNullOrEmpty(this.Name));
            }
        }
        
        string System.Security.Principal.IIdentity.Name {
            get {
                return this.Name;
            }
        }
        
        System.Security.Principal.IIdentity System.Security.Principal.IPrincipal.Identity {
            get {
                return this;
            }
        }
        
        public override object GetIdentity() {
            return this._name;
        }
        
        public bool IsInRole(string role) {
            if ((this.Roles == null)) {
                return false;
            }
            return this.Roles.Contains(role);
        }
        
        /// <summary>
        /// The name of the user that should be used for display purposes (in greetings, etc.).
        /// If the friendly name has not been set then the regular username
        /// is returned.
        /// </summary>
        public string DisplayName {
            get {
                if (!string.IsNullOrEmpty(this.FriendlyName)) {
                    return this.FriendlyName;
                }
                else {
                    return this.Name;
                }
            }
        }
    }
    
    /// <summary>
    /// The 'UserRegistrationContext' DomainContext.
    /// </summary>
    public sealed class UserRegistrationContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserRegistrationContext"/> class.
        /// </summary>
        public UserRegistrationContext() : 
                this(new WebDomainClient<IUserRegistrationServiceContract>(new System.Uri("UploadRIAServices-Web-UserRegistrationService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserRegistrationContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service.</param>
        public UserRegistrationContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IUserRegistrationServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserRegistrationContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance.</param>
        public UserRegistrationContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RegistrationData"/> entities.
        /// </summary>
        public EntitySet<RegistrationData> RegistrationDatas {
            get {
                return this.EntityContainer.GetEntitySet<RegistrationData>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that will invoke the GetUsers query when loaded.
        /// </summary>
        public EntityQuery<RegistrationData> GetUsersQuery() {
            this.ValidateMethod("GetUsersQuery", null);
            return this.CreateQuery<RegistrationData>("GetUsers", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CreateUser' operation using the specified parameters.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that represents the result of the CreateUser invocation. When complete, the <b>Value</b> property will contain the results of the operation.</returns>
        public InvokeOperation<CreateUserStatus> CreateUser(RegistrationData user, string password, Action<InvokeOperation<CreateUserStatus>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("user", user);
            parameters.Add("password", password);
            this.ValidateMethod("CreateUser", parameters);
            return this.InvokeOperation<CreateUserStatus>("CreateUser", typeof(CreateUserStatus), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CreateUser' operation using the specified parameters.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that represents the result of the CreateUser invocation. When complete, the <b>Value</b> property will contain the results of the operation.</returns>
        public InvokeOperation<CreateUserStatus> CreateUser(RegistrationData user, string password) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("user", user);
            parameters.Add("password", password);
            this.ValidateMethod("CreateUser", parameters);
            return ((InvokeOperation<CreateUserStatus>)(this.InvokeOperation("CreateUser", typeof(CreateUserStatus), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            return new UserRegistrationContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class UserRegistrationContextEntityContainer : EntityContainer {
            
            public UserRegistrationContextEntityContainer() {
                this.CreateEntitySet<RegistrationData>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Unique service contract for the client code generated by the containing DomainContext.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IUserRegistrationServiceContract {
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserRegistrationService/CreateUser", ReplyAction="http://tempuri.org/UserRegistrationService/CreateUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UserRegistrationService/CreateUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateUser(RegistrationData user, string password, System.AsyncCallback callback, object asyncState);
            
            CreateUserStatus EndCreateUser(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserRegistrationService/GetUsers", ReplyAction="http://tempuri.org/UserRegistrationService/GetUsersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UserRegistrationService/GetUsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUsers(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RegistrationData> EndGetUsers(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserRegistrationService/SubmitChanges", ReplyAction="http://tempuri.org/UserRegistrationService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UserRegistrationService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
