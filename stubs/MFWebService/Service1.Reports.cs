// Replacement of the office's web service: reports, added up from the stored transactions; statements and repayment schedules.
using System.Globalization;
using System.ServiceModel;

namespace MFWebService;

public partial interface IService1
{
    [OperationContract] Items<GlController> GetCashInReportDaily(int EVENT, int id, string code, string code1, string date);
    [OperationContract] Items<GlController> GetCashOutReportDaily(int EVENT, int id, string code, string code1, string date);
    [OperationContract] Items<GlController> GetCashInOutReportDaily(int EVENT, int id, string code, string code1, string date);
    [OperationContract] Items<GlController> SavingReportDaily(int branch_id, int agent_id, string date);
    [OperationContract] Items<SavingCollection> GetAccountStatement(int Event, string Accno, string date);
    [OperationContract] Items<LoanCollection> GetLoanStatementDetailsOnline(string loanno);
    [OperationContract] Items<LoanCollection> GetLoanProjectionDetailsOnline(string loanno);
}

public partial class Service1
{
    // One line per product and kind of money for a center (id <= 0: every center of branch `code`) on a date
    // (the Nepali date the app sent with the save, or the working date).
    const string CashIn = @"
        SELECT p.Acc_Id, p.Acc_Head, 'Saving Deposit' AS Kind, SUM(t.Cr) AS Cr, 0 AS Dr FROM SavingTxn t JOIN SavingAccount a ON a.Account_No = t.Account_No
          JOIN Product p ON p.Acc_Id = a.Acc_Id WHERE t.Cr > 0 AND {0} GROUP BY p.Acc_Id
        UNION ALL SELECT p.Acc_Id, p.Acc_Head, 'Loan Principal', SUM(t.Principal), 0 FROM LoanTxn t JOIN LoanAccount l ON l.Loan_No = t.Loan_No
          JOIN Product p ON p.Acc_Id = l.Acc_Id WHERE t.Principal > 0 AND {0} GROUP BY p.Acc_Id
        UNION ALL SELECT p.Acc_Id, p.Acc_Head, 'Loan Interest', SUM(t.Interest), 0 FROM LoanTxn t JOIN LoanAccount l ON l.Loan_No = t.Loan_No
          JOIN Product p ON p.Acc_Id = l.Acc_Id WHERE t.Interest > 0 AND {0} GROUP BY p.Acc_Id
        UNION ALL SELECT 0, 'Fine', 'Fine', SUM(t.Fine + t.PPC), 0 FROM LoanTxn t WHERE t.Fine + t.PPC > 0 AND {0} HAVING COUNT(*) > 0";
    const string CashOut = @"
        SELECT p.Acc_Id, p.Acc_Head, 'Saving Withdrawal' AS Kind, 0 AS Cr, SUM(t.Dr) AS Dr FROM SavingTxn t JOIN SavingAccount a ON a.Account_No = t.Account_No
          JOIN Product p ON p.Acc_Id = a.Acc_Id WHERE t.Dr > 0 AND {0} GROUP BY p.Acc_Id";
    const string CenterAndDate = "(t.Nep_Date = @d OR t.Txn_Date = @d) AND (t.Center_Id = @c OR (@c <= 0 AND t.Center_Id IN (SELECT Center_Id FROM Center WHERE CAST(Branch_Id AS TEXT) = @b)))";

    static GlController[] Gl(string sql, params object[] ps) =>
        Db.List(sql + " ORDER BY 3, 1", r => new GlController
        {
            GL = r.S("Acc_Head") + " (" + r.S("Kind") + ")", GL_Code = r.S("Acc_Id"), Gl_type = r.S("Kind"),
            Cr = (int)Math.Round(r.M("Cr")), Dr = (int)Math.Round(r.M("Dr")),
        }, ps).ToArray();

    public Items<GlController> GetCashInReportDaily(int EVENT, int id, string code, string code1, string date) =>
        Gl(string.Format(CashIn, CenterAndDate), "@c", id, "@b", (code ?? "").Trim(), "@d", Db.DateKey(date));

    public Items<GlController> GetCashOutReportDaily(int EVENT, int id, string code, string code1, string date) =>
        Gl(string.Format(CashOut, CenterAndDate), "@c", id, "@b", (code ?? "").Trim(), "@d", Db.DateKey(date));

    public Items<GlController> GetCashInOutReportDaily(int EVENT, int id, string code, string code1, string date) =>
        Gl(string.Format(CashIn + " UNION ALL " + CashOut, CenterAndDate), "@c", id, "@b", (code ?? "").Trim(), "@d", Db.DateKey(date));

    /// Deposits and withdrawals per saving product that the agent (user) posted in the branch on the date.
    public Items<GlController> SavingReportDaily(int branch_id, int agent_id, string date) =>
        Gl(@"SELECT p.Acc_Id, p.Acc_Head, 'Saving' AS Kind, SUM(t.Cr) AS Cr, SUM(t.Dr) AS Dr FROM SavingTxn t JOIN SavingAccount a ON a.Account_No = t.Account_No
            JOIN Product p ON p.Acc_Id = a.Acc_Id JOIN Member m ON m.Mem_Id = a.Mem_Id
            WHERE (t.Nep_Date = @d OR t.Txn_Date = @d) AND m.Branch_Id = @b AND (t.Created_By = @u OR @u <= 0) GROUP BY p.Acc_Id",
            "@b", branch_id, "@u", agent_id, "@d", Db.DateKey(date));

    /// The account's transactions with a running balance (DATE, Cr, Dr, Balance).
    public Items<SavingCollection> GetAccountStatement(int Event, string Accno, string date)
    {
        decimal balance = 0;
        return Db.List(@"SELECT t.Txn_Id, t.Txn_Date, t.Nep_Date, t.Cr, t.Dr, t.Remarks, v.* FROM SavingTxn t JOIN vSaving v ON v.Account_No = t.Account_No
            WHERE t.Account_No = @a ORDER BY t.Txn_Date, t.Txn_Id", r =>
        {
            balance += r.M("Cr") - r.M("Dr");
            return new SavingCollection
            {
                DATE = r.S("Txn_Date"), Cr = r.M("Cr").ToString("0.00", CultureInfo.InvariantCulture), Dr = r.M("Dr").ToString("0.00", CultureInfo.InvariantCulture),
                Balance = balance, AccountNo = r.S("Account_No"), AccId = r.I("Acc_Id"), SavingType = r.S("SavingType"), MemberId = r.S("Mem_Id"),
                MemberName = r.S("MemberName"), message = r.S("Remarks"), id = r.I("Txn_Id"),
            };
        }, "@a", (Accno ?? "").Trim()).ToArray();
    }

    /// A header row (txt_Date null), the disbursement, then each repayment with the principal balance after it.
    public Items<LoanCollection> GetLoanStatementDetailsOnline(string loanno)
    {
        var loan = Db.List("SELECT * FROM vLoan WHERE Loan_No = @l", r => (Amount: r.M("Amount"), Date: r.S("DisbursedOn"), Name: r.S("MemberName"), Type: r.S("LoanType")),
            "@l", (loanno ?? "").Trim());
        if (loan.Count == 0) return Array.Empty<LoanCollection>();
        var (amount, date, name, type) = loan[0];
        var rows = new List<LoanCollection>
        {
            new() { LoanNo = loanno, MemberName = name, LoanType = type },
            new() { LoanNo = loanno, MemberName = name, LoanType = type, txt_Date = date, debitprinciple = amount, Balance = amount, Description = "Loan Disbursed" },
        };
        decimal balance = amount;
        rows.AddRange(Db.List("SELECT * FROM LoanTxn WHERE Loan_No = @l ORDER BY Txn_Date, Txn_Id", r =>
        {
            balance -= r.M("Principal");
            return new LoanCollection
            {
                LoanNo = loanno, MemberName = name, LoanType = type, txt_Date = r.S("Txn_Date"), creditprincipal = r.M("Principal"), Interest = r.M("Interest"),
                FINE = r.M("Fine"), PPC = r.M("PPC"), Balance = balance,
                Description = (r.S("Remarks") ?? "Repayment") + " (interest " + r.M("Interest").ToString("0.00", CultureInfo.InvariantCulture) + ")",
            };
        }, "@l", loanno.Trim()));
        return rows.ToArray();
    }

    /// The loan's repayment schedule from its amount, rate and number of instalments.
    public Items<LoanCollection> GetLoanProjectionDetailsOnline(string loanno) =>
        Db.List("SELECT * FROM vLoan WHERE Loan_No = @l", r => Schedule(r.M("Amount"), (double)r.M("Rate"), r.I("Installments"), r.I("InstDays"),
                DateTime.Parse(r.S("DisbursedOn")), r.I("L_CalTyp"))
            .Select(s => new LoanCollection
            {
                LoanNo = r.S("Loan_No"), MemberName = r.S("MemberName"), Sn = s.Sn, PayDate = s.PayDate.ToString("yyyy-MM-dd"), IntAmt = s.Interest, EmiAmt = s.Emi,
                Preduction = s.Principal, Due = s.Due, cfaAmount = s.Opening, monthlyamount = s.Emi, noofdays = s.Days, Balance = s.Due,
            }).ToList(), "@l", (loanno ?? "").Trim()).SelectMany(x => x).ToArray();
}
