// Replacement of the office's web service: collection sheets (accounts and loans due) and the saves that post transactions.
using System.Globalization;
using System.ServiceModel;
using Microsoft.Data.Sqlite;

namespace MFWebService;

public partial interface IService1
{
    [OperationContract] Items<SavingCollection> GetAccountDetailsMemlist(int branchId);
    [OperationContract] Items<SavingCollection> GetAccountDetails(int flag, int branchId, int UserId, long centerId, long groupId, long accId, string meetingDate);
    [OperationContract] Items<SavingCollection> GetIndividualSavingDetailsOnline(int flag, int branchId, string meetingDate, string memberId, string code);
    [OperationContract] Items<LoanCollection> GetLoanDetailsOnline(int flag, int branchId, int UserId, long centerId, long groupId, long accId, string meetingDate);
    [OperationContract] Items<LoanCollection> GetLoanDetailsOffline(int flag, int branchId, int UserId, long centerId, long groupId, long accId, string meetingDate);
    [OperationContract] Items<LoanCollection> GetIndividualLoanDetailsOnline(int flag, int branchId, string meetingDate, string memberId, string code);
    [OperationContract] string SaveSavingCollection(int branchId, string xmlDepo, string createdBy, string nepMonth, string nepYear, DateTime opDate, string meetingDate, string location);
    [OperationContract] string SaveSavingFineCollection(int branchId, string xmlDepo, string createdBy, string nepMonth, string nepYear, DateTime opDate, string meetingDate, string location);
    [OperationContract] string SaveLoanCollection(int eventId, int branchId, string xmlLoanPayment, int createdBy, DateTime opDate, string meetingDate, string ValueDate, string remarks, string Vno, long centerId, string location);
    [OperationContract] string BulkWithdraw(int Event, int centerId, string withDate, int branchId, string voucherNo, int createdby, string withXml);
}

public partial class Service1
{
    const string MeetingCenters = "Center_Id IN (SELECT Center_Id FROM MeetingDay WHERE MeetingDate = @d)";

    static SavingCollection[] Savings(string where, params object[] ps) =>
        Db.List("SELECT * FROM vSaving WHERE " + where + " ORDER BY Center_Id, GroupCode, Mem_Id, Acc_Id", r => new SavingCollection
        {
            AccId = r.I("Acc_Id"), AccountNo = r.S("Account_No"), Amount = r.M("MonthlyAmount"), Balance = r.M("Balance"), CenterId = r.I("Center_Id"),
            GroupCode = r.S("GroupCode"), GroupId = r.I("Group_Id"), MemberId = r.S("Mem_Id"), MemberName = r.S("MemberName"), MemberNameN = r.S("MemberNameN"),
            MemberNo = r.S("Member_No"), SavingType = r.S("SavingType"), branchId = r.S("Branch_Id"), id = r.I("Mem_Id"),
        }, ps).ToArray();

    public Items<SavingCollection> GetAccountDetailsMemlist(int branchId) =>
        Db.List(@"SELECT m.Mem_Id, m.MemberName, m.Member_No, m.Center_Id, m.Group_Id, m.GroupCode,
              EXISTS (SELECT 1 FROM SavingTxn t JOIN SavingAccount a ON a.Account_No = t.Account_No WHERE a.Mem_Id = m.Mem_Id AND t.Txn_Date = b.OpDate)
              OR EXISTS (SELECT 1 FROM LoanTxn t JOIN LoanAccount l ON l.Loan_No = t.Loan_No WHERE l.Mem_Id = m.Mem_Id AND t.Txn_Date = b.OpDate) AS Collected
            FROM vMember m JOIN Branch b ON b.Branch_Id = m.Branch_Id WHERE @g <= 0 OR m.Group_Id = @g ORDER BY m.Mem_Id",
            r => new SavingCollection { MemberId = r.S("Mem_Id"), MemberName = r.S("MemberName"), MemberNo = r.S("Member_No"), CenterId = r.I("Center_Id"),
                GroupId = r.I("Group_Id"), GroupCode = r.S("GroupCode"), AccId = r.I("Collected") }, "@g", branchId).ToArray();

    /// flag 1: a center/group/product sheet; 3: the accounts of the centers meeting on the date; 4: daily savings; 6: flag 3 for members with overdue loans.
    public Items<SavingCollection> GetAccountDetails(int flag, int branchId, int UserId, long centerId, long groupId, long accId, string meetingDate)
    {
        object[] ps = { "@b", branchId, "@c", centerId, "@g", groupId, "@a", accId, "@d", Db.DateKey(meetingDate) };
        switch (flag)
        {
            case 3: return Savings("Branch_Id = @b AND IsDaily = 0 AND " + MeetingCenters, ps);
            case 4: return Savings("Branch_Id = @b AND IsDaily = 1", ps);
            case 6:
                var od = Loans("Branch_Id = @b AND " + MeetingCenters, ps).Where(l => l.ODP > 0).Select(l => l.MemberId).ToHashSet();
                return Savings("Branch_Id = @b AND IsDaily = 0 AND " + MeetingCenters, ps).Where(s => od.Contains(s.MemberId)).ToArray();
            default:
                return Savings("(@c <= 0 OR Center_Id = @c) AND (@g <= 0 OR Group_Id = @g) AND (@a <= 0 OR Acc_Id = @a) AND (@c > 0 OR Branch_Id = @b)", ps);
        }
    }

    public Items<SavingCollection> GetIndividualSavingDetailsOnline(int flag, int branchId, string meetingDate, string memberId, string code) =>
        Savings("CAST(Mem_Id AS TEXT) = @m AND (@code = '' OR Account_No = @code)", "@m", (memberId ?? "").Trim(), "@code", code ?? "");

    // ---- loans: a repayment schedule from amount, rate and instalments, and what is due on the working date
    public record Instalment(int Sn, DateTime PayDate, int Days, decimal Opening, decimal Interest, decimal Emi, decimal Principal, decimal Due);

    static double PeriodRate(double rate, int days) => rate / 100 / (days == 30 ? 12 : 365.0 / days);

    /// L_CalTyp 1: flat interest on the amount; otherwise reducing balance with equal instalments (EMI).
    public static List<Instalment> Schedule(decimal amount, double rate, int n, int days, DateTime start, int calTyp)
    {
        var r = PeriodRate(rate, days);
        double a = (double)amount;
        double emi = calTyp == 1 ? a / n + a * r : (r == 0 ? a / n : a * r / (1 - Math.Pow(1 + r, -n)));
        var list = new List<Instalment>();
        decimal bal = amount;
        var prev = start;
        for (int k = 1; k <= n; k++)
        {
            var pay = days == 30 ? start.AddMonths(k) : start.AddDays(k * days);
            decimal interest = Math.Round((decimal)(calTyp == 1 ? a * r : (double)bal * r), 2);
            decimal principal = k == n ? bal : Math.Min(bal, Math.Round((decimal)emi - interest, 2));
            var opening = bal;
            bal -= principal;
            list.Add(new Instalment(k, pay, (pay - prev).Days, opening, interest, Math.Round(principal + interest, 2), principal, bal));
            prev = pay;
        }
        return list;
    }

    static List<LoanCollection> Loans(string where, params object[] ps) =>
        Db.List("SELECT * FROM vLoan WHERE " + where + " ORDER BY Center_Id, GroupCode, Mem_Id, Loan_No", r =>
        {
            decimal amount = r.M("Amount"), balance = r.M("Balance");
            int days = r.I("InstDays"), calTyp = r.I("L_CalTyp");
            var sched = Schedule(amount, (double)r.M("Rate"), r.I("Installments"), days, DateTime.Parse(r.S("DisbursedOn")), calTyp);
            var today = DateTime.Parse(r.S("OpDate"));
            // ODP: the arrears of the instalments due before the working date; Principal: this instalment's principal
            var passed = sched.Where(s => s.PayDate < today).ToList();
            decimal scheduledBalance = passed.Count == 0 ? amount : passed[^1].Due;
            var next = sched.FirstOrDefault(s => s.PayDate >= today) ?? sched[^1];
            decimal odp = balance - scheduledBalance >= 1 ? balance - scheduledBalance : 0;
            decimal principal = Math.Max(0, balance - odp - next.Due);
            decimal interest = balance <= 0 ? 0 : Math.Round(calTyp == 1 ? next.Interest : balance * (decimal)PeriodRate((double)r.M("Rate"), days), 2);
            return new LoanCollection
            {
                AccId = r.I("Acc_Id"), Balance = balance, CenterId = r.I("Center_Id"), GroupCode = r.S("GroupCode"), GroupId = r.I("Group_Id"),
                LoanNo = r.S("Loan_No"), LoanType = r.S("LoanType"), MemberId = r.S("Mem_Id"), MemberName = r.S("MemberName"), DATE = r.S("DisbursedOn"),
                ISsuedAmount = amount, ISsuedAmount1 = amount.ToString("0.00", CultureInfo.InvariantCulture), Installment = principal + odp + interest,
                Principal = principal, Interest = interest, ODP = odp, FINE = 0, PPC = 0, Due = principal + interest,
                Remaining = sched.Count(s => s.Due < balance + 0.005m && s.Principal > 0), balance1 = balance.ToString("0.00", CultureInfo.InvariantCulture),
                principal1 = principal.ToString("0.00", CultureInfo.InvariantCulture), interest1 = interest.ToString("0.00", CultureInfo.InvariantCulture),
                fine1 = "0.00", Rebate1 = "0.00", Remaining1 = odp.ToString("0.00", CultureInfo.InvariantCulture),
            };
        }, ps);

    public Items<LoanCollection> GetLoanDetailsOnline(int flag, int branchId, int UserId, long centerId, long groupId, long accId, string meetingDate) =>
        Loans("Balance > 0 AND (@c <= 0 OR Center_Id = @c) AND (@g <= 0 OR Group_Id = @g) AND (@a <= 0 OR Acc_Id = @a) AND (@c > 0 OR Branch_Id = @b)",
            "@b", branchId, "@c", centerId, "@g", groupId, "@a", accId).ToArray();

    /// flag 1: the loans of the centers meeting on the date; flag 2: those with overdue principal.
    public Items<LoanCollection> GetLoanDetailsOffline(int flag, int branchId, int UserId, long centerId, long groupId, long accId, string meetingDate) =>
        Loans("Balance > 0 AND Branch_Id = @b AND " + MeetingCenters, "@b", branchId, "@d", Db.DateKey(meetingDate)).Where(l => flag != 2 || l.ODP > 0).ToArray();

    public Items<LoanCollection> GetIndividualLoanDetailsOnline(int flag, int branchId, string meetingDate, string memberId, string code) =>
        Loans("Balance > 0 AND CAST(Mem_Id AS TEXT) = @m AND (@code = '' OR Loan_No = @code)", "@m", (memberId ?? "").Trim(), "@code", code ?? "").ToArray();

    // ---- saves
    /// Runs the rows of one save in a transaction; a row's error rolls back all and is the reply.
    static string Post(string xml, Func<SqliteConnection, SqliteTransaction, Dictionary<string, string>, string> row)
    {
        var rows = Db.XmlRows(xml);
        using var c = Db.Open();
        using var t = c.BeginTransaction();
        foreach (var d in rows)
        {
            var error = row(c, t, d);
            if (error != null) return error;
        }
        t.Commit();
        return Committed;
    }

    static int? ToInt(string s) => int.TryParse(s, out var v) ? v : null;

    static string Deposit(SqliteConnection c, SqliteTransaction t, Dictionary<string, string> d, string meetingDate, string createdBy, string location)
    {
        var acc = d.Get("TOACCOUNTNO", "ACCOUNTNO");
        var amount = Db.Num(d.Get("AMOUNT"));
        if (amount == 0) return null;
        if (amount < 0) return "Invalid Amount For " + acc;
        var branch = Db.Scalar(c, t, "SELECT Branch_Id FROM vSaving WHERE Account_No = @a", "@a", acc);
        if (branch == null) return "Account Not Found: " + acc;
        Db.Exec(c, t, @"INSERT INTO SavingTxn (Account_No, Txn_Date, Nep_Date, Cr, Remarks, Center_Id, Created_By, Location)
            SELECT Account_No, @td, @nd, @amt, @rem, Center_Id, @by, @loc FROM vSaving WHERE Account_No = @a",
            "@a", acc, "@td", WorkDate(c, t, branch), "@nd", Db.DateKey(meetingDate), "@amt", amount, "@rem", d.Get("DEPOREMARKS", "REMARKS") ?? "Deposit",
            "@by", ToInt(createdBy), "@loc", d.Get("gps") ?? location);
        Db.Exec(c, t, "UPDATE SavingAccount SET Balance = Balance + @amt WHERE Account_No = @a", "@a", acc, "@amt", amount);
        return null;
    }

    public string SaveSavingCollection(int branchId, string xmlDepo, string createdBy, string nepMonth, string nepYear, DateTime opDate, string meetingDate, string location) =>
        Post(xmlDepo, (c, t, d) => Deposit(c, t, d, meetingDate, createdBy, location));

    public string SaveSavingFineCollection(int branchId, string xmlDepo, string createdBy, string nepMonth, string nepYear, DateTime opDate, string meetingDate, string location) =>
        Post(xmlDepo, (c, t, d) =>
        {
            var amount = Db.Num(d.Get("AMOUNT", "FINE"));
            if (amount <= 0) return null;
            var acc = d.Get("TOACCOUNTNO", "ACCOUNTNO");
            var mem = d.Get("memberid", "MEMBERID") ?? Convert.ToString(Db.Scalar(c, t, "SELECT Mem_Id FROM SavingAccount WHERE Account_No = @a", "@a", acc));
            if (Db.Scalar(c, t, "SELECT Mem_Id FROM Member WHERE CAST(Mem_Id AS TEXT) = @m", "@m", mem) == null) return "Member Not Found: " + mem;
            Db.Exec(c, t, @"INSERT INTO FineTxn (Mem_Id, Account_No, Txn_Date, Nep_Date, Amount, Remarks, Created_By, Location)
                SELECT Mem_Id, @a, @td, @nd, @amt, 'Fine', @by, @loc FROM Member WHERE CAST(Mem_Id AS TEXT) = @m",
                "@m", mem, "@a", acc, "@td", WorkDate(c, t, branchId), "@nd", Db.DateKey(meetingDate), "@amt", amount, "@by", ToInt(createdBy), "@loc", location);
            return null;
        });

    public string SaveLoanCollection(int eventId, int branchId, string xmlLoanPayment, int createdBy, DateTime opDate, string meetingDate, string ValueDate, string remarks, string Vno, long centerId, string location) =>
        Post(xmlLoanPayment, (c, t, d) =>
        {
            var loan = d.Get("LOANNO");
            decimal p = Db.Num(d.Get("PRINCIPAL")), i = Db.Num(d.Get("INTEREST")), f = Db.Num(d.Get("FINE")), ppc = Db.Num(d.Get("PPC", "PREPAYMENTCHARGE"));
            if (p + i + f + ppc == 0) return null;
            if (p < 0 || i < 0 || f < 0 || ppc < 0) return "Invalid Amount For " + loan;
            var balance = Db.Scalar(c, t, "SELECT Balance FROM vLoan WHERE Loan_No = @l", "@l", loan);
            if (balance == null) return "Loan Not Found: " + loan;
            if (p > Convert.ToDecimal(balance) + 0.005m) return "Principal Exceeds Balance For " + loan;
            Db.Exec(c, t, @"INSERT INTO LoanTxn (Loan_No, Txn_Date, Nep_Date, Principal, Interest, Fine, PPC, Remarks, Voucher_No, Center_Id, Created_By, Location)
                SELECT Loan_No, OpDate, @nd, @p, @i, @f, @ppc, @rem, @vno, Center_Id, @by, @loc FROM vLoan WHERE Loan_No = @l",
                "@l", loan, "@nd", Db.DateKey(meetingDate), "@p", p, "@i", i, "@f", f, "@ppc", ppc, "@rem", remarks, "@vno", Vno, "@by", createdBy, "@loc", d.Get("gps") ?? location);
            Db.Exec(c, t, "UPDATE LoanAccount SET Balance = Balance - @p WHERE Loan_No = @l", "@l", loan, "@p", p);
            return null;
        });

    public string BulkWithdraw(int Event, int centerId, string withDate, int branchId, string voucherNo, int createdby, string withXml) =>
        Post(withXml, (c, t, d) =>
        {
            var acc = d.Get("ACCOUNTNO", "TOACCOUNTNO");
            var amount = Db.Num(d.Get("AMOUNT"));
            if (amount == 0) return null;
            if (amount < 0) return "Invalid Amount For " + acc;
            var balance = Db.Scalar(c, t, "SELECT Balance FROM SavingAccount WHERE Account_No = @a", "@a", acc);
            if (balance == null) return "Account Not Found: " + acc;
            if (amount > Convert.ToDecimal(balance) + 0.005m) return "Insufficient Balance In " + acc;
            Db.Exec(c, t, @"INSERT INTO SavingTxn (Account_No, Txn_Date, Nep_Date, Dr, Remarks, Voucher_No, Center_Id, Created_By, Location)
                SELECT Account_No, (SELECT OpDate FROM Branch WHERE Branch_Id = v.Branch_Id), @nd, @amt, @rem, @vno, Center_Id, @by, @loc FROM vSaving v WHERE Account_No = @a",
                "@a", acc, "@nd", Db.DateKey(withDate), "@amt", amount, "@rem", d.Get("WITHREMARKS") ?? "Withdrawal", "@vno", voucherNo, "@by", createdby, "@loc", d.Get("gps"));
            Db.Exec(c, t, "UPDATE SavingAccount SET Balance = Balance - @amt WHERE Account_No = @a", "@a", acc, "@amt", amount);
            return null;
        });
}
