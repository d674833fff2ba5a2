/*
 * Drives the app through Device and checks the login screen via TopName and Screen: the launcher
 * opens SUBACTIVITY with the login fields, empty fields and a disabled network are refused with
 * toasts, and a failed offline login keeps the user on SUBACTIVITY.
 */
using Xunit;

namespace SelneNex.Tests
{
    public class StartTests : AppTest
    {
        public StartTests(ServerFixture server) : base(server) { }

        [Fact]
        public void LauncherOpensTheLoginScreen()
        {
            Assert.Equal("SUBACTIVITY", TopName);
            // Screen is read once, so both checks below test the same text.
            var screen = Screen;
            Assert.Contains("etUserName EditText", screen);
            Assert.Contains("btnlofflogin Button", screen);
        }

        [Fact]
        public void EmptyFieldsAreRefused()
        {
            Device.Click("btnLogin");
            Assert.Contains("toast: Please enter username and password", Screen);
            Assert.Equal("SUBACTIVITY", TopName);
        }

        [Fact]
        public void LoginWithoutNetworkIsRefused()
        {
            Device.Network(false);
            Login("user", "secret");
            Assert.Contains("toast: No internet access. Please check your connection.", Screen);
        }

        [Fact]
        public void OfflineLoginWithoutLocalDatabaseStaysOnLogin()
        {
            Device.Type("etUserName", "user");
            Device.Type("etPassWord", "secret");
            Device.Click("btnlofflogin");
            Assert.Contains("toast: Error - reason", Screen);
            Assert.Equal("SUBACTIVITY", TopName);
            // The file at LocalDb still exists even though the offline login failed.
            Assert.True(System.IO.File.Exists(LocalDb));
        }
    }
}
