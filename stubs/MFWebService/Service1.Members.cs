// Replacement of the office's web service: centers, groups, members (KYC), accounts, loan requests, meetings, messages, photos.
using System.Data;
using System.ServiceModel;

namespace MFWebService;

public partial interface IService1
{
    [OperationContract] Items<Center> GetCenters(int SanchalakId, int UserId, string OPDate);
    [OperationContract] Items<Group> GetGroups(int officeId, long CenterID);
    [OperationContract] Items<Group> GetVDC(string District);
    [OperationContract] DataTable GetVDC2(string District);
    [OperationContract] Items<SavingCollection> GetIndividualMember(int branchId);
    [OperationContract] string SaveGroupDetails(int GroupTypeID, int BranchID, string GroupName, string TrainingDistrict, int CenterID, int GroupCode, int NoOfClients);
    [OperationContract] string SaveMemberDetails(int Event, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid, string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate, string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo, string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1, string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus, string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId, string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo, string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid);
    [OperationContract] string SaveMemberDetailsnew(int Event, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid, string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate, string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo, string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1, string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus, string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId, string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo, string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid);
    [OperationContract] DataTable SaveMemberDetails_image(string CITIZENNO, string base64String);
    [OperationContract] DataTable UpdateMember(string memberId);
    [OperationContract] DataTable UpdateMembernominee(string memberId);
    [OperationContract] string insertAccount1(string accNo, string MemberNo, int agentId, int accId, int modeId, decimal deno, float rate, string oldAc, string MemId1, int p_createdby, float pMonthlyAmt, bool pAcctOff, bool pIsChildAcct, DateTime MaturityDate, DateTime CreatedDate, int Groupid, int centerid, int branchid, bool iscollection);
    [OperationContract] string insertAccount11(string accNo, string MemberNo, int agentId, int accId, int modeId, decimal deno, float rate, string oldAc, string MemId1, int p_createdby, float pMonthlyAmt, bool pAcctOff, bool pIsChildAcct, DateTime MaturityDate, DateTime CreatedDate, int Groupid, int centerid, int branchid, bool iscollection);
    [OperationContract] string InsUpdDelLoanRequest(int EVENT, int ID, string Client_Id, int Acc_ID, string L_Date, double Amount, double Rate, int InstallmentType, int Installmenttype_interest, int Tenure, bool IsInsured, int Sector, int Branch_Id, int Center_Id, int Group_Id, int CreatedBy, string CreatedDate);
    [OperationContract] string SaveMeetingDetails(long centerId, string xmlDepo, int meetingNo, string conductedBy, string supervisedBy, string meetingPlace, string evaluationNo, string meetingDate);
    [OperationContract] DataTable MessageInsert(string message, string date, string branchId);
    [OperationContract] string UploadImg(byte[] photo, string drive, string name);
}

public partial class Service1
{
    /// The user's centers; a user with no center of his own sees all centers of the branch.
    public Items<Center> GetCenters(int SanchalakId, int UserId, string OPDate) =>
        Db.List(@"SELECT Center_Id, CenterName FROM Center WHERE Branch_Id = @b
            AND (User_Id = @u OR NOT EXISTS (SELECT 1 FROM Center WHERE Branch_Id = @b AND User_Id = @u)) ORDER BY Center_Id",
            r => new Center { CenterId = r.I("Center_Id"), CenterName = r.S("CenterName") }, "@b", SanchalakId, "@u", UserId).ToArray();

    public Items<Group> GetGroups(int officeId, long CenterID) =>
        Db.List("SELECT Group_Id, GroupCode FROM [Group] WHERE Center_Id = @c AND (Branch_Id = @b OR @b <= 0) ORDER BY GroupCode, Group_Id",
            r => new Group { GroupId = r.I("Group_Id"), GroupName = r.S("GroupCode") }, "@c", CenterID, "@b", officeId).ToArray();

    const string VdcOfDistrict = "FROM Vdc v JOIN District d ON d.Code = v.District_Code WHERE CAST(d.Code AS TEXT) = @d OR d.District = @d ORDER BY v.Vdc_Id";

    public Items<Group> GetVDC(string District) =>
        Db.List("SELECT v.Vdc_Id, v.VdcMpc " + VdcOfDistrict, r => new Group { GroupId = r.I("Vdc_Id"), GroupName = r.S("VdcMpc") }, "@d", (District ?? "").Trim()).ToArray();

    public DataTable GetVDC2(string District) =>
        Db.Table("Vdc", "SELECT v.VdcMpc AS VDCMPC, v.District_Code AS CODE, v.Vdc_Id " + VdcOfDistrict, "@d", (District ?? "").Trim());

    public Items<SavingCollection> GetIndividualMember(int branchId) =>
        Db.List("SELECT * FROM vMember WHERE Branch_Id = @b ORDER BY Mem_Id", r => new SavingCollection
        {
            MemberId = r.S("Mem_Id"), MemberName = r.S("MemberName"), MemberNameN = r.S("MemberNameN"), MemberNo = r.S("Member_No"),
            CenterId = r.I("Center_Id"), GroupId = r.I("Group_Id"), GroupCode = r.S("GroupCode"), branchId = r.S("Branch_Id"), id = r.I("Mem_Id"),
        }, "@b", branchId).ToArray();

    public string SaveGroupDetails(int GroupTypeID, int BranchID, string GroupName, string TrainingDistrict, int CenterID, int GroupCode, int NoOfClients)
    {
        if (string.IsNullOrWhiteSpace(GroupName)) return "Group Name Is Required";
        if (Db.Scalar("SELECT 1 FROM Center WHERE Center_Id = @c", "@c", CenterID) == null) return "Center Not Found";
        var code = GroupCode.ToString("00");
        if (Db.Scalar("SELECT 1 FROM [Group] WHERE Center_Id = @c AND CAST(GroupCode AS INTEGER) = @g", "@c", CenterID, "@g", GroupCode) != null)
            return "Group Code Already Exists";
        Db.Exec(@"INSERT INTO [Group] (GroupCode, Center_Id, GroupName, Branch_Id, GroupType, TrainingDistrict, MaxClients)
            VALUES (@code, @c, @n, @b, @t, @d, @m)", "@code", code, "@c", CenterID, "@n", GroupName.Trim(), "@b", BranchID, "@t", GroupTypeID, "@d", TrainingDistrict, "@m", NoOfClients);
        return Inserted;
    }

    /// Event 73 ('I') inserts a member and nominee; 85 ('U') updates the member whose id is in et_SubGroup.
    public string SaveMemberDetails(int Event, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid, string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate, string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo, string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1, string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus, string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId, string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo, string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid)
    {
        if (string.IsNullOrWhiteSpace(citizenNo)) return "Citizenship Number Is Required";
        var branch = int.TryParse(branchId, out var b) ? b : int.TryParse(id, out b) ? b : 0;
        object[] ps = { "@branch", branch, "@center", ToInt(centerid), "@group", ToInt(groupid), "@first", firstname, "@middle", middlename, "@last", lastname,
            "@father", et_Husband, "@grand", et_Grand_Father, "@spouse", et_SuposeName, "@mobile", contactno, "@dob", et_Dob, "@cit", citizenNo.Trim(),
            "@citplace", citizenissueplace, "@date", createddate, "@gender", et_spinner_Gender1, "@occ", et_spinner_Occupation1, "@marital", maritalStatus,
            "@pdist", et_spinner_Pdist1 ?? permanentdistrict, "@ppal", et_spinner_pPalika1, "@pward", et_spinner_pward1, "@ploc", et_Locality,
            "@tdist", et_spinner_Tdist1, "@tpal", et_spinner_TPalika1, "@tward", et_spinner_Tward1, "@tloc", et_T_Locality, "@email", et_Email,
            "@sub", catagory, "@hcit", et_M_CitizenNo, "@hdate", et_M_DateIssued, "@hdist", et_M_District, "@voter", et_VoterId, "@vdate", et_VoterRegDate,
            "@pov", et_provertyIndex, "@fam", et_No_of_family, "@mreg", et_M_RegdNo, "@mdate", et_M_DateRegd, "@mvdc", et_M_vdc, "@by", userid,
            "@mem", (et_SubGroup ?? "").Trim() };
        using var c = Db.Open();
        using var t = c.BeginTransaction();
        long mem;
        if (Event == 85)
        {
            if (Db.Exec(c, t, @"UPDATE Member SET Center_Id = IFNULL(@center, Center_Id), Group_Id = IFNULL(@group, Group_Id), firstname = @first, middlename = @middle,
                lastname = @last, fathername = @father, grandFatherName = @grand, spouse = @spouse, mobileno = @mobile, birthdate = @dob, citizenno = @cit,
                citizenissueplace = @citplace, gender = @gender, occupation = @occ, maritalstatus = @marital, permdistrict = @pdist, permpalika = @ppal,
                permwardno = @pward, permlocality = @ploc, tempdistrict = @tdist, temppalika = @tpal, tempwardno = @tward, templocality = @tloc, email = @email,
                subcategory = @sub, HusbandCitizenshipNumber = @hcit, HusbandCitizenshipnumberissuedDate = @hdate, HusbandCitizenshipnumberissuedDistrict = @hdist,
                VoterId = @voter, VoterRegDate = @vdate, PovertyIndex = @pov, NoOfFamilyMembers = @fam, MarriageRegNo = @mreg, MarriageRagDate = @mdate,
                MarriageRegVDC = @mvdc WHERE CAST(Mem_Id AS TEXT) = @mem", ps) == 0) return "Member Not Found";
            mem = Convert.ToInt64(Db.Scalar(c, t, "SELECT Mem_Id FROM Member WHERE CAST(Mem_Id AS TEXT) = @mem", "@mem", (et_SubGroup ?? "").Trim()));
            Db.Exec(c, t, "DELETE FROM Nominee WHERE Mem_Id = @m", "@m", mem);
        }
        else
        {
            if (Db.Scalar(c, t, "SELECT 1 FROM Member WHERE citizenno = @c", "@c", citizenNo.Trim()) != null) return "Citizenship Number Already Exists";
            Db.Exec(c, t, @"INSERT INTO Member (Branch_Id, Center_Id, Group_Id, firstname, middlename, lastname, fathername, grandFatherName, spouse, mobileno,
                birthdate, citizenno, citizenissueplace, date, gender, occupation, maritalstatus, permdistrict, permpalika, permwardno, permlocality, tempdistrict,
                temppalika, tempwardno, templocality, email, subcategory, HusbandCitizenshipNumber, HusbandCitizenshipnumberissuedDate,
                HusbandCitizenshipnumberissuedDistrict, VoterId, VoterRegDate, PovertyIndex, NoOfFamilyMembers, MarriageRegNo, MarriageRagDate, MarriageRegVDC, CreatedBy)
                VALUES (@branch, @center, @group, @first, @middle, @last, @father, @grand, @spouse, @mobile, @dob, @cit, @citplace,
                IFNULL(@date, (SELECT OpDate FROM Branch WHERE Branch_Id = @branch)), @gender, @occ, @marital, @pdist, @ppal, @pward, @ploc, @tdist, @tpal, @tward,
                @tloc, @email, @sub, @hcit, @hdate, @hdist, @voter, @vdate, @pov, @fam, @mreg, @mdate, @mvdc, @by)", ps);
            mem = Convert.ToInt64(Db.Scalar(c, t, "SELECT last_insert_rowid()"));
            Db.Exec(c, t, "UPDATE Member SET Member_No = Mem_Id WHERE Mem_Id = @m", "@m", mem);
        }
        Db.Exec(c, t, @"INSERT INTO Nominee (Mem_Id, nrelation, ncitizenno, createddate, nfirstname, nbirthdate, nissueplace, nperadress, ntempadress)
            VALUES (@m, @r, @c, @d, @f, @b, @i, @p, @t)", "@m", mem, "@r", nRelation, "@c", nCitizenNo, "@d", createddate, "@f", nFirstName, "@b", nBirthDate,
            "@i", nIssuePlace, "@p", nPerAdress, "@t", nTempAdress);
        t.Commit();
        return Inserted;
    }

    public string SaveMemberDetailsnew(int Event, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid, string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate, string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo, string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1, string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus, string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId, string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo, string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid) =>
        SaveMemberDetails(Event, id, firstname, middlename, lastname, contactno, centerid, groupid, citizenNo, catagory, nTitleId, nFirstName, nRelation, nBirthDate, nCitizenNo, nIssuePlace, createddate, et_Husband, et_Grand_Father, nTempAdress, nPerAdress, et_SuposeName, et_PermanentAdd_N, et_T_Adderss, etContactNo, et_Dob, et_spinner_Pdist1, et_spinner_Occupation1, et_spinner_Gender1, et_spinner_pPalika1, et_spinner_TPalika1, et_Locality, et_spinner_pward1, et_spinner_communitytype1, et_SubGroup, citizenissueplace, et_Email, maritalStatus, branchId, branchName, et_EthSubGroup, et_M_CitizenNo, et_M_DateIssued, et_M_District, et_VoterId, et_VoterRegDate, et_provertyIndex, et_No_of_family, is_individual, permanentdistrict, et_T_Locality, et_M_RegdNo, et_M_DateRegd, et_M_vdc, et_spinner_Tdist1, et_spinner_Tward1, et_spinner_relision1, disable, userid);

    public DataTable SaveMemberDetails_image(string CITIZENNO, string base64String)
    {
        Db.Exec("UPDATE Member SET Photo = @p WHERE citizenno = @c", "@p", base64String, "@c", CITIZENNO);
        return Db.Table("MemberImage", "SELECT Mem_Id, citizenno, 'Image Saved Successfully' AS Result FROM Member WHERE citizenno = @c AND Photo IS NOT NULL", "@c", CITIZENNO);
    }

    public DataTable UpdateMember(string memberId) =>
        Db.Table("Member", "SELECT Mem_Id AS mem_id, * FROM Member WHERE CAST(Mem_Id AS TEXT) = @m OR Member_No = @m OR citizenno = @m", "@m", (memberId ?? "").Trim());

    public DataTable UpdateMembernominee(string memberId) =>
        Db.Table("Nominee", @"SELECT n.* FROM Nominee n JOIN Member m ON m.Mem_Id = n.Mem_Id
            WHERE CAST(m.Mem_Id AS TEXT) = @m OR m.Member_No = @m OR m.citizenno = @m", "@m", (memberId ?? "").Trim());

    /// Opens a saving account "<product>-<member>-<n>" for the member (id, member number or citizenship number), with an opening deposit.
    public string insertAccount1(string accNo, string MemberNo, int agentId, int accId, int modeId, decimal deno, float rate, string oldAc, string MemId1, int p_createdby, float pMonthlyAmt, bool pAcctOff, bool pIsChildAcct, DateTime MaturityDate, DateTime CreatedDate, int Groupid, int centerid, int branchid, bool iscollection)
    {
        using var c = Db.Open();
        using var t = c.BeginTransaction();
        var key = (MemberNo ?? "").Trim();
        var mem = Db.Scalar(c, t, "SELECT Mem_Id FROM Member WHERE CAST(Mem_Id AS TEXT) = @m OR Member_No = @m OR citizenno = @m", "@m", key);
        if (mem == null) return "Member Not Found";
        var product = Db.Scalar(c, t, "SELECT DefaultInterest FROM Product WHERE Acc_Id = @a AND Kind = 'S'", "@a", accId);
        if (product == null) return "Saving Product Not Found";
        if (deno < 0) return "Invalid Amount";
        var account = (string)Db.Scalar(c, t, @"SELECT @a || '-' || @m || '-' || (COUNT(*) + 1) FROM SavingAccount WHERE Mem_Id = @m AND Acc_Id = @a", "@a", accId, "@m", mem);
        Db.Exec(c, t, @"INSERT INTO SavingAccount (Account_No, Mem_Id, Acc_Id, Balance, Rate, MonthlyAmount, OpenedOn, MaturityDate, CreatedBy)
            SELECT @acc, Mem_Id, @a, 0, @r, @mon, b.OpDate, @mat, @by FROM Member m JOIN Branch b ON b.Branch_Id = m.Branch_Id WHERE Mem_Id = @m",
            "@acc", account, "@a", accId, "@m", mem, "@r", rate > 0 ? rate : Convert.ToDouble(product), "@mon", pMonthlyAmt, "@mat", MaturityDate == default ? null : MaturityDate.ToString("yyyy-MM-dd"), "@by", p_createdby);
        if (deno > 0)
        {
            Db.Exec(c, t, @"INSERT INTO SavingTxn (Account_No, Txn_Date, Cr, Remarks, Center_Id, Created_By)
                SELECT Account_No, (SELECT OpDate FROM Branch WHERE Branch_Id = v.Branch_Id), @amt, 'Opening deposit', Center_Id, @by FROM vSaving v WHERE Account_No = @acc",
                "@acc", account, "@amt", deno, "@by", p_createdby);
            Db.Exec(c, t, "UPDATE SavingAccount SET Balance = Balance + @amt WHERE Account_No = @acc", "@acc", account, "@amt", deno);
        }
        t.Commit();
        return Requested;
    }

    public string insertAccount11(string accNo, string MemberNo, int agentId, int accId, int modeId, decimal deno, float rate, string oldAc, string MemId1, int p_createdby, float pMonthlyAmt, bool pAcctOff, bool pIsChildAcct, DateTime MaturityDate, DateTime CreatedDate, int Groupid, int centerid, int branchid, bool iscollection) =>
        insertAccount1(accNo, string.IsNullOrWhiteSpace(MemberNo) ? MemId1 : MemberNo, agentId, accId, modeId, deno, rate, oldAc, MemId1, p_createdby, pMonthlyAmt, pAcctOff, pIsChildAcct, MaturityDate, CreatedDate, Groupid, centerid, branchid, iscollection);

    public string InsUpdDelLoanRequest(int EVENT, int ID, string Client_Id, int Acc_ID, string L_Date, double Amount, double Rate, int InstallmentType, int Installmenttype_interest, int Tenure, bool IsInsured, int Sector, int Branch_Id, int Center_Id, int Group_Id, int CreatedBy, string CreatedDate)
    {
        if (Amount <= 0) return "Invalid Amount";
        if (Db.Scalar("SELECT 1 FROM Member WHERE CAST(Mem_Id AS TEXT) = @m", "@m", (Client_Id ?? "").Trim()) == null) return "Member Not Found";
        var limit = Db.Scalar("SELECT LoanLimit FROM Product WHERE Acc_Id = @a AND Kind = 'L'", "@a", Acc_ID);
        if (limit == null) return "Loan Product Not Found";
        if (Amount > Convert.ToDouble(limit)) return "Amount Exceeds The Loan Limit";
        Db.Exec(@"INSERT INTO LoanRequest (Mem_Id, Acc_Id, L_Date, Amount, Rate, InstallmentType, InstallmentType_Interest, Tenure, IsInsured, Sector, Branch_Id,
            Center_Id, Group_Id, CreatedBy, CreatedDate) VALUES (@m, @a, @ld, @amt, @r, @it, @iti, @ten, @ins, @sec, @b, @c, @g, @by, @cd)",
            "@m", Client_Id.Trim(), "@a", Acc_ID, "@ld", L_Date, "@amt", Amount, "@r", Rate, "@it", InstallmentType, "@iti", Installmenttype_interest, "@ten", Tenure,
            "@ins", IsInsured ? 1 : 0, "@sec", Sector, "@b", Branch_Id, "@c", Center_Id, "@g", Group_Id, "@by", CreatedBy, "@cd", CreatedDate);
        return Requested;
    }

    /// Records a meeting and its attendance rows (Att, MemberId).
    public string SaveMeetingDetails(long centerId, string xmlDepo, int meetingNo, string conductedBy, string supervisedBy, string meetingPlace, string evaluationNo, string meetingDate)
    {
        using var c = Db.Open();
        using var t = c.BeginTransaction();
        if (Db.Scalar(c, t, "SELECT 1 FROM Center WHERE Center_Id = @c", "@c", centerId) == null) return "Center Not Found";
        Db.Exec(c, t, @"INSERT INTO Meeting (Center_Id, MeetingNo, MeetingDate, MeetingPlace, ConductedBy, SupervisedBy, EvaluationNo)
            VALUES (@c, @n, @d, @p, @cb, @sb, @e)", "@c", centerId, "@n", meetingNo, "@d", Db.DateKey(meetingDate), "@p", meetingPlace, "@cb", conductedBy, "@sb", supervisedBy, "@e", evaluationNo);
        var meeting = Db.Scalar(c, t, "SELECT last_insert_rowid()");
        foreach (var row in Db.XmlRows(xmlDepo))
            Db.Exec(c, t, "INSERT INTO Attendance (Meeting_Id, Mem_Id, Att) VALUES (@m, @mem, @a)", "@m", meeting, "@mem", row.Get("MemberId", "MEMBERID"), "@a", row.Get("Att", "ATT"));
        t.Commit();
        return "Meeting Details Saved Successfully";
    }

    public DataTable MessageInsert(string message, string date, string branchId)
    {
        if (string.IsNullOrWhiteSpace(message)) return Db.Table("Message", "SELECT 0 AS Msg_Id, 'Message Is Empty' AS Result");
        using var c = Db.Open();
        Db.Exec(c, null, "INSERT INTO Message (Center_Id, Message, MsgDate) VALUES (@c, @m, @d)", "@c", branchId, "@m", message, "@d", date);
        return Db.Table(c, null, "Message", "SELECT Msg_Id, Center_Id, Message, MsgDate, 'Message Sent Successfully' AS Result FROM Message WHERE Msg_Id = last_insert_rowid()");
    }

    public string UploadImg(byte[] photo, string drive, string name)
    {
        if (photo == null || photo.Length == 0) return "No Image Received";
        Db.Exec("INSERT INTO Photo (Drive, Name, Data) VALUES (@d, @n, @p)", "@d", drive, "@n", name, "@p", photo);
        return "Image Uploaded Successfully";
    }
}
