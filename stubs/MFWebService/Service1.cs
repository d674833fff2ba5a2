// Replacement of the office's web service: the contract IService1 (its operations are spread over Service1.*.cs) and shared helpers.
using System.ServiceModel;

namespace MFWebService;

[ServiceContract(Namespace = "http://tempuri.org/")]
public partial interface IService1
{
}

public partial class Service1 : IService1
{
    public const string Committed = "Transaction Committed Sucessfully";
    public const string Inserted = "Record Inserted Successfully";
    public const string Requested = "Successfully Requested";

    /// The branch's working date (yyyy-MM-dd); the first branch when the id is not a branch.
    static string WorkDate(Microsoft.Data.Sqlite.SqliteConnection c, Microsoft.Data.Sqlite.SqliteTransaction t, object branchId) =>
        (string)Db.Scalar(c, t, "SELECT OpDate FROM Branch ORDER BY Branch_Id = @b DESC, Branch_Id LIMIT 1", "@b", branchId);

    static bool IsNepali(string key) => key.Length == 10 && key[4] == '/';
}
