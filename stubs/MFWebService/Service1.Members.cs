// Replacement of the office's web service: groups, members (KYC), new accounts, loan requests, meetings, messages and photos.
using System.Data;
using System.ServiceModel;

namespace MFWebService;

public partial interface IService1
{
    [OperationContract] string SaveGroupDetails(int GroupTypeID, int BranchID, string GroupName, string TrainingDistrict, int CenterID, int GroupCode, int NoOfClients);
    [OperationContract] DataTable MessageInsert(string message, string date, string branchId);
    [OperationContract] string UploadImg(byte[] photo, string drive, string name);
    [OperationContract] string insertAccount1(string accNo, string MemberNo, int agentId, int accId, int modeId, decimal deno, float rate, string oldAc, string MemId1,
        int p_createdby, float pMonthlyAmt, bool pAcctOff, bool pIsChildAcct, DateTime MaturityDate, DateTime CreatedDate, int Groupid, int centerid, int branchid, bool iscollection);
    [OperationContract] string InsUpdDelLoanRequest(int EVENT, int ID, string Client_Id, int Acc_ID, string L_Date, double Amount, double Rate, int InstallmentType,
        int Installmenttype_interest, int Tenure, bool IsInsured, int Sector, int Branch_Id, int Center_Id, int Group_Id, int CreatedBy, string CreatedDate);
    [OperationContract] string SaveMeetingDetails(long centerId, string xmlDepo, int meetingNo, string conductedBy, string supervisedBy, string meetingPlace, string evaluationNo, string meetingDate);
    [OperationContract] DataTable UpdateMember(string memberId);
    [OperationContract] DataTable UpdateMembernominee(string memberId);
    [OperationContract] Group[] GetVDC(string District);
    [OperationContract] string SaveMemberDetails(int Event, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid,
        string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate,
        string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo,
        string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1,
        string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus,
        string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId,
        string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo,
        string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid);
}

public partial class Service1
{
    /// Event 73 adds a group to a center; its code is the number given, two digits as the office writes them ("01").
    public string SaveGroupDetails(int GroupTypeID, int BranchID, string GroupName, string TrainingDistrict, int CenterID, int GroupCode, int NoOfClients)
    {
        if (string.IsNullOrWhiteSpace(GroupName)) return "Group Name is required";
        using var c = Db.Open();
        if (Db.Scalar(c, null, "SELECT 1 FROM Center WHERE Center_Id = @c", "@c", CenterID) == null) return "Center not found";
        if (Db.Scalar(c, null, "SELECT 1 FROM [Group] WHERE Center_Id = @c AND CAST(GroupCode AS INTEGER) = @g", "@c", CenterID, "@g", GroupCode) != null)
            return "Group Code Already Exists";
        Db.Exec(c, null, @"INSERT INTO [Group] (GroupCode, Center_Id, GroupName, Branch_Id, GroupType, TrainingDistrict, MaxClients)
            VALUES (printf('%02d', @g), @c, @n, @b, @t, @d, @m)", "@g", GroupCode, "@c", CenterID, "@n", GroupName.Trim(), "@b", BranchID, "@t", GroupTypeID,
            "@d", TrainingDistrict, "@m", NoOfClients);
        return Inserted;
    }

    /// The app sends the center id in the third argument.
    public DataTable MessageInsert(string message, string date, string branchId)
    {
        using var c = Db.Open();
        Db.Exec(c, null, "INSERT INTO Message (Center_Id, Message, MsgDate) VALUES (@c, @m, @d)", "@c", branchId, "@m", message ?? "", "@d", date);
        return Db.Table(c, null, "MessageInsert", "SELECT Msg_Id, Center_Id, Message, MsgDate FROM Message WHERE Msg_Id = last_insert_rowid()");
    }

    public string UploadImg(byte[] photo, string drive, string name)
    {
        if (photo == null || photo.Length == 0) return "No Image";
        Db.Exec("INSERT INTO Photo (Drive, Name, Data) VALUES (@d, @n, @p)", "@d", drive, "@n", name, "@p", photo);
        return "Image Uploaded Successfully";
    }

    /// Opens a saving account of product accId for member MemberNo (its id or number); the account number is the one given
    /// when it is free, otherwise branch-product-member.
    public string insertAccount1(string accNo, string MemberNo, int agentId, int accId, int modeId, decimal deno, float rate, string oldAc, string MemId1,
        int p_createdby, float pMonthlyAmt, bool pAcctOff, bool pIsChildAcct, DateTime MaturityDate, DateTime CreatedDate, int Groupid, int centerid, int branchid, bool iscollection)
    {
        using var c = Db.Open();
        var mem = Db.Scalar(c, null, "SELECT Mem_Id FROM Member WHERE CAST(Mem_Id AS TEXT) = @m OR Member_No = @m", "@m", (MemberNo ?? "").Trim());
        if (mem == null) return "Member not found";
        if (Db.Scalar(c, null, "SELECT 1 FROM Product WHERE Acc_Id = @a AND Kind = 'S'", "@a", accId) == null) return "Saving type not found";
        if (Db.Scalar(c, null, "SELECT 1 FROM SavingAccount WHERE Mem_Id = @m AND Acc_Id = @a", "@m", mem, "@a", accId) != null) return "Account Already Exists";
        string no = (accNo ?? "").Trim();
        if (no == "" || Db.Scalar(c, null, "SELECT 1 FROM SavingAccount WHERE Account_No = @n", "@n", no) != null)
            no = $"{branchid:00}-{accId:000}-{mem}";
        var opened = Db.Scalar(c, null, "SELECT OpDate FROM Branch WHERE Branch_Id = @b", "@b", branchid) ?? CreatedDate.ToString("yyyy-MM-dd");
        Db.Exec(c, null, @"INSERT INTO SavingAccount (Account_No, Mem_Id, Acc_Id, Balance, Rate, MonthlyAmount, OpenedOn, MaturityDate, CreatedBy)
            VALUES (@n, @m, @a, 0, @r, @amt, @o, @mat, @by)", "@n", no, "@m", mem, "@a", accId, "@r", rate, "@amt", pMonthlyAmt, "@o", opened,
            "@mat", MaturityDate == default ? null : MaturityDate.ToString("yyyy-MM-dd"), "@by", agentId);
        return Requested;
    }

    /// EVENT 73 records a loan request for member Client_Id.
    public string InsUpdDelLoanRequest(int EVENT, int ID, string Client_Id, int Acc_ID, string L_Date, double Amount, double Rate, int InstallmentType,
        int Installmenttype_interest, int Tenure, bool IsInsured, int Sector, int Branch_Id, int Center_Id, int Group_Id, int CreatedBy, string CreatedDate)
    {
        if (Amount <= 0) return "Amount is required";
        using var c = Db.Open();
        var mem = Db.Scalar(c, null, "SELECT Mem_Id FROM Member WHERE CAST(Mem_Id AS TEXT) = @m OR Member_No = @m", "@m", (Client_Id ?? "").Trim());
        if (mem == null) return "Member not found";
        var limit = Db.Scalar(c, null, "SELECT LoanLimit FROM Product WHERE Acc_Id = @a AND Kind = 'L'", "@a", Acc_ID);
        if (limit != null && Convert.ToDouble(limit) > 0 && Amount > Convert.ToDouble(limit)) return "Amount exceeds the loan limit";
        Db.Exec(c, null, @"INSERT INTO LoanRequest (Mem_Id, Acc_Id, L_Date, Amount, Rate, InstallmentType, InstallmentType_Interest, Tenure, IsInsured, Sector,
            Branch_Id, Center_Id, Group_Id, CreatedBy, CreatedDate) VALUES (@m, @a, @l, @amt, @r, @it, @ii, @t, @ins, @s, @b, @c, @g, @by, @cd)",
            "@m", Convert.ToString(mem), "@a", Acc_ID, "@l", L_Date, "@amt", Amount, "@r", Rate, "@it", InstallmentType, "@ii", Installmenttype_interest, "@t", Tenure,
            "@ins", IsInsured ? 1 : 0, "@s", Sector, "@b", Branch_Id, "@c", Center_Id, "@g", Group_Id, "@by", CreatedBy, "@cd", CreatedDate);
        return Requested;
    }

    /// The meeting header and one attendance row per member of the DataTable "Deposit" (Att, MemberId).
    public string SaveMeetingDetails(long centerId, string xmlDepo, int meetingNo, string conductedBy, string supervisedBy, string meetingPlace, string evaluationNo, string meetingDate)
    {
        using var c = Db.Open();
        if (Db.Scalar(c, null, "SELECT 1 FROM Center WHERE Center_Id = @c", "@c", centerId) == null) return "Center not found";
        using var t = c.BeginTransaction();
        Db.Exec(c, t, @"INSERT INTO Meeting (Center_Id, MeetingNo, MeetingDate, MeetingPlace, ConductedBy, SupervisedBy, EvaluationNo)
            VALUES (@c, @n, @d, @p, @cb, @sb, @e)", "@c", centerId, "@n", meetingNo, "@d", Db.DateKey(meetingDate), "@p", meetingPlace, "@cb", conductedBy,
            "@sb", supervisedBy, "@e", evaluationNo);
        var id = Db.Scalar(c, t, "SELECT last_insert_rowid()");
        foreach (var row in Db.XmlRows(xmlDepo))
            Db.Exec(c, t, "INSERT INTO Attendance (Meeting_Id, Mem_Id, Att) VALUES (@id, @m, @a)", "@id", id, "@m", row.Get("MemberId") ?? "", "@a", row.Get("Att"));
        t.Commit();
        return "Meeting Details Saved Successfully";
    }

    const string FindMember = "(CAST(Mem_Id AS TEXT) = @m OR Member_No = @m OR citizenno = @m)";

    public DataTable UpdateMember(string memberId) =>
        Db.Table("UpdateMember", "SELECT Mem_Id AS mem_id, * FROM Member WHERE " + FindMember + " ORDER BY Mem_Id LIMIT 1", "@m", (memberId ?? "").Trim());

    public DataTable UpdateMembernominee(string memberId) =>
        Db.Table("UpdateMembernominee", "SELECT * FROM Nominee WHERE Mem_Id = (SELECT Mem_Id FROM Member WHERE " + FindMember + " ORDER BY Mem_Id LIMIT 1)",
            "@m", (memberId ?? "").Trim());

    /// The municipalities/VDCs of a district given by name or code.
    public Group[] GetVDC(string District) =>
        Db.List("SELECT v.Vdc_Id, v.VdcMpc FROM Vdc v JOIN District d ON d.Code = v.District_Code WHERE d.District = @d OR CAST(d.Code AS TEXT) = @d ORDER BY v.VdcMpc",
            r => new Group { GroupId = r.I("Vdc_Id"), GroupName = r.S("VdcMpc") }, "@d", (District ?? "").Trim()).ToArray();

    /// Event 73 ('I') registers a member with a nominee; 85 ('U') updates member et_SubGroup (its id).
    public string SaveMemberDetails(int Event, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid,
        string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate,
        string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo,
        string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1,
        string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus,
        string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId,
        string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo,
        string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid)
    {
        if (string.IsNullOrWhiteSpace(citizenNo) || string.IsNullOrWhiteSpace(firstname)) return "Citizenship No and First Name are required";
        using var c = Db.Open();
        using var t = c.BeginTransaction();
        object[] ps =
        {
            "@b", branchId, "@c", centerid, "@g", groupid, "@fn", firstname, "@mn", middlename, "@ln", lastname, "@fa", et_Husband, "@gf", et_Grand_Father,
            "@sp", et_SuposeName, "@mo", string.IsNullOrEmpty(contactno) ? etContactNo : contactno, "@dob", et_Dob, "@cz", citizenNo.Trim(), "@ci", citizenissueplace,
            "@dt", createddate, "@ge", et_spinner_Gender1, "@oc", et_spinner_Occupation1, "@ms", maritalStatus, "@pd", et_spinner_Pdist1, "@pp", et_spinner_pPalika1,
            "@pw", et_spinner_pward1, "@pl", et_Locality, "@td", et_spinner_Tdist1, "@tp", et_spinner_TPalika1, "@tw", et_spinner_Tward1, "@tl", et_T_Adderss,
            "@em", et_Email, "@sc", catagory, "@hc", et_M_CitizenNo, "@hd", et_M_DateIssued, "@hi", et_M_District, "@vi", et_VoterId, "@vd", et_VoterRegDate,
            "@pi", et_provertyIndex, "@nf", et_No_of_family, "@mr", et_M_RegdNo, "@md", et_M_DateRegd, "@mv", et_M_vdc, "@by", userid, "@id", (et_SubGroup ?? "").Trim(),
        };
        object mem;
        if (Event == 'U')
        {
            mem = Db.Scalar(c, t, "SELECT Mem_Id FROM Member WHERE CAST(Mem_Id AS TEXT) = @id", ps);
            if (mem == null) return "Member Id is not matched";
            Db.Exec(c, t, @"UPDATE Member SET Center_Id = @c, Group_Id = @g, firstname = @fn, middlename = @mn, lastname = @ln, fathername = @fa, grandFatherName = @gf,
                spouse = @sp, mobileno = @mo, birthdate = @dob, citizenno = @cz, citizenissueplace = @ci, date = @dt, gender = @ge, occupation = @oc, maritalstatus = @ms,
                permdistrict = @pd, permpalika = @pp, permwardno = @pw, permlocality = @pl, tempdistrict = @td, temppalika = @tp, tempwardno = @tw, templocality = @tl,
                email = @em, subcategory = @sc, HusbandCitizenshipNumber = @hc, HusbandCitizenshipnumberissuedDate = @hd, HusbandCitizenshipnumberissuedDistrict = @hi,
                VoterId = @vi, VoterRegDate = @vd, PovertyIndex = @pi, NoOfFamilyMembers = @nf, MarriageRegNo = @mr, MarriageRagDate = @md, MarriageRegVDC = @mv
                WHERE Mem_Id = @id", ps);
            Db.Exec(c, t, "DELETE FROM Nominee WHERE Mem_Id = @m", "@m", mem);
        }
        else
        {
            if (Db.Scalar(c, t, "SELECT 1 FROM Member WHERE citizenno = @cz", ps) != null) return "Citizenship No Already Exists";
            Db.Exec(c, t, @"INSERT INTO Member (Branch_Id, Center_Id, Group_Id, firstname, middlename, lastname, fathername, grandFatherName, spouse, mobileno, birthdate,
                citizenno, citizenissueplace, date, gender, occupation, maritalstatus, permdistrict, permpalika, permwardno, permlocality, tempdistrict, temppalika,
                tempwardno, templocality, email, subcategory, HusbandCitizenshipNumber, HusbandCitizenshipnumberissuedDate, HusbandCitizenshipnumberissuedDistrict,
                VoterId, VoterRegDate, PovertyIndex, NoOfFamilyMembers, MarriageRegNo, MarriageRagDate, MarriageRegVDC, CreatedBy)
                VALUES (@b, @c, @g, @fn, @mn, @ln, @fa, @gf, @sp, @mo, @dob, @cz, @ci, @dt, @ge, @oc, @ms, @pd, @pp, @pw, @pl, @td, @tp, @tw, @tl, @em, @sc, @hc, @hd, @hi,
                @vi, @vd, @pi, @nf, @mr, @md, @mv, @by)", ps);
            mem = Db.Scalar(c, t, "SELECT last_insert_rowid()");
            Db.Exec(c, t, "UPDATE Member SET Member_No = 'M-' || Mem_Id WHERE Mem_Id = @m", "@m", mem);
        }
        if (!string.IsNullOrWhiteSpace(nFirstName))
            Db.Exec(c, t, @"INSERT INTO Nominee (Mem_Id, nrelation, ncitizenno, createddate, nfirstname, nbirthdate, nissueplace, nperadress, ntempadress)
                VALUES (@m, @r, @cz, @dt, @fn, @dob, @ip, @pa, @ta)", "@m", mem, "@r", nRelation, "@cz", nCitizenNo, "@dt", createddate, "@fn", nFirstName,
                "@dob", nBirthDate, "@ip", nIssuePlace, "@pa", nPerAdress, "@ta", nTempAdress);
        t.Commit();
        return Inserted;
    }
}
