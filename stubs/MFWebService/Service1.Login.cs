// Replacement of the office's web service: login and device registration.
using System.Data;
using System.ServiceModel;

namespace MFWebService;

public partial interface IService1
{
    [OperationContract] DataTable ValidateUser(string UserName, string Password, string Imeino, string simserialno);
    [OperationContract] DataTable ValidateUserAdmin(string UserName);
    [OperationContract] DataTable ValidateUserReg(string UserName, string Password);
    [OperationContract] DataTable Register(string UserName, string Password, string Imeino, string simserialno);
}

public partial class Service1
{
    const string LoginColumns = @"SELECT u.User_Id, u.Name, u.Branch_Id,
        CAST(strftime('%m', b.OpDate) AS INTEGER) || '/' || CAST(strftime('%d', b.OpDate) AS INTEGER) || '/' || strftime('%Y', b.OpDate) AS OpDate,
        b.BranchName, b.BranchNameNepali, b.CompanyName AS companyname, u.LoanLimit AS loanlimit,
        (SELECT Value FROM AppSetting WHERE Name = 'MobileVersion') AS Mobileversion
        FROM Users u JOIN Branch b ON b.Branch_Id = u.Branch_Id ";

    public DataTable ValidateUser(string UserName, string Password, string Imeino, string simserialno) =>
        Db.Table("ValidateUser", LoginColumns + @"WHERE u.UserName = @u AND u.Password = @p
            AND EXISTS (SELECT 1 FROM Device d WHERE d.User_Id = u.User_Id AND d.Imeino = @i)", "@u", UserName, "@p", Password, "@i", Imeino ?? "");

    public DataTable ValidateUserAdmin(string UserName) =>
        Db.Table("ValidateUserAdmin", LoginColumns + "WHERE u.UserName = @u", "@u", UserName);

    public DataTable ValidateUserReg(string UserName, string Password) =>
        Db.Table("ValidateUserReg", "SELECT User_Id, Name, Branch_Id FROM Users WHERE UserName = @u AND Password = @p", "@u", UserName, "@p", Password);

    public DataTable Register(string UserName, string Password, string Imeino, string simserialno)
    {
        Db.Exec(@"INSERT INTO Device (User_Id, Imeino, SimSerialNo) SELECT User_Id, @i, @s FROM Users WHERE UserName = @u AND Password = @p AND @i <> ''
            ON CONFLICT (User_Id, Imeino) DO UPDATE SET SimSerialNo = excluded.SimSerialNo",
            "@u", UserName, "@p", Password, "@i", Imeino ?? "", "@s", simserialno);
        return Db.Table("Register", @"SELECT d.Device_Id, d.User_Id, d.Imeino, 'Device Registered Successfully' AS Result FROM Device d
            JOIN Users u ON u.User_Id = d.User_Id WHERE u.UserName = @u AND u.Password = @p AND d.Imeino = @i", "@u", UserName, "@p", Password, "@i", Imeino ?? "");
    }
}
