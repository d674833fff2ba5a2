namespace SelneNex.CollectionSheet {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetInstallmentType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetInstallmentType(int EVENT, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EVENTSpecified, int ID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CODE) {
            object[] results = this.Invoke("GetInstallmentType", new object[] {
                        EVENT,
                        EVENTSpecified,
                        ID,
                        IDSpecified,
                        CODE});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetInstallmentTypeAsync(int EVENT, bool EVENTSpecified, int ID, bool IDSpecified, string CODE) {
            this.GetInstallmentTypeAsync(EVENT, EVENTSpecified, ID, IDSpecified, CODE, null);
        }
        
        public void GetInstallmentTypeAsync(int EVENT, bool EVENTSpecified, int ID, bool IDSpecified, string CODE, object userState) {
            if ((this.GetInstallmentTypeOperationCompleted == null)) {
                this.GetInstallmentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstallmentTypeOperationCompleted);
            }
            this.InvokeAsync("GetInstallmentType", new object[] {
                        EVENT,
                        EVENTSpecified,
                        ID,
                        IDSpecified,
                        CODE}, this.GetInstallmentTypeOperationCompleted, userState);
        }
        
        private void OnGetInstallmentTypeOperationCompleted(object arg) {
            if ((this.GetInstallmentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInstallmentTypeCompleted(this, new GetInstallmentTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning disable 1591

namespace SelneNex.CollectionSheet {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService")]
    public partial class Center {
        
        private int centerIdField;
        
        private bool centerIdFieldSpecified;
        
        private string centerNameField;
        
        public int CenterId {
            get {
                return this.centerIdField;
            }
            set {
                this.centerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenterIdSpecified {
            get {
                return this.centerIdFieldSpecified;
            }
            set {
                this.centerIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CenterName {
            get {
                return this.centerNameField;
            }
            set {
                this.centerNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService")]
    public partial class Group {
        
        private int groupIdField;
        
        private bool groupIdFieldSpecified;
        
        private string groupNameField;
        
        public int GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupIdSpecified {
            get {
                return this.groupIdFieldSpecified;
            }
            set {
                this.groupIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService")]
    public partial class CompositeType {
        
        private bool boolValueField;
        
        private bool boolValueFieldSpecified;
        
        private string stringValueField;
        
        public bool BoolValue {
            get {
                return this.boolValueField;
            }
            set {
                this.boolValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoolValueSpecified {
            get {
                return this.boolValueFieldSpecified;
            }
            set {
                this.boolValueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StringValue {
            get {
                return this.stringValueField;
            }
            set {
                this.stringValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
    public partial class SavingType {
        
        private int accIdField;
        
        private bool accIdFieldSpecified;
        
        private string savingNameField;
        
        private string sectorsField;
        
        public int AccId {
            get {
                return this.accIdField;
            }
            set {
                this.accIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccIdSpecified {
            get {
                return this.accIdFieldSpecified;
            }
            set {
                this.accIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SavingName {
            get {
                return this.savingNameField;
            }
            set {
                this.savingNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sectors {
            get {
                return this.sectorsField;
            }
            set {
                this.sectorsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
    public partial class GlController {
        
        private int crField;
        
        private bool crFieldSpecified;
        
        private int drField;
        
        private bool drFieldSpecified;
        
        private string glField;
        
        private string gL_CodeField;
        
        private string gl_typeField;
        
        public int Cr {
            get {
                return this.crField;
            }
            set {
                this.crField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CrSpecified {
            get {
                return this.crFieldSpecified;
            }
            set {
                this.crFieldSpecified = value;
            }
        }
        
        public int Dr {
            get {
                return this.drField;
            }
            set {
                this.drField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrSpecified {
            get {
                return this.drFieldSpecified;
            }
            set {
                this.drFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GL {
            get {
                return this.glField;
            }
            set {
                this.glField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GL_Code {
            get {
                return this.gL_CodeField;
            }
            set {
                this.gL_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Gl_type {
            get {
                return this.gl_typeField;
            }
            set {
                this.gl_typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
    public partial class MeetingDetails {
        
        private int centerIdField;
        
        private bool centerIdFieldSpecified;
        
        private System.DateTime meetingDateField;
        
        private bool meetingDateFieldSpecified;
        
        private int meetingNoField;
        
        private bool meetingNoFieldSpecified;
        
        private string meetingPlaceField;
        
        public int CenterId {
            get {
                return this.centerIdField;
            }
            set {
                this.centerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenterIdSpecified {
            get {
                return this.centerIdFieldSpecified;
            }
            set {
                this.centerIdFieldSpecified = value;
            }
        }
        
        public System.DateTime MeetingDate {
            get {
                return this.meetingDateField;
            }
            set {
                this.meetingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeetingDateSpecified {
            get {
                return this.meetingDateFieldSpecified;
            }
            set {
                this.meetingDateFieldSpecified = value;
            }
        }
        
        public int MeetingNo {
            get {
                return this.meetingNoField;
            }
            set {
                this.meetingNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeetingNoSpecified {
            get {
                return this.meetingNoFieldSpecified;
            }
            set {
                this.meetingNoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MeetingPlace {
            get {
                return this.meetingPlaceField;
            }
            set {
                this.meetingPlaceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
    public partial class SavingCollection {
        
        private int accIdField;
        
        private bool accIdFieldSpecified;
        
        private int acc_parentIdField;
        
        private bool acc_parentIdFieldSpecified;
        
        private string accountNoField;
        
        private int accountTypeField;
        
        private bool accountTypeFieldSpecified;
        
        private decimal amountField;
        
        private bool amountFieldSpecified;
        
        private decimal balanceField;
        
        private bool balanceFieldSpecified;
        
        private int centerIdField;
        
        private bool centerIdFieldSpecified;
        
        private string crField;
        
        private string dATEField;
        
        private string depositedbyField;
        
        private string drField;
        
        private string groupCodeField;
        
        private int groupIdField;
        
        private bool groupIdFieldSpecified;
        
        private int maturitydateField;
        
        private bool maturitydateFieldSpecified;
        
        private string memberIdField;
        
        private string memberNameField;
        
        private string memberNameNField;
        
        private string memberNoField;
        
        private string purchaseField;
        
        private string savingTypeField;
        
        private int shareNoField;
        
        private bool shareNoFieldSpecified;
        
        private string sharereturnField;
        
        private string branchIdField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int isnomineeField;
        
        private bool isnomineeFieldSpecified;
        
        private string maturitydateField1;
        
        private string messageField;
        
        private string shNoField;
        
        public int AccId {
            get {
                return this.accIdField;
            }
            set {
                this.accIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccIdSpecified {
            get {
                return this.accIdFieldSpecified;
            }
            set {
                this.accIdFieldSpecified = value;
            }
        }
        
        public int Acc_parentId {
            get {
                return this.acc_parentIdField;
            }
            set {
                this.acc_parentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Acc_parentIdSpecified {
            get {
                return this.acc_parentIdFieldSpecified;
            }
            set {
                this.acc_parentIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountNo {
            get {
                return this.accountNoField;
            }
            set {
                this.accountNoField = value;
            }
        }
        
        public int AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountTypeSpecified {
            get {
                return this.accountTypeFieldSpecified;
            }
            set {
                this.accountTypeFieldSpecified = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
            }
        }
        
        public decimal Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BalanceSpecified {
            get {
                return this.balanceFieldSpecified;
            }
            set {
                this.balanceFieldSpecified = value;
            }
        }
        
        public int CenterId {
            get {
                return this.centerIdField;
            }
            set {
                this.centerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenterIdSpecified {
            get {
                return this.centerIdFieldSpecified;
            }
            set {
                this.centerIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Cr {
            get {
                return this.crField;
            }
            set {
                this.crField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DATE {
            get {
                return this.dATEField;
            }
            set {
                this.dATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Depositedby {
            get {
                return this.depositedbyField;
            }
            set {
                this.depositedbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Dr {
            get {
                return this.drField;
            }
            set {
                this.drField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }
        
        public int GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupIdSpecified {
            get {
                return this.groupIdFieldSpecified;
            }
            set {
                this.groupIdFieldSpecified = value;
            }
        }
        
        public int Maturitydate {
            get {
                return this.maturitydateField;
            }
            set {
                this.maturitydateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaturitydateSpecified {
            get {
                return this.maturitydateFieldSpecified;
            }
            set {
                this.maturitydateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MemberId {
            get {
                return this.memberIdField;
            }
            set {
                this.memberIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MemberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MemberNameN {
            get {
                return this.memberNameNField;
            }
            set {
                this.memberNameNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MemberNo {
            get {
                return this.memberNoField;
            }
            set {
                this.memberNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Purchase {
            get {
                return this.purchaseField;
            }
            set {
                this.purchaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SavingType {
            get {
                return this.savingTypeField;
            }
            set {
                this.savingTypeField = value;
            }
        }
        
        public int ShareNo {
            get {
                return this.shareNoField;
            }
            set {
                this.shareNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareNoSpecified {
            get {
                return this.shareNoFieldSpecified;
            }
            set {
                this.shareNoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Sharereturn {
            get {
                return this.sharereturnField;
            }
            set {
                this.sharereturnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string branchId {
            get {
                return this.branchIdField;
            }
            set {
                this.branchIdField = value;
            }
        }
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        public int isnominee {
            get {
                return this.isnomineeField;
            }
            set {
                this.isnomineeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isnomineeSpecified {
            get {
                return this.isnomineeFieldSpecified;
            }
            set {
                this.isnomineeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string maturitydate {
            get {
                return this.maturitydateField1;
            }
            set {
                this.maturitydateField1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string shNo {
            get {
                return this.shNoField;
            }
            set {
                this.shNoField = value;
            }
        }
    }
}

#pragma warning restore 1591
