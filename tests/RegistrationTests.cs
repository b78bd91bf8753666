/*
 * Integration tests that drive a RIA Services client context against a running registration back
 * end at the configured URI. Each test makes fresh users with NewUser, starts asynchronous
 * operations, and blocks by polling for completion. The tests cover the status values CreateUser
 * returns, loading users into the context's entity set, and the error reported for an unknown
 * service path.
 */
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using UploadRIAServices.Web;
using Xunit;

// Against the back end that site.sh serves.
public class RegistrationTests
{
    readonly UserRegistrationContext context =
        new UserRegistrationContext(new Uri(ConfigurationManager.AppSettings["UserRegistrationServiceUri"]));

    static RegistrationData NewUser()
    {
        // Twelve characters of a hyphen-free GUID keep names unique across runs, so
        // DuplicateUserName appears only when a name is reused on purpose.
        var name = "user_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        return new RegistrationData { UserName = name, Email = name + "@example.com", FriendlyName = "Friend " + name, Question = "Pet?", Answer = "Rex" };
    }

    static T Completed<T>(T operation) where T : OperationBase
    {
        // Polling for up to 60 seconds turns a stalled operation into a failed assertion instead
        // of a hang.
        Assert.True(SpinWait.SpinUntil(() => operation.IsComplete, TimeSpan.FromSeconds(60)));
        Assert.Null(operation.Error);
        return operation;
    }

    [Fact]
    public void CreateUserAnswersTheMembershipStatus()
    {
        var user = NewUser();
        Assert.Equal(CreateUserStatus.Success, Completed(context.CreateUser(user, "secret!pw")).Value);
        var sameName = NewUser();
        sameName.UserName = user.UserName;
        Assert.Equal(CreateUserStatus.DuplicateUserName, Completed(context.CreateUser(sameName, "secret!pw")).Value);
        InvokeOperation<CreateUserStatus> reported = null;
        // The callback overload is checked separately: the test waits on the callback, which must
        // receive this same operation.
        var invalid = context.CreateUser(NewUser(), "short", operation => reported = operation, null);
        Assert.True(SpinWait.SpinUntil(() => reported != null, TimeSpan.FromSeconds(60)));
        Assert.Same(invalid, reported);
        Assert.Equal(CreateUserStatus.InvalidPassword, reported.Value);
    }

    [Fact]
    public void GetUsersLoadsTheRegisteredUsersOnce()
    {
        var user = NewUser();
        Assert.Equal(CreateUserStatus.Success, Completed(context.CreateUser(user, "secret!pw")).Value);

        var first = Completed(context.Load(context.GetUsersQuery()));
        var loaded = Assert.Single(first.Entities, u => u.UserName == user.UserName);
        Assert.Equal(user.Email, loaded.Email);
        Assert.Equal("Pet?", loaded.Question);
        Assert.Equal(user.FriendlyName, loaded.FriendlyName);
        // The back end is expected to leave the answer out of loaded users.
        Assert.Null(loaded.Answer);
        var completedLate = false;
        // Subscribing after completion is expected to run the handler at once.
        first.Completed += (sender, e) => completedLate = true;
        Assert.True(completedLate);

        var second = Completed(context.Load(context.GetUsersQuery()));
        // Reloading must return the same tracked instance, and the entity set must not gain
        // duplicates.
        Assert.Same(loaded, second.Entities.Single(u => u.UserName == user.UserName));
        Assert.Equal(first.Entities.Count(), context.RegistrationDatas.Count());
    }

    [Fact]
    public void AFailingOperationReportsTheBackEndsMessage()
    {
        var unknown = new UserRegistrationContext(new Uri(
            ConfigurationManager.AppSettings["UserRegistrationServiceUri"].Replace("UserRegistrationService", "NoSuchService")));
        var operation = unknown.Load(unknown.GetUsersQuery());
        Assert.True(SpinWait.SpinUntil(() => operation.IsComplete, TimeSpan.FromSeconds(60)));
        Assert.Contains("No such domain operation", operation.Error.Message);
    }
}
