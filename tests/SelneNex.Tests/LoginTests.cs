/*
 * Each test starts on the login screen of a fresh device and talks to the one replacement server
 * that the whole run shares. It then checks the class name of the top screen and the text of the
 * screen dump. The server database is not reset between tests, so a test that changes it puts the
 * old value back in a finally block.
 */
using Xunit;

namespace SelneNex.Tests
{
    public class LoginTests : AppTest
    {
        public LoginTests(ServerFixture server) : base(server) { }

        [Fact]
        public void RegisteredUserReachesTheHomeMenu()
        {
            Login("ram", "ram123");
            Assert.Equal("MainActivity", TopName);
            Assert.Contains("Ram Bahadur Thapa", Screen);
            // The preferences file under DataDir must hold the key UserId with value 1,
            // tab-separated, for ram after a successful login.
            Assert.Contains("\tUserId\t1", System.IO.File.ReadAllText(System.IO.Path.Combine(DataDir, "shared_prefs", "com.selnenex.app_preferences.prefs")));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Login("ram", "wrong");
            Assert.Contains("toast: Invalid username/password or PhoneNumber", Screen);
            // A refused login leaves the login screen, SUBACTIVITY, on top, so the test can log in
            // again without navigating back.
            Assert.Equal("SUBACTIVITY", TopName);
        }

        [Fact]
        public void AdminLoginOpensTheMenu()
        {
            Login("admin", "<admin-password>");
            Assert.Equal("MainActivity", TopName);
        }

        [Fact]
        public void UnregisteredDeviceIsRegisteredThroughTheMenu()
        {
            // These same credentials are refused here but accepted at the end, after the admin has
            // entered them on the Register screen. Register also refuses a wrong password with its
            // own toast first.
            Login("sita", "sita123");
            Assert.Contains("toast: Invalid username/password or PhoneNumber", Screen);
            Login("admin", "<admin-password>");
            Device.Menu("Register");
            Assert.Equal("Register", TopName);
            Device.Type("etUserName", "sita");
            Device.Type("etPassword", "bad");
            Device.Click("btnLogin");
            Assert.Contains("toast: Invalid username/password ", Screen);
            Device.Type("etPassword", "sita123");
            Device.Click("btnLogin");
            // A successful registration returns to the login screen, which is why Login can follow
            // directly.
            Assert.Equal("SUBACTIVITY", TopName);
            Login("sita", "sita123");
            Assert.Equal("MainActivity", TopName);
        }

        [Fact]
        public void OtherOfficeVersionOpensTheVersionScreen()
        {
            // When the office asks for a version other than the app's 1.1.0, login opens
            // VersionActivity instead of the home menu. The finally block restores 1.1.0 so later
            // tests in the run see the seed value.
            SetOfficeVersion("1.2.0");
            try
            {
                Login("ram", "ram123");
                Assert.Equal("VersionActivity", TopName);
            }
            finally { SetOfficeVersion("1.1.0"); }
        }
    }
}
