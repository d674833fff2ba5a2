// Replacement of the office's web service: operations of the collection screens (area coll2: bulk withdrawal, overdue, daily saving).
using System.ServiceModel;

namespace MFWebService;

public partial interface IService1
{
    [OperationContract] string BulkWithdraw(int Event, int centerId, string withDate, int branchId, string voucherNo, int createdby, string withXml);
}

public partial class Service1
{
    /// Withdraws each row's AMOUNT from its ACCOUNTNO (one Dr transaction, balance lowered), all or nothing;
    /// an amount above the balance or an unknown account stops the whole batch.
    public string BulkWithdraw(int Event, int centerId, string withDate, int branchId, string voucherNo, int createdby, string withXml)
    {
        var rows = Db.XmlRows(withXml);
        if (rows.Count == 0) return "No Withdraw Rows";
        using var c = Db.Open();
        using var t = c.BeginTransaction();
        var today = WorkDate(c, branchId);
        foreach (var r in rows)
        {
            var acNo = r.Get("ACCOUNTNO");
            var amount = Db.Num(r.Get("AMOUNT"));
            if (amount <= 0) continue;
            var balance = Db.Scalar(c, t, "SELECT Balance FROM SavingAccount WHERE Account_No = @a", "@a", acNo);
            if (balance == null) return "Account " + acNo + " not found";
            if (Convert.ToDecimal(balance) < amount) return "Withdraw amount is greater than balance of " + acNo;
            Db.Exec(c, t, @"INSERT INTO SavingTxn (Account_No, Txn_Date, Nep_Date, Cr, Dr, Remarks, Voucher_No, Center_Id, Created_By)
                VALUES (@a, @d, @n, 0, @m, @r, @v, @c, @u)", "@a", acNo, "@d", today, "@n", Db.DateKey(withDate), "@m", amount,
                "@r", r.Get("WITHREMARKS"), "@v", voucherNo, "@c", centerId, "@u", createdby);
            Db.Exec(c, t, "UPDATE SavingAccount SET Balance = Balance - @m WHERE Account_No = @a", "@m", amount, "@a", acNo);
        }
        t.Commit();
        return Committed;
    }
}
