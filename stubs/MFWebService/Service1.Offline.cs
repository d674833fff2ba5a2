// Replacement of the office's web service: offline synchronisation (users, centers, groups, products, meetings, districts).
using System.Data;
using System.ServiceModel;

namespace MFWebService;

public partial interface IService1
{
    [OperationContract] Items<Center> GetDays(string userid);
    [OperationContract] DataTable GetCenterinfo(int MemberId, string DateNepali, int id);
    [OperationContract] DataTable GetUserDetails(int branchId);
    [OperationContract] DataTable GetCentersForOffline(int branchId, string meetingDate, int userId);
    [OperationContract] DataTable GetGroupsForOffline(int branchId, string meetingDate);
    [OperationContract] Items<SavingType> GetSavingTypes(int branchId);
    [OperationContract] Items<SavingType> GetLoanTypes(int branchId);
    [OperationContract] Items<MeetingDetails> GetMeetingDetails(int flag, int branchId, long centerId, string meetingDate);
    [OperationContract] DataTable GetInstallmentType(int EVENT, int ID, string CODE);
    [OperationContract] Items<SavingType> GetInstallmentType1(int EVENT, int ID, string CODE);
    [OperationContract] Items<SavingType> GetInstallmentType11(int EVENT, int ID, string CODE);
    [OperationContract] Items<SavingCollection> Getloanreq(int Event, int id, string code);
    [OperationContract] DataTable getdefaultRate(int accid);
    [OperationContract] DataTable GetDistrictForOffline();
    [OperationContract] DataTable GetVdcForOffline();
}

public partial class Service1
{
    /// The meeting days on record (CenterName carries the date, as the sync screen shows it).
    /// The days to sync from: the working date the app sends (Nepali) and the meeting days after it.
    public Items<Center> GetDays(string userid)
    {
        int n = 0;
        return Db.List("SELECT @d AS MeetingDate UNION SELECT MeetingDate FROM MeetingDay WHERE MeetingDate >= @d ORDER BY MeetingDate",
            r => new Center { CenterId = ++n, CenterName = r.S("MeetingDate") }, "@d", userid ?? "").ToArray();
    }

    /// One row: the names of the centers that meet on the date ("" when none).
    public DataTable GetCenterinfo(int MemberId, string DateNepali, int id) =>
        Db.Table("Centerinfo", @"SELECT IFNULL(group_concat(c.CenterName, ', '), '') AS Centers, COUNT(c.Center_Id) AS CenterCount
            FROM MeetingDay d JOIN Center c ON c.Center_Id = d.Center_Id WHERE d.MeetingDate = @d AND c.Branch_Id = @b",
            "@d", Db.DateKey(DateNepali), "@b", id);

    public DataTable GetUserDetails(int branchId) =>
        Db.Table("UserDetails", @"SELECT u.User_Id, u.UserName, u.Name, b.BranchName, u.LoanLimit AS LOAN_LIMIT FROM Users u
            JOIN Branch b ON b.Branch_Id = u.Branch_Id WHERE u.Branch_Id = @b ORDER BY u.User_Id", "@b", branchId);

    public DataTable GetCentersForOffline(int branchId, string meetingDate, int userId) =>
        Db.Table("CentersForOffline", @"SELECT c.Center_Id, c.CenterCode AS CENTERCODE, c.CenterName AS collectiontype FROM Center c
            JOIN MeetingDay d ON d.Center_Id = c.Center_Id WHERE c.Branch_Id = @b AND d.MeetingDate = @d ORDER BY c.Center_Id",
            "@b", branchId, "@d", Db.DateKey(meetingDate));

    /// The app sends its own query text over our [Group] table; it runs on a read-only connection and must be a SELECT.
    public DataTable GetGroupsForOffline(int branchId, string meetingDate)
    {
        var sql = (meetingDate ?? "").Trim();
        if (!sql.StartsWith("select", StringComparison.OrdinalIgnoreCase) || sql.Contains(';'))
            throw new FaultException("Only a single SELECT is accepted");
        using var c = Db.Open(readOnly: true);
        return Db.Table(c, null, "GroupsForOffline", sql);
    }

    static SavingType[] Products(int branchId, string kind) =>
        Db.List("SELECT Acc_Id, Acc_Head, Sectors FROM Product WHERE Kind = @k AND Branch_Id = @b ORDER BY Acc_Id",
            r => new SavingType { AccId = r.I("Acc_Id"), SavingName = r.S("Acc_Head"), sectors = r.S("Sectors") }, "@k", kind, "@b", branchId).ToArray();

    public Items<SavingType> GetSavingTypes(int branchId) => Products(branchId, "S");

    public Items<SavingType> GetLoanTypes(int branchId) => Products(branchId, "L");

    /// The centers meeting on the date (or the one asked for) with their next meeting number.
    public Items<MeetingDetails> GetMeetingDetails(int flag, int branchId, long centerId, string meetingDate) =>
        Db.List(@"SELECT c.Center_Id, c.MeetingPlace, b.OpDate, IFNULL((SELECT MAX(MeetingNo) FROM Meeting m WHERE m.Center_Id = c.Center_Id), 0) + 1 AS NextNo
            FROM Center c JOIN Branch b ON b.Branch_Id = c.Branch_Id
            WHERE c.Branch_Id = @b AND (c.Center_Id = @c OR (@c <= 0 AND EXISTS (SELECT 1 FROM MeetingDay d WHERE d.Center_Id = c.Center_Id AND d.MeetingDate = @d)))
            ORDER BY c.Center_Id",
            r => new MeetingDetails { CenterId = r.I("Center_Id"), MeetingNo = r.I("NextNo"), MeetingPlace = r.S("MeetingPlace"), MeetingDate = DateTime.Parse(r.S("OpDate")) },
            "@b", branchId, "@c", centerId, "@d", Db.DateKey(meetingDate)).ToArray();

    /// EVENT 2: the terms of product CODE; otherwise the instalment types.
    public DataTable GetInstallmentType(int EVENT, int ID, string CODE) => EVENT == 2
        ? Db.Table("InstallmentType", @"SELECT Acc_Id, Acc_Head, DefaultInterest AS defaultInterest, IFNULL(Loan_Tenure, 0) AS Loan_Tenure,
            IFNULL(L_CalTyp, 0) AS L_CalTyp, IFNULL(LoanLimit, 0) AS loanlimit FROM Product WHERE Acc_Id = @a", "@a", CODE)
        : Db.Table("InstallmentType", "SELECT Id AS ID, Name AS TYPE, Days FROM InstallmentType ORDER BY Id");

    /// Loan sectors (EVENT 3 in the app).
    public Items<SavingType> GetInstallmentType1(int EVENT, int ID, string CODE) =>
        Db.List("SELECT Id, Name FROM Sector ORDER BY Id", r => new SavingType { AccId = r.I("Id"), SavingName = r.S("Name") }).ToArray();

    /// Instalment types (principal and interest spinners).
    public Items<SavingType> GetInstallmentType11(int EVENT, int ID, string CODE) =>
        Db.List("SELECT Id, Name FROM InstallmentType ORDER BY Id", r => new SavingType { AccId = r.I("Id"), SavingName = r.S("Name") }).ToArray();

    /// Loan products' calculation terms: Amount = ID, AccId, MemberId = calculation type, ShareNo = rate.
    public Items<SavingCollection> Getloanreq(int Event, int id, string code) =>
        Db.List("SELECT Acc_Id, Acc_Head, IFNULL(L_CalTyp, 0) AS L_CalTyp, DefaultInterest FROM Product WHERE Kind = 'L' ORDER BY Acc_Id",
            r => new SavingCollection { Amount = r.I("Acc_Id"), AccId = r.I("Acc_Id"), MemberId = r.S("L_CalTyp"), ShareNo = (int)r.M("DefaultInterest"), SavingType = r.S("Acc_Head") }).ToArray();

    public DataTable getdefaultRate(int accid) =>
        Db.Table("DefaultRate", "SELECT Acc_Id, DefaultInterest AS Rate, DefaultInterest AS defaultInterest FROM Product WHERE Acc_Id = @a", "@a", accid);

    public DataTable GetDistrictForOffline() => Db.Table("District", "SELECT Code AS CODE, District AS DISTRICT FROM District ORDER BY Code");

    /// VDCMPC is the name, CODE the district it belongs to.
    public DataTable GetVdcForOffline() => Db.Table("Vdc", "SELECT VdcMpc AS VDCMPC, District_Code AS CODE, Vdc_Id FROM Vdc ORDER BY Vdc_Id");
}
