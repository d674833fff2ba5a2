/*
 * Tests the fingerprint screen opened from the member list: enrolment, verification, grabbing an
 * image, deleting templates, and saving a photo and signature. A finger is set with Device.Finger
 * before each sensor action. Enrolment is checked by polling the local finger table, while the
 * other actions wait on Device.Idle and then read the status text.
 */
using Xunit;

namespace SelneNex.Tests
{
    public class FingerTests : AppTest
    {
        public FingerTests(ServerFixture server) : base(server) { }

        /// <summary>
        /// The screen writes its results into this status text, and the tests match parts of it.
        /// </summary>
        string Status => Device.Find<Android.Widget.TextView>("enrollment").Text;

        /// Logs in and opens the fingerprint screen from the member list's long-press dialog, for the first member.
        string OpenFingerScreen()
        {
            Login("ram", "ram123");
            Device.Item("gridHome", 2);
            Device.Click("btncontinue");
            Device.LongItem("gvActualAbpls", 0);
            Device.Dialog("Finger");
            Assert.Equal("MainActivityfinger", TopName);
            return Device.Find<Android.Widget.TextView>("membername").Text;
        }

        /// Enrolls the finger and waits for the enrolment's row in the local finger table (rows: the rows then there).
        void Enroll(int finger, int rows = 1)
        {
            Device.Finger(finger);
            // Clicking the image view starts an enrolment with the finger set just before.
            Device.Click("imgView");
            // Polls every 100 ms for about 10 s at most until the table reaches the expected row
            // count, then asserts the exact count, so extra rows fail too.
            for (int i = 0; i < 100 && FingerRows() < rows; i++) System.Threading.Thread.Sleep(100);
            Assert.Equal(rows, FingerRows());
        }

        /// <summary>
        /// Checks sqlite_master first, so the method returns 0 while the finger table does not
        /// exist yet instead of the query failing.
        /// </summary>
        long FingerRows() => (long)LocalScalar("SELECT COUNT(*) FROM sqlite_master WHERE name = 'finger'") == 0 ? 0 : (long)LocalScalar("SELECT COUNT(*) FROM finger");

        /// The member list of the offline tables that verification looks the matched finger up in.
        void OfflineMember(string memberId) => LocalScalar("CREATE TABLE IF NOT EXISTS TBL_OFFLINE_SAVING (id ntext); INSERT INTO TBL_OFFLINE_SAVING (id) VALUES (@p0)", memberId);

        [Fact]
        public void EnrolledFingerIdentifiesTheMemberAndAnotherFingerDoesNot()
        {
            OpenFingerScreen();
            Enroll(3);
            Enroll(3, 2); // the member's finger enrolled again replaces its template
            Assert.DoesNotContain("already enrolled", Status);
            // The current member's id is read from the default shared preferences.
            string memberId = Device.Run(() => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Device.Application).GetString("MemberId", ""));
            OfflineMember(memberId);
            OfflineMember("9" + memberId); // another member, whose id ends with this one's
            Device.Finger(3);
            Device.Click("btnVerify");
            Device.Idle();
            // The id must follow a colon directly, so a member whose id merely ends with it cannot
            // be the match.
            Assert.Contains(":" + memberId + "/finger matched", Status);
            Device.Finger(4);
            Device.Click("btnVerify");
            Device.Idle();
            Assert.Contains("No match found.", Status);
            // a matched finger without its local row fails the verification, and the screen goes on
            LocalScalar("DELETE FROM finger");
            Device.Finger(3);
            Device.Click("btnVerify");
            Device.Idle();
            Assert.Contains("Verification failed", Status);
        }

        [Fact]
        public void GrabShowsTheImage()
        {
            OpenFingerScreen();
            Device.Finger(5);
            // btnEnroll grabs an image without enrolling, and the image view must then hold a
            // bitmap.
            Device.Click("btnEnroll");
            Device.Idle();
            Assert.NotNull(Device.Find<Android.Widget.ImageView>("imgView").Bitmap);
        }

        [Fact]
        public void DeleteAllEmptiesTheSensor()
        {
            OpenFingerScreen();
            Enroll(6);
            // Deletes every template on the sensor, so the next verification finds none.
            Device.Click("btdeltemplete");
            Device.Idle();
            Assert.Contains("All fingers deleted", Status);
            Device.Finger(6);
            Device.Click("btnVerify");
            Device.Idle();
            Assert.Contains("No templates enrolled", Status);
        }

        [Fact]
        public void SaveUploadsPhotoAndSignature()
        {
            OpenFingerScreen();
            string memberId = Device.Run(() => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Device.Application).GetString("MemberId", ""));
            Device.Click("btnPhoto");
            Device.Idle();
            Device.Click("sign");
            Device.Idle();
            Device.Click("btnsave");
            Device.Idle();
            Assert.Contains("Successfully Saved!!", Screen);
            // Two photos with data are expected, one under Images and one under Signatures, each
            // named by the member id.
            Assert.Equal(2L, (long)ServerScalar("SELECT COUNT(*) FROM Photo WHERE Drive = 'D:\\' AND Name IN (@p0, @p1) AND length(Data) > 0", "Images\\" + memberId, "Signatures\\" + memberId));
            // Confirming the saved message returns to the member list.
            Device.Dialog("Ok");
            Device.Idle();
            Assert.Equal("AdvancedListActivity", TopName);
        }

        [Fact]
        public void BackDuringAnEnrolClosesTheSensorWithoutACrash()
        {
            OpenFingerScreen();
            Device.Finger(0);
            // An enrolment is started with finger 0, and the back press right after closes the
            // screen during it.
            Device.Click("imgView");
            Device.Back();
            // Idle(5000) must return true, meaning the device settled after the close.
            Assert.True(Device.Idle(5000));
            Assert.Equal("AdvancedListActivity", TopName);
            Assert.Empty(Device.Errors);
        }
    }
}
