using System;

namespace FenlaLin.Proxy;

/// <summary>
/// Attribute to mark navigation properties that should be intercepted and lazy-loaded when accessed.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class ODataNavigationPropertyAttribute : Attribute
{
    /// <summary>
    /// The endpoint on the microservice system to fetch this from eg. Customer/Orders
    /// </summary>
    public string ODataNavigationPropertyName { get; }

    /// <summary>
    /// The properties from the entity that are to be selected in the odata query.
    /// </summary>
    public string ODataSelectProperty { get; }

    /// <summary>
    /// The entity set to inteact with in the sepratae MS eg. Customer, Order, OrderItem
    /// </summary>
    public string EntitySetName { get; }

    /// <summary>
    /// The keys on the navigation property that are used for retrievals eg. Customer(id)
    /// </summary>
    public string[] KeyProperties { get; }

    /// <summary>
    /// Indicates whether the request should be added to the required select
    /// Some keys might already be added in the main select eg $select=firstName,lastName,customerId
    /// But still we need to include the selector for Customer(CustomerId) where customerId is included in the $select,
    /// Also, we need to ignore those specific keys from being added twice
    /// since the [ODataNavigationPropertyAttribute](ODataNavigationPropertyName, KeyProperties) is responsible for identifying which external
    /// entity that Customer(CustomerId) is reffering to eg. Customer(CustomerId) knowing that the navigation property set is Customer in this context
    /// E.g., For the record order which has predefined keys, then addRequiredSelect wont work,
    /// Since we want to use only the customer's id as the key to the Customer Property in the Order Entity
    /// Order(Id)/Customer(CustomerId) ✅
    /// Order(Id)/Customer($select=company, id,...) ✅
    /// 
    /// However, for the customer record where the key is custom defined in the schema then key cannot be used directly to select a specific customer eg if the key would have been first name:
    /// Order(Id)/Customer(CustomerId)/Customer(firstName) ❌ wont work since we have not selected for the firstName in the main $select then addRequiredSelect = true will select the firstName, becoming Order(Id)/Customer(CustomerId)/Customer($select=firstName, firstName) ✅ will work.
    /// </summary>
    public bool AddRequiredSelect { get; set; }

    /// <summary>
    /// Can only be set through the constructor, and defaults to false.
    /// </summary>
    public bool IsCollection { get; }

    /// <summary>
    /// Defines the metadata required to intercept, forward, and deserialize navigation property HTTP GET requests.
    /// </summary>
    public ODataNavigationPropertyAttribute(
        string odataNavigationPropertyName,
        string entitySetName,
        string[] keyProperties,
        string odataSelectProperties = null,
        bool addRequiredSelect = true,
        bool isCollection = false)
    {
        // Values are stored as given with no null or empty checks, so KeyProperties may be null.
        ODataNavigationPropertyName = odataNavigationPropertyName;
        EntitySetName = entitySetName;
        KeyProperties = keyProperties;
        IsCollection = isCollection;
        // Defaults to true. Unlike the other members, it can still be changed after construction
        // through its setter.
        AddRequiredSelect = addRequiredSelect;
        // Stays null unless the caller passes a select list.
        ODataSelectProperty = odataSelectProperties;
    }
}
