using System.IO;
using Android.Widget;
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
            Assert.Contains("meat_grid GridView (13)", screen);
            Assert.Contains("ॠण माग", screen);
            Device.Item("meat_grid", 8);
            screen = Screen;
            Assert.Contains("meat_detail_title TextView \"नयाँ खाता\"", screen);
            Assert.DoesNotContain("meat_grid", screen);
        }

        [Fact]
        public void HelpMenuTogglesTheLog()
        {
            Device.Click("help");
            Device.Idle();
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
            var folder = Path.Combine(DataDir, "sdcard", "Pictures", "SelneNex");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "PhotoOf_1.jpg"), "x");
            File.WriteAllText(Path.Combine(folder, "PhotoOf_2.jpg"), "y");
            Login("ram", "ram123");
            Device.Menu("Files");
            Assert.Equal("FilePickerActivity", TopName);
            var screen = Screen;
            Assert.Contains("ListView (2)", screen);
            Assert.Contains("PhotoOf_1.jpg", screen);
            Assert.Contains("PhotoOf_2.jpg", screen);
            Device.Run(() => { var list = (ListView)((Android.Views.ViewGroup)Device.Find("file_list_fragment")).GetChildAt(0); list.PerformItemClick(list.GetChildAt(1), 1, 1); });
            Assert.Empty(Device.Errors);
            Assert.Equal("FilePickerActivity", TopName);
        }
    }
}
