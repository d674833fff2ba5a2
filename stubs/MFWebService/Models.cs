// Replacement of the office's web service: the data contracts, as the app's proxy reads them.
using System.Xml.Serialization;

namespace MFWebService;

[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/MFWebService")]
public class Center
{
    public int CenterId { get; set; }
    public string CenterName { get; set; }
}

[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/MFWebService")]
public class Group
{
    public int GroupId { get; set; }
    public string GroupName { get; set; }
}

[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
public class SavingType
{
    public int AccId { get; set; }
    public string SavingName { get; set; }
    public string sectors { get; set; }
}

[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
public class GlController
{
    public int Cr { get; set; }
    public int Dr { get; set; }
    public string GL { get; set; }
    public string GL_Code { get; set; }
    public string Gl_type { get; set; }
}

[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
public class MeetingDetails
{
    public int CenterId { get; set; }
    public DateTime MeetingDate { get; set; }
    public int MeetingNo { get; set; }
    public string MeetingPlace { get; set; }
}

[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
public class SavingCollection
{
    public int AccId { get; set; }
    public int Acc_parentId { get; set; }
    public string AccountNo { get; set; }
    public int AccountType { get; set; }
    public decimal Amount { get; set; }
    public decimal Balance { get; set; }
    public int CenterId { get; set; }
    public string Cr { get; set; }
    public string DATE { get; set; }
    public string Depositedby { get; set; }
    public string Dr { get; set; }
    public string GroupCode { get; set; }
    public int GroupId { get; set; }
    public int Maturitydate { get; set; }
    public string MemberId { get; set; }
    public string MemberName { get; set; }
    public string MemberNameN { get; set; }
    public string MemberNo { get; set; }
    public string Purchase { get; set; }
    public string SavingType { get; set; }
    public int ShareNo { get; set; }
    public string Sharereturn { get; set; }
    public string branchId { get; set; }
    public int id { get; set; }
    public int isnominee { get; set; }
    public string maturitydate { get; set; }
    public string message { get; set; }
    public string shNo { get; set; }
}

[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
public class LoanCollection
{
    public int AccId { get; set; }
    public decimal Balance { get; set; }
    public int CenterId { get; set; }
    public string DATE { get; set; }
    public decimal Due { get; set; }
    public decimal EmiAmt { get; set; }
    public decimal FINE { get; set; }
    public string GroupCode { get; set; }
    public int GroupId { get; set; }
    public decimal ISsuedAmount { get; set; }
    public string ISsuedAmount1 { get; set; }
    public decimal Installment { get; set; }
    public decimal IntAmt { get; set; }
    public decimal Interest { get; set; }
    public string LoanNo { get; set; }
    public string LoanType { get; set; }
    public string MemberId { get; set; }
    public string MemberName { get; set; }
    public decimal ODP { get; set; }
    public decimal PPC { get; set; }
    public string Particular { get; set; }
    public string PayDate { get; set; }
    public decimal Preduction { get; set; }
    public decimal Principal { get; set; }
    public decimal Rebate { get; set; }
    public string Rebate1 { get; set; }
    public decimal Remaining { get; set; }
    public string Remaining1 { get; set; }
    public int Sn { get; set; }
    public string balance1 { get; set; }
    public decimal cfaAmount { get; set; }
    public string fine1 { get; set; }
    public string interest1 { get; set; }
    public decimal monthlyamount { get; set; }
    public int noofdays { get; set; }
    public string principal1 { get; set; }
    public decimal scharge { get; set; }
    public string scharge1 { get; set; }
    public string txt_Date { get; set; }
    public decimal debitprinciple { get; set; }
    public decimal creditprincipal { get; set; }
    public string Description { get; set; }
}
