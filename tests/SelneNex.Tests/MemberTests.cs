/*
 * Tests the member screens: group entry, messages, account opening, loan requests, saving and
 * searching members, photos and meetings. Each test starts from the main screen through Home.
 * Online saves are checked on the server with ServerScalar and offline saves in local tables with
 * LocalScalar. Forms that read local lookup tables get them from LocalDistricts first. Some tests
 * count rows before acting or delete what they added, because the server is shared with the other
 * tests.
 */
using System;
using Xunit;

namespace SelneNex.Tests
{
    public class MemberTests : AppTest
    {
        public MemberTests(ServerFixture server) : base(server) { }

        void Home()
        {
            Login("ram", "ram123");
            Assert.Equal("MainActivity", TopName);
        }

        void Tile(int position) { Device.Item("gridHome", position); }

        [Fact]
        public void GroupIsSavedAndListed()
        {
            Home();
            Device.Menu("GroupEntry");
            Assert.Equal("GroupEntry", TopName);
            // The next code after the center's existing groups (other tests may have added some).
            int code = int.Parse(Device.Find<Android.Widget.EditText>("etGroupCode").Text);
            // With three groups already in center 1, the proposed code is 4.
            Assert.Equal((long)ServerScalar("SELECT COUNT(*) FROM [Group] WHERE Center_Id = 1") + 1, code);
            Device.Type("etGroupName", "Kamal Group");
            Device.Type("etMaxNOCLIENT", "5");
            Device.Click("btssubmit");
            Device.Dialog("yes");
            Assert.Contains("Record Inserted Successfully", Screen);
            // The group code is stored as text and compared as an integer.
            Assert.Equal(1L, ServerScalar("SELECT COUNT(*) FROM [Group] WHERE GroupName = 'Kamal Group' AND Center_Id = 1 AND CAST(GroupCode AS INTEGER) = " + code));
            Device.Dialog("Okay");
            Device.Back();
            Device.Menu("GroupEntry");
            // The next proposal is zero-padded to two digits, so after code 4 the form shows 05.
            Assert.Equal((code + 1).ToString("00"), Device.Find<Android.Widget.EditText>("etGroupCode").Text);
            // offline, a code that is not a number is refused, as online: the group lists read it as a number
            Device.Back();
            SetOffline();
            // The auto-incremented id lets any insert show up in the count below.
            LocalScalar("CREATE TABLE TBL_OFFLINE_GROUP_NEW (GROUPID INTEGER PRIMARY KEY AUTOINCREMENT,branchId ntext, etGroupName ntext, et_spinner_Tdist1 ntext,CENTERID ntext, GROUPCODE ntext, etMaxNOCLIENT ntext)");
            Device.Menu("GroupEntry");
            // The code contains a letter, and after the confirmation no row may be written.
            Device.Type("etGroupCode", "A1");
            Device.Type("etGroupName", "Kamal Group");
            Device.Type("etMaxNOCLIENT", "5");
            Device.Click("btssubmit");
            Device.Dialog("yes");
            Assert.Equal(0L, LocalScalar("SELECT COUNT(*) FROM TBL_OFFLINE_GROUP_NEW"));
        }

        [Fact]
        public void MessageIsStored()
        {
            Home();
            Device.Menu("Message");
            Assert.Equal("messageActivity", TopName);
            Device.Select("spinnerCenter", 1);
            Device.Type("txtMessage", "Meeting moved to Sunday");
            Device.Click("btnsubmit");
            Assert.Contains("The Message Sent Successfully.....", Screen);
            // Position 1 of the center spinner is stored as center 2.
            Assert.Equal("2", Convert.ToString(ServerScalar("SELECT Center_Id FROM Message WHERE Message = 'Meeting moved to Sunday'")));
        }

        [Fact]
        public void AccountIsOpened()
        {
            Home();
            Tile(8);
            Assert.Equal("OpenAccount", TopName);
            // Clicking the client id opens the member browser, and row 1 fills in member 1002.
            Device.Click("etClientid");
            Assert.Contains("Maya", Screen);
            Device.Item("gvAbplsd", 1);
            Assert.Equal("1002", Device.Find<Android.Widget.TextView>("etClientid").Text);
            Device.Type("etTotalSaveAmnt", "500");
            Device.Type("etPrinciMonAmnt", "6");
            Device.Click("btnadd");
            Device.Dialog("yes");
            Assert.Contains("Successfully Requested", Screen);
            Assert.Equal(1L, ServerScalar("SELECT COUNT(*) FROM SavingAccount WHERE Mem_Id = 1002 AND OpenedOn = '2026-12-13'"));
            // The monthly amount is read before the delete and asserted only after it, so a
            // failing value still leaves the server as the other tests expect.
            var monthly = ServerScalar("SELECT MonthlyAmount FROM SavingAccount WHERE Mem_Id = 1002 AND OpenedOn = '2026-12-13'");
            // The account goes again: the collection tests total the seed's monthly amounts.
            ServerScalar("DELETE FROM SavingAccount WHERE Mem_Id = 1002 AND OpenedOn = '2026-12-13'");
            Assert.Equal(500.0, Convert.ToDouble(monthly));
        }
    
        [Fact]
        public void LoanRequestIsSaved()
        {
            Home();
            Tile(7);
            Assert.Equal("Mlist", TopName);
            Assert.Contains("Gita", Screen);
            Device.Item("gvAbplsd", 0);
            Assert.Equal("LoanRequest", TopName);
            Device.Click("clientid");
            // Row 1 of the account browser fills in member 1002.
            Device.Item("gvAccBrow", 1);
            Assert.Equal("1002", Device.Find<Android.Widget.TextView>("clientid").Text);
            // Position 1 of this spinner is expected on the server as InstallmentType 2.
            Device.Select("spinner_Principle", 1);
            Device.Type("amount", "20000");
            Device.Click("Request");
            Device.Dialog("yes");
            Assert.Contains("Successfully Requested", Screen);
            Assert.Equal(20000.0, Convert.ToDouble(ServerScalar("SELECT Amount FROM LoanRequest WHERE Mem_Id = '1002'")));
            Assert.Equal(2L, ServerScalar("SELECT InstallmentType FROM LoanRequest WHERE Mem_Id = '1002'"));
        }
    
        /// The KYC form reads districts and municipalities from the device's tables, as the offline sync leaves them.
        void LocalDistricts() => LocalScalar(@"CREATE TABLE IF NOT EXISTS TBL_OFFLINE_DISTRICT (DISTRICTID INTEGER, DISTRICTCODE ntext);
            CREATE TABLE IF NOT EXISTS TBL_OFFLINE_VDC1 (VDCCODE NTEXT, DISTRICTID INTEGER);
            DELETE FROM TBL_OFFLINE_DISTRICT; DELETE FROM TBL_OFFLINE_VDC1;
            INSERT INTO TBL_OFFLINE_DISTRICT VALUES (25, 'Lalitpur'), (27, 'Kathmandu');
            INSERT INTO TBL_OFFLINE_VDC1 VALUES ('Lalitpur Metropolitan City', 25), ('Kathmandu Metropolitan City', 27), ('Kirtipur Municipality', 27);");

        /// <summary>
        /// Fills the required fields with fixed values and leaves the citizen number to the caller.
        /// Choosing permanent district 1 refills the municipality spinner.
        /// </summary>
        void FillMember(string citizenNo)
        {
            Device.Type("et_FirstName", "Sarita");
            Device.Type("et_LastName", "Gurung");
            Device.Type("et_mobileNo", "9841000099");
            Device.Type("et_BirthDate", "1995-04-02");
            Device.Type("date", "2020-01-10");
            Device.Type("et_CitizenNo", citizenNo);
            Device.Type("et_name_n", "Hari Gurung");
            Device.Type("et_nominee_relationship", "Husband");
            Device.Select("PermDistrict", 1);
        }

        [Fact]
        public void MemberIsSavedAndFoundBySearch()
        {
            LocalDistricts();
            Home();
            Tile(9);
            Assert.Equal("KycActivity", TopName);
            // Before filling, the first district's municipality is shown. After FillMember picks
            // district position 1, the spinner lists the second district's municipality.
            Assert.Contains("PermVDC Spinner = Lalitpur Metropolitan City", Screen);
            FillMember("27-01-75-5555");
            Assert.Contains("PermVDC Spinner = Kathmandu Metropolitan City", Screen);
            Device.Click("btnPost");
            Device.Dialog("yes");
            Assert.Contains("Success!!", Screen);
            // The new member id is looked up on the server and reused for the search below.
            var id = Convert.ToString(ServerScalar("SELECT Mem_Id FROM Member WHERE citizenno = '27-01-75-5555' AND firstname = 'Sarita'"));
            Assert.NotEmpty(id);
            Device.Dialog("ok");
            // a later save that fails (the office out of reach) is not shown as the earlier success
            OfficeOutOfReach();
            Device.Click("btnPost");
            Device.Dialog("yes");
            Assert.DoesNotContain("Success!!", Screen);
            Device.Dialog("ok");

            // Back lands on SUBACTIVITY, and Home then logs in again before the search.
            Device.Back();
            Assert.Equal("SUBACTIVITY", TopName);
            Home();
            Tile(9);
            // Searching by id must fill the form back from the saved member.
            Device.Type("et_memid", id);
            Device.Click("search");
            Assert.Equal("Sarita", Device.Find<Android.Widget.EditText>("et_FirstName").Text);
            Assert.Equal("27-01-75-5555", Device.Find<Android.Widget.EditText>("et_CitizenNo").Text);
            Assert.Equal("Husband", Device.Find<Android.Widget.EditText>("et_nominee_relationship").Text);
        }

        [Fact]
        public void MemberIsSavedOfflineWithItsOccupation()
        {
            LocalDistricts();
            Home();
            SetOffline();
            Tile(9);
            FillMember("27-01-75-6666");
            // The occupation at position 2 is stored in the offline table as its text.
            Device.Select("et_spinner_Occupation", 2);
            Device.Click("btnPost");
            Device.Dialog("yes");
            Assert.Equal("Small Trade", LocalScalar("SELECT et_spinner_Occupation1 FROM MemberAccountoffline WHERE etcitizenno = '27-01-75-6666'"));
        }

        [Fact]
        public void MemberWithoutCitizenNumberIsRefused()
        {
            LocalDistricts();
            Home();
            Tile(9);
            FillMember("");
            Device.Click("btnPost");
            // No confirmation dialog opens. The citizen field shows an error instead, and nothing
            // reaches the server.
            Assert.Null(Device.OpenDialog);
            Assert.NotNull(Device.Find<Android.Widget.EditText>("et_CitizenNo").Error);
            Assert.Equal(0L, ServerScalar("SELECT COUNT(*) FROM Member WHERE firstname = 'Sarita'"));
        }
    
        [Fact]
        public void PhotoIsTakenShownAndStored()
        {
            Home();
            Device.Menu("Camera");
            Assert.Equal("camera", TopName);
            Device.Click("myButton");
            // The shown bitmap's byte length is kept to compare with the uploaded photo.
            var shown = Device.Find<Android.Widget.ImageView>("imageView1").Bitmap;
            Assert.NotNull(shown);
            Device.Back();
            Device.Menu("PhotoUpload");
            Device.Idle();
            // The newest Photo row must have the same length as the picture shown.
            Assert.Equal(Convert.ToInt64(shown.Data.Length), ServerScalar("SELECT length(Data) FROM Photo ORDER BY Photo_Id DESC LIMIT 1"));
        }
    
        [Fact]
        public void MeetingIsSavedWithAttendance()
        {
            SyncAllToLogin();
            Home();
            Tile(11);
            Assert.Equal("MeetingDetailsActivity", TopName);
            // After the sync, the next meeting number proposed for the first center is 2.
            Assert.Equal("2", Device.Find<Android.Widget.EditText>("etMeetingNo").Text);
            // Meetings are counted before the save, so exactly one new meeting is expected.
            long meetings = (long)ServerScalar("SELECT COUNT(*) FROM Meeting");
            // Member 0 is marked present and member 1 absent, so the attendance read back in
            // member id order is P,A.
            Device.Item("gvAbplsd", 0);
            Device.Click("btn_p");
            Device.Dialog("Okay");
            Device.Item("gvAbplsd", 1);
            Device.Click("btn_a");
            Device.Dialog("Okay");
            Device.Type("etEvaluationNo", "3");
            Device.Type("etSupervisedBy", "Branch Manager");
            Device.Click("btnPost");
            Device.Idle();
            Assert.Contains("toast: Meeting Details Saved Successfully", Screen);
            Assert.Equal(meetings + 1, ServerScalar("SELECT COUNT(*) FROM Meeting"));
            Assert.Equal("P,A", ServerScalar("SELECT group_concat(Att) FROM (SELECT a.Att FROM Attendance a JOIN Meeting m USING (Meeting_Id) WHERE m.Center_Id = 1 AND m.MeetingNo = 2 AND m.EvaluationNo = '3' AND m.MeetingDate = '2083/08/27' ORDER BY a.Mem_Id)"));
            // The save also keeps local copies: the attendance by member, and center 1's meeting
            // place.
            Assert.Equal("Maya Devi Karki", LocalScalar("SELECT Name FROM TBL_OFFLINE_Attendence_SAVED WHERE MemberId = '1002'"));
            Assert.Equal("Bhairab Temple Hall", LocalScalar("SELECT MEETINGPLACE FROM TBL_OFFLINE_MEETINGDETAILS WHERE CENTERID = 1"));

            // The second center's meeting carries its own attendance only.
            Device.Select("spinnerCenter", 1);
            // Only one member is marked here, and the server must hold only that member's row for
            // the new meeting.
            Device.Item("gvAbplsd", 0);
            Device.Click("btn_p");
            Device.Dialog("Okay");
            Device.Type("etEvaluationNo", "7");
            Device.Click("btnPost");
            Device.Idle();
            Assert.Equal("1005 P", ServerScalar("SELECT group_concat(a.Mem_Id || ' ' || a.Att) FROM Attendance a JOIN Meeting m USING (Meeting_Id) WHERE m.Center_Id = 2 AND m.EvaluationNo = '7'"));
        }
    }
}
