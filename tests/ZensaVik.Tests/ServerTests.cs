/*
 * Supplies the in-process server shared by every test class in the Server collection, and checks
 * the seeded administrator's login. The fixture takes its port from the first client endpoint in
 * the configuration, so the service clients reach it. It gives the server a new temporary data
 * folder, which Dispose deletes with everything in it.
 */
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel.Configuration;
using Xunit;
using ZensaVik.UI.Info;
using ZensaVikServer;

namespace ZensaVik.Tests
{
    // The stand-in server, started in-process with a fresh data folder on the port of this assembly's client endpoints.
    public class ServerFixture : IDisposable
    {
        readonly string data = Path.Combine(Path.GetTempPath(), "zensavik-tests-" + Guid.NewGuid());

        public ServerFixture()
        {
            Server.Start(((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0].Address.Port, data);
        }

        public void Dispose()
        {
            Server.Stop();
            Directory.Delete(data, true);
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    [Collection("Server")]
    public class LoginTests
    {
        [Fact]
        public void The_seed_administrator_logs_in_and_a_wrong_password_is_refused()
        {
            var user = UserMode.Login("admin", "admin");
            Assert.Equal("管理员", user.UserName);
            Assert.Equal(new Guid("5d1a3c4c-c1a8-4dfc-b494-815530cc8ce5"), user.BranchID);
            // Login returns null, rather than throwing, for a wrong password or an unknown user.
            Assert.Null(UserMode.Login("admin", "wrong"));
            Assert.Null(UserMode.Login("nobody", "admin"));
        }
    }
}
