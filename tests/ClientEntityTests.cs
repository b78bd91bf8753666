/*
 * Checks the client entities on their own, without a server. Property setters validate through
 * DataAnnotations and report changes through PropertyChanged. A domain context refuses an invalid
 * entity before sending it. Association setters and collections keep both ends in step. Each test
 * builds its own objects, so the tests share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using UploadRIAServices.Web;
using Xunit;

public class ClientEntityTests
{
    [Theory]
    [InlineData("Email", "not-an-address", "E-mail is not a valid e-mail address.")]
    [InlineData("UserName", "bob", "User name must be 4 to 255 characters long.")]
    [InlineData("UserName", "bob smith", "User name may hold only letters, digits and underscores.")]
    [InlineData("Question", "", "Security question is required.")]
    public void RegistrationDataRefusesInvalidValuesWithTheResourceMessage(string property, string value, string message)
    {
        var data = new RegistrationData();
        var setter = typeof(RegistrationData).GetProperty(property);
        var e = Assert.Throws<ValidationException>(() =>
        {
            // Reflection's SetValue wraps the setter's exception in TargetInvocationException;
            // rethrowing the inner one lets Assert.Throws see the ValidationException itself.
            try { setter.SetValue(data, value); }
            catch (System.Reflection.TargetInvocationException t) { throw t.InnerException; }
        });
        Assert.Equal(message, e.Message);
        // A refused value is not stored, so the property keeps the null of a new RegistrationData.
        Assert.Null(setter.GetValue(data));
    }

    [Fact]
    public void RegistrationDataTakesAValidValueAndReportsIt()
    {
        var data = new RegistrationData();
        var changed = new List<string>();
        data.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        data.UserName = "bob_smith";
        data.Email = "bob@example.com";
        Assert.Equal("bob_smith", data.UserName);
        // Each valid set raises PropertyChanged once, in the order the properties were set.
        Assert.Equal(new[] { "UserName", "Email" }, changed);
    }

    [Fact]
    public void CreateUserWithIncompleteRegistrationDataIsRefusedBeforeSending()
    {
        // The test expects the call to throw on the calling thread before any request is made, so
        // this address is never contacted.
        var context = new UserRegistrationContext(new Uri("http://localhost:9/nowhere.svc"));
        var data = new RegistrationData { UserName = "bob_smith", Email = "bob@example.com" };
        var e = Assert.Throws<ValidationException>(() => context.CreateUser(data, "secret!pw"));
        // Question and Answer are both unset, and either may be reported, so only the message's
        // ending is checked.
        Assert.EndsWith("is required.", e.Message);
    }

    [Fact]
    public void UserShowsItsNameRolesAndIdentity()
    {
        var user = new User();
        Assert.False(user.IsAuthenticated);
        Assert.False(user.IsInRole("Admin"));
        user.Name = "bob";
        Assert.True(user.IsAuthenticated);
        Assert.Equal("bob", user.DisplayName);
        user.FriendlyName = "Bob Smith";
        Assert.Equal("Bob Smith", user.DisplayName);
        user.Roles = new[] { "Admin" };
        Assert.True(user.IsInRole("Admin"));
        Assert.False(user.IsInRole("Guest"));
        System.Security.Principal.IPrincipal principal = user;
        Assert.Equal("bob", principal.Identity.Name);
        Assert.True(principal.Identity.IsAuthenticated);
    }

    [Fact]
    public void OrderKeepsBothEndsOfItsAssociationsInStep()
    {
        var alfki = new Customer { CustomerID = "ALFKI" };
        var anatr = new Customer { CustomerID = "ANATR" };
        var order = new Order { OrderID = 10643 };

        // Setting the reference copies the customer's key into CustomerID and adds the order to
        // that customer's Orders; setting another customer moves the order.
        order.Customer = alfki;
        Assert.Equal("ALFKI", order.CustomerID);
        Assert.Equal(new[] { order }, alfki.Orders);
        order.Customer = anatr;
        Assert.Equal("ANATR", order.CustomerID);
        Assert.Empty(alfki.Orders);
        Assert.Equal(new[] { order }, anatr.Orders);
        // Removing the order from the many end runs the detach action, which clears both the
        // reference and the key.
        anatr.Orders.Remove(order);
        Assert.Null(order.Customer);
        Assert.Null(order.CustomerID);

        var detail = new Order_Detail { ProductID = 28 };
        order.Order_Details.Add(detail);
        Assert.Same(order, detail.Order);
        Assert.Equal(10643, detail.OrderID);
        // EntityKey compares its values in order, so the identity matches the pair (OrderID,
        // ProductID), here (10643, 28).
        Assert.Equal(EntityKey.Create(10643, 28), detail.GetIdentity());
        order.Order_Details.Remove(detail);
        Assert.Null(detail.Order);
        // Detaching resets the int key to its default, 0.
        Assert.Equal(0, detail.OrderID);
        Assert.Empty(order.Order_Details);
    }
}
