/*
 * Runs the member registration screen, where a member's details and a nominee are entered or
 * updated. OnCreate binds the views, fills the district, center and group spinners, and wires two
 * buttons. The search button loads an existing member through the service and switches the save
 * mode from 'I' to 'U'. The post button checks a few fields, asks for confirmation, then either
 * sends every field to service.SaveMemberDetails or, when the IsOffline preference is non-zero,
 * writes a row to the MemberAccountoffline table in MFMOBILE.db. Spinner handlers copy the chosen
 * text into string fields that only the offline insert reads; the online call reads the spinners
 * directly.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SelneNex.Classes;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    /// <summary>
    /// Registers the screen with Android under this label and icon and locks it to portrait, so it
    /// is never rebuilt by rotation.
    /// </summary>
    [Activity(Label = "Member Entry", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class KycActivity : Activity
    {
        /// <summary>
        /// One shared client serves every remote call here: the member and nominee lookups, center,
        /// group and VDC lists, and the online save.
        /// </summary>
        private readonly Service1 service = new Service1();
        /// <summary>
        /// Selection positions written by the item-selected handlers. _itemPositionDISTRICT is
        /// written by both the temporary and permanent district handlers, so it holds whichever of
        /// the two changed last.
        /// </summary>
        private int ItemPositionCenter = 0;
        private int _itemPositionDISTRICT = 0;
        private int _itemPositionVDC = 0;
        private int _itemPositionGroup = 0;
        /// <summary>
        /// Each et_spinner_… string holds the display text of the latest selection reported by its
        /// handler. It starts empty, so the offline insert stores "" for any spinner whose handler
        /// has not fired.
        /// </summary>
        private string et_spinner_Occupation1 = "";
        private string et_spinner_Gender1 = "";
        private string et_spinner_relision1 = "";
        private string et_spinner_ethicgroup1 = "";
        /// <summary>
        /// Written by spinnerVDC_ItemSelected. The offline insert places this value in two
        /// positions of its column list.
        /// </summary>
        private string et_spinner_palika1 = "";
        private string et_spinner_TPalika1 = "";
        private string et_spinner_title1 = "";
        private string et_spinner_communitytype1 = "";
        /// <summary>
        /// Permanent district text, written by spinnerDISTRICT_t_ItemSelected when PermDistrict
        /// changes; the offline insert stores it twice.
        /// </summary>
        private string et_spinner_Pdist1 = "";

        /// <summary>
        /// Temporary district text, written by spinnerDISTRICT_ItemSelected when tempDistrict
        /// changes.
        /// </summary>
        private string et_spinner_Tdist1 = "";

        /// <summary>
        /// Temporary ward text, written by et_spinner_Tward from the et_spinner_Tward spinner,
        /// which is the same view as TempWard.
        /// </summary>
        private string et_spinner_Tward1 = "";

        /// <summary>
        /// Permanent ward text, written only by et_spinner_Pward.
        /// </summary>
        private string et_spinner_pward1 = "";

        /// <summary>
        /// Text of the issuePlace district spinner, written by spinnerDISTRICT_city_ItemSelected
        /// and stored by the offline insert as et_citizen_placeq.
        /// </summary>
        private string et_citizen_placeq = "";
        /// <summary>
        /// Builds the whole screen. Most state lives in locals such as value, subgrp, msg and the
        /// views, which the search and post lambdas capture and share for the activity's lifetime.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);
            // The layout must be inflated before any FindViewById call below, or every lookup
            // returns null.
            SetContentView(Resource.Layout.AddmemberLayout);
            // Red marker passed to SetError when the citizen number field is empty on post.
            var icon = this.Resources.GetDrawable(Resource.Drawable.exclamation);
            // Search panel; the search click hides it whether or not the lookup succeeds.
            var layout_search = FindViewById<LinearLayout>(Resource.Id.LayoutSearch);

            var et_memid = FindViewById<EditText>(Resource.Id.et_memid);

           var searchbyname = FindViewById<TextView>(Resource.Id.searchbyname);

            var search = FindViewById<TextView>(Resource.Id.search);

            var MarriageRegNo = FindViewById<EditText>(Resource.Id.MarriageRegNo);

            var MarriageRegDate = FindViewById<EditText>(Resource.Id.MarriageRegDate);

            var MarriageRegVDC = FindViewById<EditText>(Resource.Id.MarriageRegVDC);

            var Religion = FindViewById<Spinner>(Resource.Id.et_spinner_relision);

            var VoterId = FindViewById<EditText>(Resource.Id.VoterId);

            var PovertyIndex = FindViewById<EditText>(Resource.Id.PovertyIndex);

            var NoOfFamilyMembers = FindViewById<EditText>(Resource.Id.NoOfFamilyMembers);

            var VoterRegDate = FindViewById<EditText>(Resource.Id.VoterRegDate);

            var titleaddress = FindViewById<EditText>(Resource.Id.titleaddress);

            var subcategory = FindViewById<EditText>(Resource.Id.subcategory);

            var HusbandCitizenshipNumber = FindViewById<EditText>(Resource.Id.HusbandCitizenshipNumber);

            var HusbandCitizenDate = FindViewById<EditText>(Resource.Id.HusbandCitizenDate);

            var HusbandCitizenDistrict = FindViewById<EditText>(Resource.Id.HusbandCitizenDistrict);

            var PermLoacality = FindViewById<EditText>(Resource.Id.PermLoacality);

            var Category = FindViewById<Spinner>(Resource.Id.et_spinner_grptype);

            var Email = FindViewById<EditText>(Resource.Id.Email);

            var issuePlace = FindViewById<Spinner>(Resource.Id.issuePlace);

            var date = FindViewById<EditText>(Resource.Id.date);

            // issuePlace2 and date2 look up the same ids as issuePlace and date, so they refer to
            // the very same views.
            var issuePlace2 = FindViewById<Spinner>(Resource.Id.issuePlace);

            var date2 = FindViewById<EditText>(Resource.Id.date);

            var occupation = FindViewById<Spinner>(Resource.Id.et_spinner_Occupation);

            var tempDistrict = FindViewById<Spinner>(Resource.Id.tempDistrict);

            var tempVDC = FindViewById<Spinner>(Resource.Id.tempVDC);

            var TempWard = FindViewById<Spinner>(Resource.Id.et_spinner_Tward);

            // Starts empty and is set to the found member's mem_id by a successful search; the
            // online save passes it as one of its arguments.
            string subgrp = "";

            var PermDistrict = FindViewById<Spinner>(Resource.Id.PermDistrict);

            var PermVDC = FindViewById<Spinner>(Resource.Id.PermVDC);

            var PermWardNo = FindViewById<EditText>(Resource.Id.PermWardNo);

            String autoEthics = "Nepali";


            var et_mobileNo = FindViewById<EditText>(Resource.Id.et_mobileNo);
            var et_BirthDate = FindViewById<EditText>(Resource.Id.et_BirthDate);
            var et_CitizenNo = FindViewById<EditText>(Resource.Id.et_CitizenNo);
            // The field named et_HusbandName is the et_Father view, and search fills it from the
            // member's fathername column.
            var et_HusbandName = FindViewById<EditText>(Resource.Id.et_Father);
            var et_GrandFather = FindViewById<EditText>(Resource.Id.et_Grand_Father);
            var et_FirstName = FindViewById<EditText>(Resource.Id.et_FirstName);
            var et_MiddleName = FindViewById<EditText>(Resource.Id.et_MiddleName);
            var et_LastName = FindViewById<EditText>(Resource.Id.et_LastName);
            var et_SupposeName = FindViewById<EditText>(Resource.Id.et_SuposeName);

            // Save mode sent as the first argument of SaveMemberDetails. It stays 'I' for a new
            // entry; a matched search sets it to 'U', and nothing below sets it back, so every
            // later online save from this screen sends 'U'.
            char value = 'I';

            var et_nominee_relationship = FindViewById<EditText>(Resource.Id.et_nominee_relationship);
            var et_N_CITIZENNO = FindViewById<EditText>(Resource.Id.et_N_CITIZENNO);
            var et_N_date = FindViewById<EditText>(Resource.Id.et_N_date);
            var et_name_n = FindViewById<EditText>(Resource.Id.et_name_n);
            var et_N_DOB = FindViewById<EditText>(Resource.Id.et_N_DOB);
            var et_N_Place_citiz_N = FindViewById<EditText>(Resource.Id.et_N_Place_citiz_N);
            var et_PermanentAdd_N = FindViewById<EditText>(Resource.Id.et_PermanentAdd_N);

            // Looks up the same view again; titleaddress already refers to it.
            titleaddress = FindViewById<EditText>(Resource.Id.titleaddress);

            // Member lookup. Both the member row and the nominee row must exist before any field
            // is filled.
            search.Click += (sender1, e1) =>
            {
                layout_search.Visibility = ViewStates.Gone;
                // Both lookups use the raw text of et_memid; neither trims nor checks it first.
                DataTable member = service.UpdateMember(et_memid.Text);
                DataTable nominee = service.UpdateMembernominee(et_memid.Text);
                // If either table has no row, only an alert is shown. The form, value and subgrp
                // keep what they held, so an earlier successful search still applies.
                if (member.Rows.Count < 1 || nominee.Rows.Count < 1)
                {
                    Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this)
                        .SetTitle("Member Id is not matched to active member ")
                        .SetPositiveButton("Ok", (senderAlert, args) =>
                        {
                        });
                    alert.Create().Show();
                }
                else
                {
                    // Only the first row of each table is read; any further rows are ignored.
                    value = 'U';
                    subgrp = member.Rows[0]["mem_id"].ToString();
                    et_FirstName.Text = member.Rows[0]["firstname"].ToString();
                    et_MiddleName.Text = member.Rows[0]["middlename"].ToString();
                    et_LastName.Text = member.Rows[0]["lastname"].ToString();
                    et_HusbandName.Text = member.Rows[0]["fathername"].ToString();
                    et_GrandFather.Text = member.Rows[0]["grandFatherName"].ToString();
                    et_SupposeName.Text = member.Rows[0]["spouse"].ToString();
                    et_mobileNo.Text = member.Rows[0]["mobileno"].ToString();
                    et_BirthDate.Text = member.Rows[0]["birthdate"].ToString();
                    et_CitizenNo.Text = member.Rows[0]["citizenno"].ToString();
                    // This date field feeds both the 8-character check on post and the date
                    // argument of the save, so a loaded member's stored text must pass that check
                    // to be saved again.
                    date.Text = member.Rows[0]["date"].ToString();
                    PermWardNo.Text = member.Rows[0]["permwardno"].ToString();
                    PermLoacality.Text = member.Rows[0]["permlocality"].ToString();
                    Email.Text = member.Rows[0]["email"].ToString();
                    subcategory.Text = member.Rows[0]["subcategory"].ToString();
                    HusbandCitizenshipNumber.Text = member.Rows[0]["HusbandCitizenshipNumber"].ToString();
                    HusbandCitizenDate.Text = member.Rows[0]["HusbandCitizenshipnumberissuedDate"].ToString();
                    HusbandCitizenDistrict.Text = member.Rows[0]["HusbandCitizenshipnumberissuedDistrict"].ToString();
                    VoterId.Text = member.Rows[0]["VoterId"].ToString();
                    PovertyIndex.Text = member.Rows[0]["PovertyIndex"].ToString();
                    NoOfFamilyMembers.Text = member.Rows[0]["NoOfFamilyMembers"].ToString();
                    VoterRegDate.Text = member.Rows[0]["VoterRegDate"].ToString();
                    MarriageRegNo.Text = member.Rows[0]["MarriageRegNo"].ToString();
                    MarriageRegDate.Text = member.Rows[0]["MarriageRagDate"].ToString();
                    MarriageRegVDC.Text = member.Rows[0]["MarriageRegVDC"].ToString();
                    et_nominee_relationship.Text = nominee.Rows[0]["nrelation"].ToString();
                    et_N_CITIZENNO.Text = nominee.Rows[0]["ncitizenno"].ToString();
                    // The nominee date box shows the nominee row's createddate column.
                    et_N_date.Text = nominee.Rows[0]["createddate"].ToString();
                    // The three nominee name parts are joined with single spaces. An empty middle
                    // name leaves two spaces, for example "A" + " " + "" + " " + "B" gives "A  B".
                    et_name_n.Text = nominee.Rows[0]["nfirstname"].ToString() + " " + nominee.Rows[0]["nmiddlename"].ToString() + " " + nominee.Rows[0]["nlastname"].ToString();
                    et_N_DOB.Text = nominee.Rows[0]["nbirthdate"].ToString();
                    et_N_Place_citiz_N.Text = nominee.Rows[0]["nissueplace"].ToString();
                    et_PermanentAdd_N.Text = nominee.Rows[0]["nperadress"].ToString();
                    // titleaddress takes the nominee's ntempadress, and the save later sends it in
                    // the address position.
                    titleaddress.Text = nominee.Rows[0]["ntempadress"].ToString();
                }
            };

            var spinnerCenter = FindViewById<Spinner>(Resource.Id.et_spinner_Center);
            var spinnerGroup = FindViewById<Spinner>(Resource.Id.et_spinner_Group);

            // The three district spinners always read the local district table, whatever IsOffline
            // holds. Only the center list switches between the service and the local file.
            try
            {
                this.LoadSpinnerDISTRICT_t(PermDistrict);
                this.LoadSpinnerDISTRICT(tempDistrict);
                this.LoadSpinnerDISTRICT_city(issuePlace);
                this.LoadSpinnerCenter(spinnerCenter);





            }


            catch (Exception e)
            {
                // Each loader catches its own exceptions, so this toast mainly backs them up.
                Toast.MakeText(this, e.ToString(), ToastLength.Long).Show();
            }

            var et_title_center = FindViewById<TextView>(Resource.Id.title_info);
            // Session values come from default shared preferences. A missing key gives 0 or "", so
            // BranchId and UserId of 0 reach the queries and the save unchanged.
            var userData = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            string name = userData.GetString("Name", "");
            int branchId = userData.GetInt("BranchId", 0);
            int userid = userData.GetInt("UserId", 0);
            // 0 selects the service; any other value selects the local MFMOBILE.db path in both
            // loading and saving.
            int isOffline = userData.GetInt("IsOffline", 0);

            var txt_branchName = FindViewById<TextView>(Resource.Id.txt_branchName);
            var txt_date = FindViewById<TextView>(Resource.Id.txt_date);

            et_title_center.Text = "Member Registration";

            string operationDate = userData.GetString("OpDate", "");
            string branchName = userData.GetString("BranchName", "");
            txt_branchName.Text = branchName;
            // OpDate must hold a date Convert.ToDateTime can parse. The "" default throws
            // FormatException here, and no try surrounds this line.
            txt_date.Text = NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(operationDate));

            var layoutNominee = FindViewById<LinearLayout>(Resource.Id.LayoutNominee);
            var LayoutWork = FindViewById<LinearLayout>(Resource.Id.layout_work2);
            var layout_citizen = FindViewById<LinearLayout>(Resource.Id.LayoutCitizen);
            var layoutPermanent = FindViewById<RelativeLayout>(Resource.Id.LayoutPermanent);
            var checkbox = FindViewById<CheckBox>(Resource.Id.checkbox);

            // Never changed afterwards, so every offline row is inserted with ISNEW = 0.
            int isnew = 0;

            var spinneroccupation = FindViewById<Spinner>(Resource.Id.et_spinner_Occupation);
            spinneroccupation = FindViewById<Spinner>(Resource.Id.et_spinner_Occupation);
            // The handler is attached before the adapter, so any selection event raised once items
            // exist already reaches spinner_ItemSelected_occupation.
            spinneroccupation.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_ItemSelected_occupation);
            // Items come from a string-array resource, and the handler stores the item's text, not
            // its position.
            ArrayAdapter occupationadapter = ArrayAdapter.CreateFromResource(this, Resource.Array.et_spinner_Occupation_arrays, Android.Resource.Layout.SimpleSpinnerItem);
            occupationadapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinneroccupation.Adapter = occupationadapter;
            spinneroccupation.SetBackgroundColor(Android.Graphics.Color.LightBlue);




            var spingender = FindViewById<Spinner>(Resource.Id.et_spinner_Gender);
            spingender.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_ItemSelected_gender);
            ArrayAdapter genderadapter = ArrayAdapter.CreateFromResource(this, Resource.Array.et_spinner_gender_arrays, Android.Resource.Layout.SimpleSpinnerItem);
            genderadapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spingender.Adapter = genderadapter;



            var spinrelision = FindViewById<Spinner>(Resource.Id.et_spinner_relision);
            spinrelision.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(et_spinner_relision);
            ArrayAdapter religionadapter = ArrayAdapter.CreateFromResource(this, Resource.Array.et_spinner_relision_arrays, Android.Resource.Layout.SimpleSpinnerItem);
            religionadapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinrelision.Adapter = religionadapter;


            // This is the same view as Category. Its chosen text is sent three times in the online
            // save and is also kept in et_spinner_ethicgroup1.
            var spinethicgroup = FindViewById<Spinner>(Resource.Id.et_spinner_grptype);
            spinethicgroup.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(et_spinner_ethicgroup);
            ArrayAdapter ethicgroupadapter = ArrayAdapter.CreateFromResource(this, Resource.Array.et_spinner_grp_arrays, Android.Resource.Layout.SimpleSpinnerItem);
            ethicgroupadapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinethicgroup.Adapter = ethicgroupadapter;



            //title spinner
            var sptilte = FindViewById<Spinner>(Resource.Id.titleaddress2);
            sptilte.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(et_spinner_title);
            ArrayAdapter spntitle = ArrayAdapter.CreateFromResource(this, Resource.Array.title_arrays, Android.Resource.Layout.SimpleSpinnerItem);
            spntitle.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            sptilte.Adapter = spntitle;

            // sptilte2 is the same view as sptilte. A second copy of et_spinner_title is attached
            // and the adapter is replaced, so each title selection runs the handler twice with the
            // same result.
            var sptilte2 = FindViewById<Spinner>(Resource.Id.titleaddress2);
            sptilte2.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(et_spinner_title);
            ArrayAdapter spntitle2 = ArrayAdapter.CreateFromResource(this, Resource.Array.title_arrays, Android.Resource.Layout.SimpleSpinnerItem);
            spntitle2.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            sptilte2.Adapter = spntitle2;


            // The same view as TempWard. Its ward text reaches the online call through
            // TempWard.SelectedItem and the offline insert through et_spinner_Tward1.
            var spinnerTWard = FindViewById<Spinner>(Resource.Id.et_spinner_Tward);
            spinnerTWard.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(et_spinner_Tward);
            ArrayAdapter Twardadapter = ArrayAdapter.CreateFromResource(this, Resource.Array.et_spinner_ward_arrays, Android.Resource.Layout.SimpleSpinnerItem);
            Twardadapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinnerTWard.Adapter = Twardadapter;

            // The first group load uses whatever center is selected right after LoadSpinnerCenter.
            // A later center change reloads groups through spinnerCenter_ItemSelected.
            // LoadSpinnerGroup has no catch, so a failure here ends OnCreate.
            LoadSpinnerGroup(spinnerGroup, branchId, spinnerCenter.SelectedItemId);

            var back = FindViewById<TextView>(Resource.Id.back);
            // Declared outside the save handler and emptied at each save, so a message from an
            // earlier save does not carry over to the next one.
            string msg = "";
            // Back returns to SUBACTIVITY, as the hardware back key does.
            back.Click += Back_Click;

            var btn = FindViewById<Button>(Resource.Id.btnPost);

            // Declared outside the post lambda, which assigns them on every click.
            string permanentAdd;
            string TempAddress;
            string tempAdd;

            // Post handler: builds the address strings, checks input, then shows a yes/no dialog
            // that holds the real save.
            btn.Click += (sender1, e1) =>
            {


                // SelectedItem is null on an empty spinner, so an empty district, VDC or ward list
                // makes ToString throw here. Example: district "D", VDC "V" and ward "3" give
                // tempAdd "D,V,3".
                permanentAdd = PermDistrict.SelectedItem.ToString() + "," + PermVDC.SelectedItem.ToString();
                    TempAddress = tempDistrict.SelectedItem.ToString() + "," + tempVDC.SelectedItem.ToString() + "," + TempWard.SelectedItem.ToString();
              tempAdd = TempAddress;

                // An empty citizen number only marks the field with an error and the marker icon;
                // nothing is saved.
                if (et_CitizenNo.Text.Length == 0)
                {
                    et_CitizenNo.SetError("Meeting No is required!", icon);

                }
                  else if (et_CitizenNo.Text.Length == 0 || et_BirthDate.Text.Length < 8 || date.Text.Length < 8)
                {
                    Toast.MakeText(this, "Please Fill All The Field Properly Before Post",
ToastLength.Long).Show();
                }
                else
                {
                    // Nothing is written until "yes" is tapped; "No" closes the dialog and leaves
                    // the form untouched.
                    AlertDialog.Builder alert = new AlertDialog.Builder(this)
                        .SetTitle("Save")
                        .SetMessage("Are you sure you want to save?")
                        .SetPositiveButton("yes", (senderAlert, args) =>
                        {
                            try
                            {
                                // msg is reset here so that the outcome of the previous save
                                // cannot decide which dialog this save shows.
                                msg = "";
                                try
                                {
                                    if (isOffline == 0)
                                    {
                                        // Arguments are positional, so their order must follow
                                        // SaveMemberDetails exactly. Center and group go as the
                                        // spinners' SelectedItemId. The returned text becomes msg
                                        // and later chooses between the success and warning
                                        // dialogs.
                                        msg = service.SaveMemberDetails(value, true, branchId.ToString(), et_FirstName.Text, et_MiddleName.Text, et_LastName.Text, et_mobileNo.Text,
                                            spinnerCenter.SelectedItemId.ToString(), spinnerGroup.SelectedItemId.ToString(), et_CitizenNo.Text, Category.SelectedItem.ToString(), "4",
                                            et_name_n.Text, et_nominee_relationship.Text, et_N_DOB.Text, et_N_CITIZENNO.Text, et_N_Place_citiz_N.Text, date.Text,
                                            et_HusbandName.Text, et_GrandFather.Text, titleaddress.Text, et_PermanentAdd_N.Text, et_SupposeName.Text, et_PermanentAdd_N.Text,
                                            tempAdd, et_mobileNo.Text, et_BirthDate.Text, PermDistrict.SelectedItem.ToString(), occupation.SelectedItem.ToString(), "2",
                                            PermVDC.SelectedItem.ToString(), tempVDC.SelectedItem.ToString(), PermLoacality.Text, PermWardNo.Text, Category.SelectedItem.ToString(), subgrp,
                                            issuePlace.SelectedItem.ToString(), Email.Text, "1", branchId.ToString(), branchName, Category.SelectedItem.ToString(),
                                            HusbandCitizenshipNumber.Text, HusbandCitizenDate.Text, HusbandCitizenDistrict.Text, VoterId.Text, VoterRegDate.Text,
                                            PovertyIndex.Text, NoOfFamilyMembers.Text, "0", PermDistrict.SelectedItem.ToString(), "", MarriageRegNo.Text,
                                            MarriageRegDate.Text, MarriageRegVDC.Text, tempDistrict.SelectedItem.ToString(), TempWard.SelectedItem.ToString(),
                                            Religion.SelectedItem.ToString(), "0", userid.ToString());
                                    }
                                    else
                                    {
                                        // Stays "" unless a catch below records a message, and
                                        // only "" leads to the success text.
                                        string error = "";
                                        // This is the same file in the Personal folder that all
                                        // the offline loaders read.
                                        string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                                        string path = Path.Combine(folderPath, "MFMOBILE.db");
                                        var databasePath = String.Format("Data Source={0};Version=3;", path);
                                        try
                                        {
                                            using (var conn = new SqliteConnection(databasePath))
                                            {
                                                conn.OpenAsync();

                                                using (var command = conn.CreateCommand())
                                                {
                                                    // CREATE TABLE runs on every offline save. Any
                                                    // exception it throws is caught by the catch below,
                                                    // so the delete-and-insert step still runs.
                                                    command.CommandText = "CREATE TABLE MemberAccountoffline (ID INTEGER PRIMARY KEY AUTOINCREMENT,ISNEW BIT,branchId ntext,firstNAME ntext,middlename ntext,lastname ntext,spinnerCenter ntext, GROUPID ntext,etcitizenno ntext, et_spinner_relision1 ntext,et_spinner_title1 ntext, et_name_n ntext,Relationship ntext, et_N_DOB ntext,et_N_CITIZENNO ntext, et_N_Place_citiz_N ntext,opDate ntext, et_Husband ntext,et_Grand_Father ntext, et_T_Adderss ntext,et_PermanentAdd_N ntext, et_SuposeName ntext, etContactNo ntext, et_Dob ntext, et_spinner_Occupation1 ntext,et_spinner_Gender1 ntext, et_spinner_palika1 ntext, et_spinner_pward1 ntext, et_spinner_communitytype1 ntext,et_SubGroup ntext, et_citizen_placeq ntext,et_Email ntext,branchName ntext, et_EthSubGroup ntext,et_M_CitizenNo ntext, et_M_DateIssued ntext,et_M_District ntext, et_VoterId ntext,et_VoterRegDate ntext, et_provertyIndex ntext,et_No_of_family ntext, et_spinner_Pdist1 ntext,et_Locality ntext, et_M_RegdNo ntext,et_M_DateRegd ntext, et_M_vdc ntext,et_spinner_Tdist1 ntext, et_spinner_Tward1 ntext, userid ntext)";
                                                    command.CommandType = CommandType.Text;
                                                    command.ExecuteNonQueryAsync();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // If the insert step also fails, its message replaces
                                            // this one in error.
                                            error = string.Format("Failed to create table in database - reason = {0}", ex.Message);
                                        }
                                        // The row for this citizen number is deleted before the
                                        // insert, so re-saving the same number replaces the
                                        // earlier row instead of adding a second one.
                                        try
                                        {
                                            using (var conn = new SqliteConnection(databasePath))
                                            {
                                                conn.OpenAsync();

                                                using (var command = conn.CreateCommand())
                                                {
                                                    command.CommandText = "DELETE FROM MemberAccountoffline WHERE etcitizenno=@etcitizenno";
                                                    command.Parameters.Add(new SqliteParameter("@etcitizenno") { Value = et_CitizenNo.Text });
                                                    command.CommandType = CommandType.Text;
                                                    command.ExecuteNonQueryAsync();

                                                    // Array order must match the column list in the
                                                    // INSERT text, because values[i] is bound as @p i
                                                    // and both lists pair up only by position.
                                                    object[] values =
                                                    {
                                                        isnew, branchId.ToString(), et_FirstName.Text, et_MiddleName.Text, et_LastName.Text,
                                                        spinnerCenter.SelectedItemId.ToString(), spinnerGroup.SelectedItemId.ToString(), et_CitizenNo.Text,
                                                        et_spinner_relision1, et_spinner_title1, et_name_n.Text, et_nominee_relationship.Text, et_N_DOB.Text,
                                                        et_N_CITIZENNO.Text, et_N_Place_citiz_N.Text, date.Text, et_HusbandName.Text, et_GrandFather.Text,
                                                        tempAdd, et_PermanentAdd_N.Text, et_SupposeName.Text, et_PermanentAdd_N.Text, tempAdd,
                                                        et_mobileNo.Text, et_BirthDate.Text, et_spinner_Pdist1, et_spinner_Occupation1,
                                                        et_spinner_Gender1, et_spinner_palika1, et_spinner_palika1, PermLoacality.Text, et_spinner_pward1,
                                                        et_spinner_communitytype1, subcategory.Text, et_citizen_placeq, Email.Text, branchId.ToString(),
                                                        branchName, subcategory.Text, HusbandCitizenshipNumber.Text, HusbandCitizenDate.Text,
                                                        HusbandCitizenDistrict.Text, VoterId.Text, VoterRegDate.Text, PovertyIndex.Text,
                                                        NoOfFamilyMembers.Text, et_spinner_Pdist1, PermLoacality.Text, MarriageRegNo.Text,
                                                        MarriageRegDate.Text, MarriageRegVDC.Text, et_spinner_Tdist1, et_spinner_Tward1,
                                                        et_spinner_relision1, userid.ToString()
                                                    };
                                                    // Removes the @etcitizenno parameter left by the
                                                    // DELETE before the @p0… parameters are bound on
                                                    // this same command.
                                                    command.Parameters.Clear();
                                                    // Binds each value to a numbered name. For example,
                                                    // values[0] (isnew) becomes @p0 and fills ISNEW, and
                                                    // values[1] becomes @p1 and fills branchId.
                                                    for (int i = 0; i < values.Length; i++)
                                                    {
                                                        command.Parameters.Add(new SqliteParameter("@p" + i) { Value = values[i] });
                                                    }
                                                    // The VALUES placeholders are built from the same
                                                    // array, so there are always exactly as many
                                                    // placeholders as bound parameters. Only the column
                                                    // list must be kept in step by hand.
                                                    command.CommandText = "INSERT INTO MemberAccountoffline (ISNEW,branchId,FirstNAME,middlename,lastname,spinnerCenter,GROUPID,etcitizenno,et_spinner_relision1,et_spinner_title1,et_name_n,Relationship,et_N_DOB,et_N_CITIZENNO,et_N_Place_citiz_N,opDate,et_Husband,et_Grand_Father,et_T_Adderss,et_PermanentAdd_N,et_SuposeName,et_PermanentAdd_N,et_T_Adderss,etContactNo,et_Dob,et_spinner_Pdist1,et_spinner_Occupation1,et_spinner_Gender1,et_spinner_palika1,et_spinner_palika1,et_Locality,et_spinner_pward1,et_spinner_communitytype1,et_SubGroup,et_citizen_placeq,et_Email,branchId,branchName,et_EthSubGroup,et_M_CitizenNo,et_M_DateIssued,et_M_District,et_VoterId,et_VoterRegDate,et_provertyIndex,et_No_of_family,et_spinner_Pdist1,et_Locality,et_M_RegdNo,et_M_DateRegd,et_M_vdc,et_spinner_Tdist1,et_spinner_Tward1,et_spinner_relision1,userid )  VALUES("
                                                        + string.Join(",", values.Select((v, index) => "@p" + index)) + ")";
                                                    command.CommandType = CommandType.Text;
                                                    command.ExecuteNonQueryAsync();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            error = string.Format("Failed to insert into the database - reason = {0}", ex.Message);
                                        }
                                        // Only an offline save with no recorded error sets the
                                        // success text; otherwise msg stays empty.
                                        if (error == "")
                                        {
                                            msg = "Record Inserted Successfully";
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure in either path shows the exception text. msg keeps
                                    // whatever it held, usually "", so the warning dialog follows.
                                    Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                                }

                                // Exact string comparison. Any other service reply, or an empty
                                // msg, goes to the warning dialog, which shows that text as its
                                // message.
                                if (msg == "Record Inserted Successfully")
                                {
                                    AlertDialog.Builder success = new AlertDialog.Builder(this);
                                    AlertDialog successDialog = success.Create();
                                    successDialog.SetTitle("Success!!");
                                    successDialog.SetMessage(msg);
                                    // The OK button runs SuccessOk_Click.
                                    successDialog.SetButton("ok", new EventHandler<DialogClickEventArgs>(SuccessOk_Click));
                                    successDialog.Show();
                                }
                                else
                                {
                                    AlertDialog.Builder warning = new AlertDialog.Builder(this);
                                    AlertDialog alertDialog = warning.Create();
                                    alertDialog.SetTitle("Warning!!");
                                    alertDialog.SetMessage(msg);
                                    // OK only hides the warning, so the user stays on the form and
                                    // can correct it and post again.
                                    alertDialog.SetButton("ok", (s, ev) =>
                                    {
                                        alertDialog.Hide();
                                    });
                                    alertDialog.Show();
                                }
                            }
                            catch (Exception ex2)
                            {
                                // The last catch, for failures while building or showing the
                                // result dialogs.
                                Toast.MakeText(this, ex2.ToString(), ToastLength.Long).Show();
                            }
                        })
                        .SetNegativeButton("No", (senderAlert, args) =>
                        {
                        });
                    // Shows the confirmation; the save lambda above runs only from its "yes"
                    // button.
                    alert.Create().Show();
                }
            };
        }


        /// <summary>
        /// Fills the center spinner from the service when online or from the local file when
        /// offline, then attaches the handler that reloads groups. Every exception is swallowed,
        /// leaving the spinner without an adapter. For example, an empty OpDate throws while the
        /// service arguments are built in online mode.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                var userData = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = userData.GetInt("BranchId", 0);
                int isOffline = userData.GetInt("IsOffline", 0);
                string operationDate = userData.GetString("OpDate", "");
                int userid = userData.GetInt("UserId", 0);

                EditText txt_clientCode = FindViewById<EditText>(Resource.Id.txt_clientCode);

                List<Center> centers = new List<Center>();
                if (isOffline == 0)
                {
                    // The operation date is parsed and passed through
                    // NepaliEnglishConverter.ConvertEToN before it reaches the service.
                    centers = service.GetCenters(branchId, true, userid, true, NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(operationDate))).ToList();
                }
                else
                {
                    // Local centers are filtered only by branch.
                    centers = GetCentersOffline(branchId);
                }


                // Names and ids are built as parallel lists from the same sequence, so index i of
                // store and index i of values describe the same center.
                List<string> store = centers.Select((Center center) => center.CenterName).ToList();
                List<int> values = centers.Select((Center center) => center.CenterId).ToList();

                var adapter = new Classes.SpinnerAdapter(this, store.ToList(), values.ToList());

                spinnerCenter.Adapter = adapter;

                // The handler is attached after the adapter is set.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads centers of one branch from TBL_OFFLINE_CENTER, mapping CENTERID to CenterId and
        /// CENTERCODE to CenterName. A missing file or a failed query only shows a toast and yields
        /// an empty list. A row that cannot convert to int throws, and the outer catch passes it on
        /// to the caller.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {
            try
            {
                DataTable ds1 = new DataTable();

                string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = Path.Combine(folderPath, "MFMOBILE.db");
                // Shows a toast when the file is absent but does not return; the query below still
                // runs.
                if (!System.IO.File.Exists(path))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                var databasePath = String.Format("Data Source={0};Version=3;", path);

                try
                {

                    using (var conn = new SqliteConnection(databasePath))
                    {
                        conn.OpenAsync();

                        using (var command = conn.CreateCommand())
                        {
                            command.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID"; ;
                            // The branch id is bound as VarNumeric with size 50.
                            var param = new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50) { Value = branchId };
                            command.Parameters.Add(param);
                            command.CommandType = CommandType.Text;

                            // Create Adapter to populate using DataSet
                            var adapter = new SqliteDataAdapter(command);

                            // Fill opens and reads through the command's connection, and all
                            // returned rows go into ds1.
                            adapter.Fill(ds1);

                            conn.Close();
                        }
                    }
                }
                catch (Exception error)
                {
                    Toast.MakeText(this, error.Message, ToastLength.Long).Show();
                }

                var model = new List<Center>();
                foreach (DataRow dr in ds1.Rows)
                {
                    var newRow = new Center
                    {
                        CenterId = Convert.ToInt32(dr["CENTERID"]),
                        CenterName = Convert.ToString(dr["CENTERCODE"])
                    };

                    model.Add(newRow);

                }
                return model;
            }

            catch (Exception ex)
            {
                throw ex;
            }

            finally
            {
            }
        }

        /// <summary>
        /// Returns groups for a center from two tables joined by UNION ALL, so a group present in
        /// both appears twice. The first SELECT returns groupcode as GROUPID, so those codes must
        /// parse as int or Convert.ToInt32 throws, and the catch passes that on to the caller.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {
            try
            {
                DataTable ds1 = new DataTable();

                string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = Path.Combine(folderPath, "MFMOBILE.db");
                if (!System.IO.File.Exists(path))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                var databasePath = String.Format("Data Source={0};Version=3;", path);

                try
                {

                    using (var conn = new SqliteConnection(databasePath))
                    {
                        conn.OpenAsync();

                        using (var command = conn.CreateCommand())
                        {
                            command.CommandText = "SELECT groupcode as GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP_NEW WHERE CENTERID=@CENTERID union all " +
                                " SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";
                            // One named parameter serves both @CENTERID references in the union.
                            var param = new SqliteParameter("@CENTERID", DbType.Int32) { Value = centerId };
                            command.Parameters.Add(param);
                            command.CommandType = CommandType.Text;

                            // Create Adapter to populate using DataSet
                            var adapter = new SqliteDataAdapter(command);

                            adapter.Fill(ds1);

                            conn.Close();
                        }
                    }
                }
                catch (Exception error)
                {
                    Toast.MakeText(this, error.Message, ToastLength.Long).Show();
                }

                var model = new List<Group>();
                foreach (DataRow dr in ds1.Rows)
                {
                    var newRow = new Group
                    {
                        GroupId = Convert.ToInt32(dr["GROUPID"]),
                        GroupName = Convert.ToString(dr["GROUPCODE"])
                    };

                    model.Add(newRow);

                }
                return model;
            }

            catch (Exception ex)
            {
                throw ex;
            }

            finally
            {
            }
        }

        /// <summary>
        /// Chooses the service or the local tables by IsOffline, and sets group names with their
        /// ids on the spinner. It has no catch, so any failure reaches the caller, which is
        /// OnCreate or spinnerCenter_ItemSelected.
        /// </summary>
        private void LoadSpinnerGroup(Spinner spinnerGroup, int branchId, long centerId)
        {
            var userData = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = userData.GetInt("IsOffline", 0);
            List<Group> groups = new List<Group>();
            if (isOffline == 0)
            {
                groups = service.GetGroups(branchId, true, centerId, true).ToList();
            }
            else
            {
                groups = GetGroupsOffline(centerId);
            }


            List<string> store = groups.Select((Group group) => group.GroupName).ToList();
            List<int> values = groups.Select((Group group) => group.GroupId).ToList();

            var adapter = new Classes.SpinnerAdapter(this, store.ToList(), values.ToList());

            spinnerGroup.Adapter = adapter;

            // Assigns the same adapter object a second time.
            spinnerGroup.Adapter = adapter;
        }

        /// <summary>
        /// Overload that fills a spinner from service.GetVDC using the district text, reusing Group
        /// for name and id. Errors show as a toast.
        /// </summary>
        private void LoadSpinnerVDC(Spinner spinnervdc, string district)
        {
            try
            {
                var vdcs = service.GetVDC(district);
                List<string> store = vdcs.Select((Group vdc) => vdc.GroupName).ToList();
                List<int> values = vdcs.Select((Group vdc) => vdc.GroupId).ToList();

                var adapter = new Classes.SpinnerAdapter(this, store.ToList(), values.ToList());

                spinnervdc.Adapter = adapter;
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }

        }


        /// <summary>
        /// Runs when a center is chosen: reloads the group spinner for that center and records the
        /// position.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            var userData = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            // OpDate is parsed here as well, so an unparseable value throws before the groups
            // reload.
            var operationDate = Convert.ToDateTime(userData.GetString("OpDate", ""));

            var spinnerGroup = FindViewById<Spinner>(Resource.Id.et_spinner_Group);
            int _branchId = userData.GetInt("BranchId", 0);
            var spinner = (Spinner)sender;
            // GetItemIdAtPosition gives the adapter's id for the chosen row, and that id is passed
            // on as centerId.
            LoadSpinnerGroup(spinnerGroup, _branchId, spinner.GetItemIdAtPosition(e.Position));

            ItemPositionCenter = e.Position;

        }
        /// <summary>
        /// Records the group position and shows a dialog when position 0 is selected.
        /// </summary>
        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroup = e.Position;
            if (_itemPositionGroup == 0)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);


                AlertDialog alertDialog = alert.Create();
                alertDialog.SetTitle("Success!!");
                alertDialog.SetMessage("Please enter");
                alertDialog.SetButton("ok", (s, ev) =>
                {

                });
                alertDialog.Show();
            }
        }

        //spinner ocuupation
        private void spinner_ItemSelected_occupation(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            // Saved for the offline insert, as the gender is.
            et_spinner_Occupation1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }

        //spinner gender
        void spinner_ItemSelected_gender(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_Gender1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }


        //spinner religion
        void et_spinner_relision(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_relision1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }


        /// <summary>
        /// Stores the permanent ward text.
        /// </summary>
        void et_spinner_Pward(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_pward1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }

        /// <summary>
        /// Stores the temporary ward text read by the offline insert.
        /// </summary>
        public void et_spinner_Tward(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_Tward1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }

        /// <summary>
        /// Stores the temporary district text, the same field spinnerDISTRICT_ItemSelected writes.
        /// </summary>
        void et_spinner_Tdist(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_Tdist1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }

        /// <summary>
        /// Stores the selected text in et_spinner_communitytype1, which the offline insert saves.
        /// </summary>
        void et_spinner_communitytype(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_communitytype1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }


        /// <summary>
        /// Stores the title text; since two subscriptions exist on the same view, it runs twice per
        /// selection.
        /// </summary>
        void et_spinner_title(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_title1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }


        /// <summary>
        /// Writes et_spinner_Gender1, the same field the gender handler sets, so whichever of the
        /// two runs last decides the stored value.
        /// </summary>
        void et_spinner_Ppalika(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_Gender1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }


        /// <summary>
        /// Stores the selected text in et_spinner_TPalika1.
        /// </summary>
        void et_spinner_TPalika(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_TPalika1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }


        /// <summary>
        /// Stores the text of the et_spinner_grptype selection.
        /// </summary>
        void et_spinner_ethicgroup(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Spinner)sender;
            et_spinner_ethicgroup1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }

        /// <summary>
        /// Hardware back opens SUBACTIVITY and finishes this activity, so unsaved entries are lost.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(SUBACTIVITY));

            this.StartActivity(intent);
            this.Finish();

        }

        /// <summary>
        /// Serializes an object with BinaryFormatter and returns the bytes, or null for null input.
        /// The object's type must be serializable, or Serialize throws.
        /// </summary>
        public byte[] ObjectToByteArray(Object obj)
        {
            if (obj == null)
                return null;

            var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            var ms = new MemoryStream();
            bf.Serialize(ms, obj);

            return ms.ToArray();
        }


        /// <summary>
        /// Fills the temporary district spinner from the local district table and subscribes the
        /// handler that reloads tempVDC.
        /// </summary>
        private void LoadSpinnerDISTRICT(Spinner spinner_district)
        {

            try
            {
                var centers = GetDISTRICTOffline();
                List<string> store = centers.Select((Center center) => center.CenterName).ToList();
                List<int> values = centers.Select((Center center) => center.CenterId).ToList();
                var adapter = new SpinnerAdapter(this, store.ToList(), values.ToList());
                spinner_district.Adapter = adapter;

                //add eventlisterner
                spinner_district.ItemSelected += spinnerDISTRICT_ItemSelected;
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Same district list for the issue-place spinner; its handler stores the name in
        /// et_citizen_placeq.
        /// </summary>
        private void LoadSpinnerDISTRICT_city(Spinner et_citizen_place)
        {

            try
            {
                var centers = GetDISTRICTOffline();
                List<string> store = centers.Select((Center center) => center.CenterName).ToList();
                List<int> values = centers.Select((Center center) => center.CenterId).ToList();
                var adapter = new SpinnerAdapter(this, store.ToList(), values.ToList());
                et_citizen_place.Adapter = adapter;

                //add eventlisterner
                et_citizen_place.ItemSelected += spinnerDISTRICT_city_ItemSelected;
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }
        }



        /// <summary>
        /// Same district list for PermDistrict; its handler reloads PermVDC and stores the name in
        /// et_spinner_Pdist1.
        /// </summary>
        private void LoadSpinnerDISTRICT_t(Spinner spinner_district_p)
        {
            try
            {
                var centers = GetDISTRICTOffline();
                List<string> store = centers.Select((Center center) => center.CenterName).ToList();
                List<int> values = centers.Select((Center center) => center.CenterId).ToList();
                var adapter = new SpinnerAdapter(this, store.ToList(), values.ToList());
                spinner_district_p.Adapter = adapter;
                spinner_district_p.ItemSelected += spinnerDISTRICT_t_ItemSelected;
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }


        }
        /// <summary>
        /// Fills a VDC spinner for a district id. The list always comes from GetVDCOffline,
        /// whatever IsOffline holds.
        /// </summary>
        private void LoadSpinnerVDC(Spinner spinnerGroup, long centerId)
        {

            var userData = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = userData.GetInt("IsOffline", 0);
            List<Group> groups = new List<Group>();


            groups = GetVDCOffline(centerId);



            List<string> store = groups.Select((Group group) => group.GroupName).ToList();
            List<int> values = groups.Select((Group group) => group.GroupId).ToList();

            var adapter = new Classes.SpinnerAdapter(this, store.ToList(), values.ToList());

            spinnerGroup.Adapter = adapter;

            spinnerGroup.Adapter = adapter;
        }

        /// <summary>
        /// Bound to tempDistrict. It reloads tempVDC and stores the district name in
        /// et_spinner_Tdist1, which the offline insert saves as the temporary district.
        /// </summary>
        private void spinnerDISTRICT_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            var spinner = (Spinner)sender;
            var spinnerVDC = FindViewById<Spinner>(Resource.Id.tempVDC);
            // The adapter id of the chosen district is used as the DISTRICTID filter.
            LoadSpinnerVDC(spinnerVDC, spinner.GetItemIdAtPosition(e.Position));
            _itemPositionDISTRICT = e.Position;
            et_spinner_Tdist1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }


        /// <summary>
        /// Bound to PermDistrict. It reloads PermVDC and stores the district name in
        /// et_spinner_Pdist1, which the offline insert saves as the permanent district.
        /// </summary>
        private void spinnerDISTRICT_t_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            var spinner = (Spinner)sender;
            var spinnerVDC = FindViewById<Spinner>(Resource.Id.PermVDC);
            LoadSpinnerVDC(spinnerVDC, spinner.GetItemIdAtPosition(e.Position));
            _itemPositionDISTRICT = e.Position;
            et_spinner_Pdist1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }

        /// <summary>
        /// Copies the chosen VDC text into et_spinner_palika1, which the offline insert saves.
        /// </summary>
        private void spinnerVDC_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {


            var spinner = (Spinner)sender;
            et_spinner_palika1 = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }


        /// <summary>
        /// Keeps the issue-place district text for the offline insert.
        /// </summary>
        private void spinnerDISTRICT_city_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            var spinner = (Spinner)sender;
            et_citizen_placeq = string.Format(((Spinner)sender).GetItemAtPosition(e.Position).ToString());

        }

        /// <summary>
        /// Reads every row of TBL_OFFLINE_DISTRICT unfiltered, reusing Center so DISTRICTID fills
        /// CenterId and DISTRICTCODE fills CenterName. A failed query gives an empty list, and a
        /// row that does not convert to int throws to the caller.
        /// </summary>
        public List<Center> GetDISTRICTOffline()
        {
            try
            {
                DataTable ds1 = new DataTable();

                string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = Path.Combine(folderPath, "MFMOBILE.db");
                if (!System.IO.File.Exists(path))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                var databasePath = String.Format("Data Source={0};Version=3;", path);

                try
                {

                    using (var conn = new SqliteConnection(databasePath))
                    {
                        conn.OpenAsync();

                        using (var command = conn.CreateCommand())
                        {
                            command.CommandText = "SELECT DISTRICTID, DISTRICTCODE FROM TBL_OFFLINE_DISTRICT ";
                            command.CommandType = CommandType.Text;

                            // Create Adapter to populate using DataSet
                            var adapter = new SqliteDataAdapter(command);

                            adapter.Fill(ds1);

                            conn.Close();
                        }
                    }
                }
                catch (Exception error)
                {
                    Toast.MakeText(this, error.Message, ToastLength.Long).Show();
                }

                var model = new List<Center>();
                foreach (DataRow dr in ds1.Rows)
                {
                    var newRow = new Center
                    {
                        CenterId = Convert.ToInt32(dr["DISTRICTID"]),
                        CenterName = Convert.ToString(dr["DISTRICTCODE"])
                    };

                    model.Add(newRow);

                }
                return model;
            }

            catch (Exception ex)
            {
                throw ex;
            }

            finally
            {
            }
        }


        public List<Group> GetVDCOffline(long centerId)
        {
            try
            {
                DataTable ds1 = new DataTable();

                string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = Path.Combine(folderPath, "MFMOBILE.db");
                if (!System.IO.File.Exists(path))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                var databasePath = String.Format("Data Source={0};Version=3;", path);

                try
                {

                    using (var conn = new SqliteConnection(databasePath))
                    {
                        conn.OpenAsync();

                        using (var command = conn.CreateCommand())
                        {
                            command.CommandText = "SELECT  * FROM TBL_OFFLINE_VDC1 WHERE DISTRICTID=@CENTERID";
                            var param = new SqliteParameter("@CENTERID", DbType.Int32) { Value = centerId };
                            command.Parameters.Add(param);
                            command.CommandType = CommandType.Text;

                            // Create Adapter to populate using DataSet
                            var adapter = new SqliteDataAdapter(command);

                            adapter.Fill(ds1);

                            conn.Close();
                        }
                    }
                }
                catch (Exception error)
                {
                    Toast.MakeText(this, error.Message, ToastLength.Long).Show();
                }

                var model = new List<Group>();
                foreach (DataRow dr in ds1.Rows)
                {
                    var newRow = new Group
                    {
                        GroupId = 0,
                        GroupName = Convert.ToString(dr["VDCCODE"])
                    };

                    model.Add(newRow);

                }
                return model;
            }

            catch (Exception ex)
            {
                throw ex;
            }

            finally
            {
            }
        }

        /// <summary>
        /// FinishActivity(1) finishes an activity this one started with request code 1; it does not
        /// close this screen.
        /// </summary>
        private void SuccessOk_Click(object s, DialogClickEventArgs ev)
        {
            FinishActivity(1);
        }

        private void Back_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(SUBACTIVITY));

            this.StartActivity(intent);
            this.Finish();
        }

        /// <summary>
        /// Wraps the base context with CalligraphyContextWrapper so the Calligraphy library can
        /// apply its fonts to this activity's views.
        /// </summary>
        protected override void AttachBaseContext(Context @base)
        {
            base.AttachBaseContext(UK.CO.Chrisjenx.Calligraphy.CalligraphyContextWrapper.Wrap(@base));
        }
    }
}
