/*
 * These tests cover the help tiles and their log menu, the About screen, the file picker over the
 * app's photo folder, and the update download from the office. They drive the device through the
 * AppTest helpers. Tests that change the office version or place a served file undo both in
 * finally blocks.
 */
using System.IO;
using System.Threading;
using Xunit;

namespace SelneNex.Tests
{
    public class RestTests : AppTest
    {
        public RestTests(ServerFixture server) : base(server) { }

        [Fact]
        public void HelpShowsTheTilesAndATilesDetail()
        {
            Device.Click("help");
            Device.Idle();
            Assert.Equal("MainHelp", TopName);
            var screen = Screen;
            // The number after the view type is how many items the dump lists, here 13 tiles.
            Assert.Contains("meat_grid GridView (13)", screen);
            Assert.Contains("ॠण माग", screen);
            Device.Item("meat_grid", 8);
            screen = Screen;
            Assert.Contains("meat_detail_title TextView \"नयाँ खाता\"", screen);
            // Opening a tile replaces the grid with its detail inside the same MainHelp screen, so
            // the grid is gone from the dump.
            Assert.DoesNotContain("meat_grid", screen);
            Device.Back();
            Assert.Equal("MainHelp", TopName);
            screen = Screen;
            Assert.Contains("meat_grid GridView (13)", screen);
            Assert.DoesNotContain("meat_detail_title", screen);
            Device.Item("meat_grid", 3);
            Assert.Contains("meat_detail_title TextView \"बचत \"", Screen);
            Device.Back();
            // The first Back closes the detail and the second leaves MainHelp.
            Device.Back();
            Assert.NotEqual("MainHelp", TopName);
        }

        [Fact]
        public void HelpMenuTogglesTheLog()
        {
            Device.Click("help");
            Device.Idle();
            // The Ready log line stays hidden until Show Log is chosen, and that menu item then
            // reads Hide Log.
            Assert.DoesNotContain("Ready", Screen);
            Device.Menu("Show Log");
            var screen = Screen;
            Assert.Contains("Ready", screen);
            Assert.Contains("menu: Hide Log", screen);
            Device.Menu("Hide Log");
            Assert.DoesNotContain("Ready", Screen);
        }

        [Fact]
        public void AboutShowsTheOrganisation()
        {
            Login("ram", "ram123");
            Assert.Equal("MainActivity", TopName);
            Device.Menu("About");
            Assert.Equal("About", TopName);
            Assert.Contains("txtorganization TextView \"Demo Client 2019-3-28 5:15 PM\"", Screen);
            Device.Back();
            Assert.Equal("MainActivity", TopName);
        }
    
        [Fact]
        public void FilePickerListsThePhotoFolder()
        {
            // The device's sdcard lives under DataDir, so this file is one of the two entries the
            // picker must list.
            var folder = Path.Combine(DataDir, "sdcard", "Pictures", "SelneNex");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "PhotoOf_1.jpg"), "x");
            Login("ram", "ram123");
            Device.Menu("Camera");
            Device.Click("myButton");
            Device.Back();
            // The camera photo is named PhotoOf_ plus a part containing a hyphen, so this pattern
            // skips PhotoOf_1.jpg and Assert.Single finds just the new photo.
            var photo = Path.GetFileName(Assert.Single(Directory.GetFiles(folder, "PhotoOf_*-*.jpg")));
            Device.Menu("Files");
            Assert.Equal("FilePickerActivity", TopName);
            var screen = Screen;
            Assert.Contains("== FilePickerActivity \"SelneNex\"", screen);
            Assert.Contains("list ListView (2)", screen);
            Assert.Contains("PhotoOf_1.jpg", screen);
            Assert.Contains(photo, screen);
            Device.Item("list", 0);
            // Opening either entry must raise no error and must not leave the picker.
            Device.Item("list", 1);
            Assert.Empty(Device.Errors);
            Assert.Equal("FilePickerActivity", TopName);
        }
    
        string Downloaded => Path.Combine(DataDir, "sdcard", "Download", "com.example.fieldapp-Signed.apk");

        void WaitFor(System.Func<bool> done)
        {
            // This polls up to 100 times every 100 ms, about 10 s, and returns quietly on timeout,
            // leaving the failure to the assertion that follows.
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(100);
        }

        [Fact]
        public void UpdateDownloadsTheNewAppFromTheOffice()
        {
            // The office serves the file from a MobileApp folder next to the server database.
            var served = Path.Combine(Path.GetDirectoryName(Server.Database), "MobileApp", "com.example.fieldapp-Signed.apk");
            Directory.CreateDirectory(Path.GetDirectoryName(served));
            File.WriteAllBytes(served, new byte[] { 80, 75, 3, 4, 1, 2, 3 });
            SetOfficeVersion("1.2.0");
            try
            {
                Login("ram", "ram123");
                Assert.Equal("VersionActivity", TopName);
                Device.Click("btnUpdate");
                Assert.Contains("toast: Downloading the new version", Screen);
                WaitFor(() => File.Exists(Downloaded));
                Assert.Equal(new byte[] { 80, 75, 3, 4, 1, 2, 3 }, File.ReadAllBytes(Downloaded));
            }
            finally
            {
                SetOfficeVersion("1.1.0");
                // The file is deleted so the test of a missing update finds nothing to serve.
                File.Delete(served);
            }
        }

        [Fact]
        public void UpdateMissingOnTheOfficeSavesNothing()
        {
            SetOfficeVersion("1.2.0");
            try
            {
                Login("ram", "ram123");
                Device.Click("btnUpdate");
                // No file would appear to poll for, so the test waits a fixed 1.5 s before
                // checking that nothing was saved.
                Thread.Sleep(1500);
                Assert.False(File.Exists(Downloaded));
                Assert.Empty(Device.Errors);
                Assert.Equal("VersionActivity", TopName);
            }
            finally
            {
                SetOfficeVersion("1.1.0");
            }
        }
    }
}
