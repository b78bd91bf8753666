/*
 * Runs the EF4 model against the database end to end. The first test saves a customer with an
 * order and two details, reads them back in a new context, then deletes them. The second test
 * checks that a customer needs a company name. The extern alias picks the web assembly's
 * UploadRIAServices.Web types.
 */
extern alias web;
using System;
using System.Data;
using System.Linq;
using web::UploadRIAServices.Web;
using Xunit;

public class NorthwindModelTests
{
    [Fact]
    public void SavesACustomerWithAnOrderAndReadsThemBack()
    {
        // Five random upper-case hex characters give each run its own customer key, so rows left
        // by earlier runs do not clash.
        var customerID = Guid.NewGuid().ToString("N").Substring(0, 5).ToUpperInvariant();
        int orderID;
        using (var context = new NORTHWNDEntities())
        {
            var customer = Customer.CreateCustomer(customerID, "Alfreds Futterkiste");
            customer.City = "Berlin";
            context.AddToCustomers(customer);
            var order = new Order { OrderDate = new DateTime(2026, 12, 1), Freight = 32.38m, Customer = customer };
            // The 0 passed as OrderID is replaced on save by the order's database-generated key;
            // the assertion after SaveChanges checks this.
            order.Order_Details.Add(Order_Detail.CreateOrder_Detail(0, 11, 14m, 12, 0f));
            order.Order_Details.Add(Order_Detail.CreateOrder_Detail(0, 42, 9.8m, 10, 0.05f));
            context.SaveChanges();
            orderID = order.OrderID;
            Assert.NotEqual(0, orderID);
            Assert.All(order.Order_Details, d => Assert.Equal(orderID, d.OrderID));
        }
        using (var context = new NORTHWNDEntities())
        {
            var customer = context.Customers.Where(c => c.CustomerID == customerID).ToList().Single();
            Assert.Equal("Berlin", customer.City);
            var order = customer.Orders.Single();
            Assert.Equal(orderID, order.OrderID);
            Assert.Equal(32.38m, order.Freight);
            Assert.Same(customer, order.Customer);
            var details = order.Order_Details.OrderBy(d => d.ProductID).ToList();
            Assert.Equal(new[] { 11, 42 }, details.Select(d => d.ProductID));
            Assert.Equal(9.8m, details[1].UnitPrice);
            Assert.Equal((short)10, details[1].Quantity);
            Assert.Equal(0.05f, details[1].Discount);

            // Deleting the rows leaves the database as the test found it.
            details.ForEach(context.DeleteObject);
            context.DeleteObject(order);
            context.DeleteObject(customer);
            context.SaveChanges();
            Assert.Empty(context.Customers.Where(c => c.CustomerID == customerID).ToList());
        }
    }

    [Fact]
    public void RefusesACustomerWithoutCompanyName()
    {
        // The factory method refuses a null company name on its own, with no context or database.
        Assert.Throws<ConstraintException>(() => Customer.CreateCustomer("NONAM", null));
    }
}
