#pragma warning disable 1591

namespace SelneNex.CollectionSheet {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IService1", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback BulkWithdrawOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountDetailsMemlistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountnewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountStatementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCashInOutReportDailyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCashInReportDailyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCashOutReportDailyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCenterDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCenterinfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCentersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCentersForOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataUsingDataContractOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDaysOperationCompleted;
        
        private System.Threading.SendOrPostCallback getdefaultRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDistrictForOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupsForOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIndividualLoanDetailsOnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIndividualMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIndividualSavingDetailsOnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInstallmentTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInstallmentType1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInstallmentType11OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoanDetailsOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoanDetailsOfflineNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoanDetailsOfflineValueDateFalseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoanDetailsOnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoanDetailsOnlineValueDateFalseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoanProjectionDetailsOnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetloanreqOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoanStatementDetailsOnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoanTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMeetingDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSavingTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVDCOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVDC2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVdcForOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertAccount1OperationCompleted;
        
        private System.Threading.SendOrPostCallback insertAccount11OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdDelLoanRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback MessageInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGroupDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveLoanCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMeetingDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMemberDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMemberDetails_imageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMemberDetailsnewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSavingCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSavingFineCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavingReportDailyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMembernomineeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateUserAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateUserRegOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service1() {
            string url = System.Environment.GetEnvironmentVariable("SELNENEX_SERVICE_URL");
            this.Url = string.IsNullOrEmpty(url) ? "http://localhost:8085/Service1.svc" : url;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event BulkWithdrawCompletedEventHandler BulkWithdrawCompleted;
        
        public event GetAccountDetailsCompletedEventHandler GetAccountDetailsCompleted;
        
        public event GetAccountDetailsMemlistCompletedEventHandler GetAccountDetailsMemlistCompleted;
        
        public event GetAccountnewCompletedEventHandler GetAccountnewCompleted;
        
        public event GetAccountStatementCompletedEventHandler GetAccountStatementCompleted;
        
        public event GetCashInOutReportDailyCompletedEventHandler GetCashInOutReportDailyCompleted;
        
        public event GetCashInReportDailyCompletedEventHandler GetCashInReportDailyCompleted;
        
        public event GetCashOutReportDailyCompletedEventHandler GetCashOutReportDailyCompleted;
        
        public event GetCenterDetailsCompletedEventHandler GetCenterDetailsCompleted;
        
        public event GetCenterinfoCompletedEventHandler GetCenterinfoCompleted;
        
        public event GetCentersCompletedEventHandler GetCentersCompleted;
        
        public event GetCentersForOfflineCompletedEventHandler GetCentersForOfflineCompleted;
        
        public event GetDataCompletedEventHandler GetDataCompleted;
        
        public event GetDataUsingDataContractCompletedEventHandler GetDataUsingDataContractCompleted;
        
        public event GetDateCompletedEventHandler GetDateCompleted;
        
        public event GetDaysCompletedEventHandler GetDaysCompleted;
        
        public event getdefaultRateCompletedEventHandler getdefaultRateCompleted;
        
        public event GetDistrictForOfflineCompletedEventHandler GetDistrictForOfflineCompleted;
        
        public event GetGroupDetailsCompletedEventHandler GetGroupDetailsCompleted;
        
        public event GetGroupsCompletedEventHandler GetGroupsCompleted;
        
        public event GetGroupsForOfflineCompletedEventHandler GetGroupsForOfflineCompleted;
        
        public event GetIndividualLoanDetailsOnlineCompletedEventHandler GetIndividualLoanDetailsOnlineCompleted;
        
        public event GetIndividualMemberCompletedEventHandler GetIndividualMemberCompleted;
        
        public event GetIndividualSavingDetailsOnlineCompletedEventHandler GetIndividualSavingDetailsOnlineCompleted;
        
        public event GetInstallmentTypeCompletedEventHandler GetInstallmentTypeCompleted;
        
        public event GetInstallmentType1CompletedEventHandler GetInstallmentType1Completed;
        
        public event GetInstallmentType11CompletedEventHandler GetInstallmentType11Completed;
        
        public event GetLoanDetailsOfflineCompletedEventHandler GetLoanDetailsOfflineCompleted;
        
        public event GetLoanDetailsOfflineNewCompletedEventHandler GetLoanDetailsOfflineNewCompleted;
        
        public event GetLoanDetailsOfflineValueDateFalseCompletedEventHandler GetLoanDetailsOfflineValueDateFalseCompleted;
        
        public event GetLoanDetailsOnlineCompletedEventHandler GetLoanDetailsOnlineCompleted;
        
        public event GetLoanDetailsOnlineValueDateFalseCompletedEventHandler GetLoanDetailsOnlineValueDateFalseCompleted;
        
        public event GetLoanProjectionDetailsOnlineCompletedEventHandler GetLoanProjectionDetailsOnlineCompleted;
        
        public event GetloanreqCompletedEventHandler GetloanreqCompleted;
        
        public event GetLoanStatementDetailsOnlineCompletedEventHandler GetLoanStatementDetailsOnlineCompleted;
        
        public event GetLoanTypesCompletedEventHandler GetLoanTypesCompleted;
        
        public event GetMeetingDetailsCompletedEventHandler GetMeetingDetailsCompleted;
        
        public event GetSavingTypesCompletedEventHandler GetSavingTypesCompleted;
        
        public event GetUserDetailsCompletedEventHandler GetUserDetailsCompleted;
        
        public event GetVDCCompletedEventHandler GetVDCCompleted;
        
        public event GetVDC2CompletedEventHandler GetVDC2Completed;
        
        public event GetVdcForOfflineCompletedEventHandler GetVdcForOfflineCompleted;
        
        public event insertAccount1CompletedEventHandler insertAccount1Completed;
        
        public event insertAccount11CompletedEventHandler insertAccount11Completed;
        
        public event InsUpdDelLoanRequestCompletedEventHandler InsUpdDelLoanRequestCompleted;
        
        public event MessageInsertCompletedEventHandler MessageInsertCompleted;
        
        public event RegisterCompletedEventHandler RegisterCompleted;
        
        public event SaveGroupDetailsCompletedEventHandler SaveGroupDetailsCompleted;
        
        public event SaveLoanCollectionCompletedEventHandler SaveLoanCollectionCompleted;
        
        public event SaveMeetingDetailsCompletedEventHandler SaveMeetingDetailsCompleted;
        
        public event SaveMemberDetailsCompletedEventHandler SaveMemberDetailsCompleted;
        
        public event SaveMemberDetails_imageCompletedEventHandler SaveMemberDetails_imageCompleted;
        
        public event SaveMemberDetailsnewCompletedEventHandler SaveMemberDetailsnewCompleted;
        
        public event SaveSavingCollectionCompletedEventHandler SaveSavingCollectionCompleted;
        
        public event SaveSavingFineCollectionCompletedEventHandler SaveSavingFineCollectionCompleted;
        
        public event SavingReportDailyCompletedEventHandler SavingReportDailyCompleted;
        
        public event UpdateMemberCompletedEventHandler UpdateMemberCompleted;
        
        public event UpdateMembernomineeCompletedEventHandler UpdateMembernomineeCompleted;
        
        public event UploadImgCompletedEventHandler UploadImgCompleted;
        
        public event ValidateUserCompletedEventHandler ValidateUserCompleted;
        
        public event ValidateUserAdminCompletedEventHandler ValidateUserAdminCompleted;
        
        public event ValidateUserRegCompletedEventHandler ValidateUserRegCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/ValidateUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable ValidateUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Imeino, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string simserialno) {
            object[] results = this.Invoke("ValidateUser", new object[] {
                        UserName,
                        Password,
                        Imeino,
                        simserialno});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void ValidateUserAsync(string UserName, string Password, string Imeino, string simserialno) {
            this.ValidateUserAsync(UserName, Password, Imeino, simserialno, null);
        }
        
        public void ValidateUserAsync(string UserName, string Password, string Imeino, string simserialno, object userState) {
            if ((this.ValidateUserOperationCompleted == null)) {
                this.ValidateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUserOperationCompleted);
            }
            this.InvokeAsync("ValidateUser", new object[] {
                        UserName,
                        Password,
                        Imeino,
                        simserialno}, this.ValidateUserOperationCompleted, userState);
        }
        
        private void OnValidateUserOperationCompleted(object arg) {
            if ((this.ValidateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateUserCompleted(this, new ValidateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/ValidateUserAdmin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable ValidateUserAdmin([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName) {
            object[] results = this.Invoke("ValidateUserAdmin", new object[] {
                        UserName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void ValidateUserAdminAsync(string UserName) {
            this.ValidateUserAdminAsync(UserName, null);
        }
        
        public void ValidateUserAdminAsync(string UserName, object userState) {
            if ((this.ValidateUserAdminOperationCompleted == null)) {
                this.ValidateUserAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUserAdminOperationCompleted);
            }
            this.InvokeAsync("ValidateUserAdmin", new object[] {
                        UserName}, this.ValidateUserAdminOperationCompleted, userState);
        }
        
        private void OnValidateUserAdminOperationCompleted(object arg) {
            if ((this.ValidateUserAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateUserAdminCompleted(this, new ValidateUserAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/ValidateUserReg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable ValidateUserReg([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Password) {
            object[] results = this.Invoke("ValidateUserReg", new object[] {
                        UserName,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void ValidateUserRegAsync(string UserName, string Password) {
            this.ValidateUserRegAsync(UserName, Password, null);
        }
        
        public void ValidateUserRegAsync(string UserName, string Password, object userState) {
            if ((this.ValidateUserRegOperationCompleted == null)) {
                this.ValidateUserRegOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUserRegOperationCompleted);
            }
            this.InvokeAsync("ValidateUserReg", new object[] {
                        UserName,
                        Password}, this.ValidateUserRegOperationCompleted, userState);
        }
        
        private void OnValidateUserRegOperationCompleted(object arg) {
            if ((this.ValidateUserRegCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateUserRegCompleted(this, new ValidateUserRegCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetCenters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService")]
        public Center[] GetCenters(int SanchalakId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool SanchalakId01, int UserId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UserId01, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string OPDate) {
            object[] results = this.Invoke("GetCenters", new object[] {
                        SanchalakId,
                        SanchalakId01,
                        UserId,
                        UserId01,
                        OPDate});
            return ((Center[])(results[0]));
        }
        
        public void GetCentersAsync(int SanchalakId, bool SanchalakId01, int UserId, bool UserId01, string OPDate) {
            this.GetCentersAsync(SanchalakId, SanchalakId01, UserId, UserId01, OPDate, null);
        }
        
        public void GetCentersAsync(int SanchalakId, bool SanchalakId01, int UserId, bool UserId01, string OPDate, object userState) {
            if ((this.GetCentersOperationCompleted == null)) {
                this.GetCentersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCentersOperationCompleted);
            }
            this.InvokeAsync("GetCenters", new object[] {
                        SanchalakId,
                        SanchalakId01,
                        UserId,
                        UserId01,
                        OPDate}, this.GetCentersOperationCompleted, userState);
        }
        
        private void OnGetCentersOperationCompleted(object arg) {
            if ((this.GetCentersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCentersCompleted(this, new GetCentersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetGroups", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService")]
        public Group[] GetGroups(int officeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool officeId01, long CenterID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CenterID01) {
            object[] results = this.Invoke("GetGroups", new object[] {
                        officeId,
                        officeId01,
                        CenterID,
                        CenterID01});
            return ((Group[])(results[0]));
        }
        
        public void GetGroupsAsync(int officeId, bool officeId01, long CenterID, bool CenterID01) {
            this.GetGroupsAsync(officeId, officeId01, CenterID, CenterID01, null);
        }
        
        public void GetGroupsAsync(int officeId, bool officeId01, long CenterID, bool CenterID01, object userState) {
            if ((this.GetGroupsOperationCompleted == null)) {
                this.GetGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupsOperationCompleted);
            }
            this.InvokeAsync("GetGroups", new object[] {
                        officeId,
                        officeId01,
                        CenterID,
                        CenterID01}, this.GetGroupsOperationCompleted, userState);
        }
        
        private void OnGetGroupsOperationCompleted(object arg) {
            if ((this.GetGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupsCompleted(this, new GetGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetSavingTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingType[] GetSavingTypes(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified) {
            object[] results = this.Invoke("GetSavingTypes", new object[] {
                        branchId,
                        branchIdSpecified});
            return ((SavingType[])(results[0]));
        }
        
        public void GetSavingTypesAsync(int branchId, bool branchIdSpecified) {
            this.GetSavingTypesAsync(branchId, branchIdSpecified, null);
        }
        
        public void GetSavingTypesAsync(int branchId, bool branchIdSpecified, object userState) {
            if ((this.GetSavingTypesOperationCompleted == null)) {
                this.GetSavingTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSavingTypesOperationCompleted);
            }
            this.InvokeAsync("GetSavingTypes", new object[] {
                        branchId,
                        branchIdSpecified}, this.GetSavingTypesOperationCompleted, userState);
        }
        
        private void OnGetSavingTypesOperationCompleted(object arg) {
            if ((this.GetSavingTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSavingTypesCompleted(this, new GetSavingTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetLoanTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingType[] GetLoanTypes(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified) {
            object[] results = this.Invoke("GetLoanTypes", new object[] {
                        branchId,
                        branchIdSpecified});
            return ((SavingType[])(results[0]));
        }
        
        public void GetLoanTypesAsync(int branchId, bool branchIdSpecified) {
            this.GetLoanTypesAsync(branchId, branchIdSpecified, null);
        }
        
        public void GetLoanTypesAsync(int branchId, bool branchIdSpecified, object userState) {
            if ((this.GetLoanTypesOperationCompleted == null)) {
                this.GetLoanTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanTypesOperationCompleted);
            }
            this.InvokeAsync("GetLoanTypes", new object[] {
                        branchId,
                        branchIdSpecified}, this.GetLoanTypesOperationCompleted, userState);
        }
        
        private void OnGetLoanTypesOperationCompleted(object arg) {
            if ((this.GetLoanTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoanTypesCompleted(this, new GetLoanTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetAccountDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingCollection[] GetAccountDetails(int flag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool flagSpecified, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, int UserId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UserIdSpecified, long centerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centerIdSpecified, long groupId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool groupIdSpecified, long accId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool accIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate) {
            object[] results = this.Invoke("GetAccountDetails", new object[] {
                        flag,
                        flagSpecified,
                        branchId,
                        branchIdSpecified,
                        UserId,
                        UserIdSpecified,
                        centerId,
                        centerIdSpecified,
                        groupId,
                        groupIdSpecified,
                        accId,
                        accIdSpecified,
                        meetingDate});
            return ((SavingCollection[])(results[0]));
        }
        
        public void GetAccountDetailsAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate) {
            this.GetAccountDetailsAsync(flag, flagSpecified, branchId, branchIdSpecified, UserId, UserIdSpecified, centerId, centerIdSpecified, groupId, groupIdSpecified, accId, accIdSpecified, meetingDate, null);
        }
        
        public void GetAccountDetailsAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate, object userState) {
            if ((this.GetAccountDetailsOperationCompleted == null)) {
                this.GetAccountDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountDetailsOperationCompleted);
            }
            this.InvokeAsync("GetAccountDetails", new object[] {
                        flag,
                        flagSpecified,
                        branchId,
                        branchIdSpecified,
                        UserId,
                        UserIdSpecified,
                        centerId,
                        centerIdSpecified,
                        groupId,
                        groupIdSpecified,
                        accId,
                        accIdSpecified,
                        meetingDate}, this.GetAccountDetailsOperationCompleted, userState);
        }
        
        private void OnGetAccountDetailsOperationCompleted(object arg) {
            if ((this.GetAccountDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountDetailsCompleted(this, new GetAccountDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetMeetingDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public MeetingDetails[] GetMeetingDetails(int flag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool flagSpecified, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, long centerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centerIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate) {
            object[] results = this.Invoke("GetMeetingDetails", new object[] {
                        flag,
                        flagSpecified,
                        branchId,
                        branchIdSpecified,
                        centerId,
                        centerIdSpecified,
                        meetingDate});
            return ((MeetingDetails[])(results[0]));
        }
        
        public void GetMeetingDetailsAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, long centerId, bool centerIdSpecified, string meetingDate) {
            this.GetMeetingDetailsAsync(flag, flagSpecified, branchId, branchIdSpecified, centerId, centerIdSpecified, meetingDate, null);
        }
        
        public void GetMeetingDetailsAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, long centerId, bool centerIdSpecified, string meetingDate, object userState) {
            if ((this.GetMeetingDetailsOperationCompleted == null)) {
                this.GetMeetingDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMeetingDetailsOperationCompleted);
            }
            this.InvokeAsync("GetMeetingDetails", new object[] {
                        flag,
                        flagSpecified,
                        branchId,
                        branchIdSpecified,
                        centerId,
                        centerIdSpecified,
                        meetingDate}, this.GetMeetingDetailsOperationCompleted, userState);
        }
        
        private void OnGetMeetingDetailsOperationCompleted(object arg) {
            if ((this.GetMeetingDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMeetingDetailsCompleted(this, new GetMeetingDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetIndividualLoanDetailsOnline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public LoanCollection[] GetIndividualLoanDetailsOnline(int flag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool flagSpecified, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string memberId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code) {
            object[] results = this.Invoke("GetIndividualLoanDetailsOnline", new object[] {
                        flag,
                        flagSpecified,
                        branchId,
                        branchIdSpecified,
                        meetingDate,
                        memberId,
                        code});
            return ((LoanCollection[])(results[0]));
        }
        
        public void GetIndividualLoanDetailsOnlineAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, string meetingDate, string memberId, string code) {
            this.GetIndividualLoanDetailsOnlineAsync(flag, flagSpecified, branchId, branchIdSpecified, meetingDate, memberId, code, null);
        }
        
        public void GetIndividualLoanDetailsOnlineAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, string meetingDate, string memberId, string code, object userState) {
            if ((this.GetIndividualLoanDetailsOnlineOperationCompleted == null)) {
                this.GetIndividualLoanDetailsOnlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIndividualLoanDetailsOnlineOperationCompleted);
            }
            this.InvokeAsync("GetIndividualLoanDetailsOnline", new object[] {
                        flag,
                        flagSpecified,
                        branchId,
                        branchIdSpecified,
                        meetingDate,
                        memberId,
                        code}, this.GetIndividualLoanDetailsOnlineOperationCompleted, userState);
        }
        
        private void OnGetIndividualLoanDetailsOnlineOperationCompleted(object arg) {
            if ((this.GetIndividualLoanDetailsOnlineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIndividualLoanDetailsOnlineCompleted(this, new GetIndividualLoanDetailsOnlineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetIndividualSavingDetailsOnline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingCollection[] GetIndividualSavingDetailsOnline(int flag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool flagSpecified, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string memberId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code) {
            object[] results = this.Invoke("GetIndividualSavingDetailsOnline", new object[] {
                        flag,
                        flagSpecified,
                        branchId,
                        branchIdSpecified,
                        meetingDate,
                        memberId,
                        code});
            return ((SavingCollection[])(results[0]));
        }
        
        public void GetIndividualSavingDetailsOnlineAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, string meetingDate, string memberId, string code) {
            this.GetIndividualSavingDetailsOnlineAsync(flag, flagSpecified, branchId, branchIdSpecified, meetingDate, memberId, code, null);
        }
        
        public void GetIndividualSavingDetailsOnlineAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, string meetingDate, string memberId, string code, object userState) {
            if ((this.GetIndividualSavingDetailsOnlineOperationCompleted == null)) {
                this.GetIndividualSavingDetailsOnlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIndividualSavingDetailsOnlineOperationCompleted);
            }
            this.InvokeAsync("GetIndividualSavingDetailsOnline", new object[] {
                        flag,
                        flagSpecified,
                        branchId,
                        branchIdSpecified,
                        meetingDate,
                        memberId,
                        code}, this.GetIndividualSavingDetailsOnlineOperationCompleted, userState);
        }
        
        private void OnGetIndividualSavingDetailsOnlineOperationCompleted(object arg) {
            if ((this.GetIndividualSavingDetailsOnlineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIndividualSavingDetailsOnlineCompleted(this, new GetIndividualSavingDetailsOnlineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetLoanStatementDetailsOnline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public LoanCollection[] GetLoanStatementDetailsOnline([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loanno) {
            object[] results = this.Invoke("GetLoanStatementDetailsOnline", new object[] {
                        loanno});
            return ((LoanCollection[])(results[0]));
        }
        
        public void GetLoanStatementDetailsOnlineAsync(string loanno) {
            this.GetLoanStatementDetailsOnlineAsync(loanno, null);
        }
        
        public void GetLoanStatementDetailsOnlineAsync(string loanno, object userState) {
            if ((this.GetLoanStatementDetailsOnlineOperationCompleted == null)) {
                this.GetLoanStatementDetailsOnlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanStatementDetailsOnlineOperationCompleted);
            }
            this.InvokeAsync("GetLoanStatementDetailsOnline", new object[] {
                        loanno}, this.GetLoanStatementDetailsOnlineOperationCompleted, userState);
        }
        
        private void OnGetLoanStatementDetailsOnlineOperationCompleted(object arg) {
            if ((this.GetLoanStatementDetailsOnlineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoanStatementDetailsOnlineCompleted(this, new GetLoanStatementDetailsOnlineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetDistrictForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetDistrictForOffline() {
            object[] results = this.Invoke("GetDistrictForOffline", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDistrictForOfflineAsync() {
            this.GetDistrictForOfflineAsync(null);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetVdcForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetVdcForOffline() {
            object[] results = this.Invoke("GetVdcForOffline", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetVdcForOfflineAsync() {
            this.GetVdcForOfflineAsync(null);
        }
        
        public void GetVdcForOfflineAsync(object userState) {
            if ((this.GetVdcForOfflineOperationCompleted == null)) {
                this.GetVdcForOfflineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVdcForOfflineOperationCompleted);
            }
            this.InvokeAsync("GetVdcForOffline", new object[0], this.GetVdcForOfflineOperationCompleted, userState);
        }
        
        private void OnGetVdcForOfflineOperationCompleted(object arg) {
            if ((this.GetVdcForOfflineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVdcForOfflineCompleted(this, new GetVdcForOfflineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetVDC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService")]
        public Group[] GetVDC([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string District) {
            object[] results = this.Invoke("GetVDC", new object[] {
                        District});
            return ((Group[])(results[0]));
        }
        
        public void GetVDCAsync(string District) {
            this.GetVDCAsync(District, null);
        }
        
        public void GetVDCAsync(string District, object userState) {
            if ((this.GetVDCOperationCompleted == null)) {
                this.GetVDCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVDCOperationCompleted);
            }
            this.InvokeAsync("GetVDC", new object[] {
                        District}, this.GetVDCOperationCompleted, userState);
        }
        
        private void OnGetVDCOperationCompleted(object arg) {
            if ((this.GetVDCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVDCCompleted(this, new GetVDCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The completion delegate is created once and reused for every later call. It runs on the
        /// synchronization context captured when the call starts, which on Android is normally the
        /// UI thread.
        /// </summary>
        public void GetDistrictForOfflineAsync(object userState) {
            if ((this.GetDistrictForOfflineOperationCompleted == null)) {
                this.GetDistrictForOfflineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistrictForOfflineOperationCompleted);
            }
            this.InvokeAsync("GetDistrictForOffline", new object[0], this.GetDistrictForOfflineOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is subscribed, the result is dropped, and so is any Error. A failed
        /// background call then goes unnoticed.
        /// </summary>
        private void OnGetDistrictForOfflineOperationCompleted(object arg) {
            if ((this.GetDistrictForOfflineCompleted != null)) {
                // The cast relies on InvokeAsync always passing InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDistrictForOfflineCompleted(this, new GetDistrictForOfflineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction string must match the server's contract name exactly. Request and
        /// response elements are wrapped in an element named after the operation, in the given
        /// namespace. If any of these change, the server cannot match the call, or the reply is not
        /// read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetInstallmentType1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingType[] GetInstallmentType1(int EVENT, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EVENTSpecified, int ID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CODE) {
            // Invoke matches this array by position to the parameters of the method it names, so
            // the order must follow the signature. Each Specified flag sits right after its value
            // because that is where the signature puts it.
            object[] results = this.Invoke("GetInstallmentType1", new object[] {
                        EVENT,
                        EVENTSpecified,
                        ID,
                        IDSpecified,
                        CODE});
            // A nil or empty array element in the reply comes back as null, not as an empty array,
            // so callers must check for null.
            return ((SavingType[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Callers that start overlapping calls need the other overload
        /// with a distinct userState to tell the results apart.
        /// </summary>
        public void GetInstallmentType1Async(int EVENT, bool EVENTSpecified, int ID, bool IDSpecified, string CODE) {
            this.GetInstallmentType1Async(EVENT, EVENTSpecified, ID, IDSpecified, CODE, null);
        }
        
        public void GetInstallmentType1Async(int EVENT, bool EVENTSpecified, int ID, bool IDSpecified, string CODE, object userState) {
            if ((this.GetInstallmentType1OperationCompleted == null)) {
                this.GetInstallmentType1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstallmentType1OperationCompleted);
            }
            // The argument order must match GetInstallmentType1 exactly. InvokeAsync reads the
            // parameter metadata from the method with that name.
            this.InvokeAsync("GetInstallmentType1", new object[] {
                        EVENT,
                        EVENTSpecified,
                        ID,
                        IDSpecified,
                        CODE}, this.GetInstallmentType1OperationCompleted, userState);
        }
        
        private void OnGetInstallmentType1OperationCompleted(object arg) {
            if ((this.GetInstallmentType1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInstallmentType1Completed(this, new GetInstallmentType1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as GetInstallmentType1, but it goes to a separate server operation with
        /// its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetInstallmentType11", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingType[] GetInstallmentType11(int EVENT, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EVENTSpecified, int ID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CODE) {
            object[] results = this.Invoke("GetInstallmentType11", new object[] {
                        EVENT,
                        EVENTSpecified,
                        ID,
                        IDSpecified,
                        CODE});
            return ((SavingType[])(results[0]));
        }
        
        public void GetInstallmentType11Async(int EVENT, bool EVENTSpecified, int ID, bool IDSpecified, string CODE) {
            this.GetInstallmentType11Async(EVENT, EVENTSpecified, ID, IDSpecified, CODE, null);
        }
        
        public void GetInstallmentType11Async(int EVENT, bool EVENTSpecified, int ID, bool IDSpecified, string CODE, object userState) {
            if ((this.GetInstallmentType11OperationCompleted == null)) {
                this.GetInstallmentType11OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstallmentType11OperationCompleted);
            }
            this.InvokeAsync("GetInstallmentType11", new object[] {
                        EVENT,
                        EVENTSpecified,
                        ID,
                        IDSpecified,
                        CODE}, this.GetInstallmentType11OperationCompleted, userState);
        }
        
        private void OnGetInstallmentType11OperationCompleted(object arg) {
            if ((this.GetInstallmentType11Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInstallmentType11Completed(this, new GetInstallmentType11CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is deserialized into a DataTable from the schema and diffgram sent inline. A
        /// nil reply gives null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/getdefaultRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable getdefaultRate(int accid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool accidSpecified) {
            object[] results = this.Invoke("getdefaultRate", new object[] {
                        accid,
                        accidSpecified});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getdefaultRateAsync(int accid, bool accidSpecified) {
            this.getdefaultRateAsync(accid, accidSpecified, null);
        }
        
        public void getdefaultRateAsync(int accid, bool accidSpecified, object userState) {
            if ((this.getdefaultRateOperationCompleted == null)) {
                this.getdefaultRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetdefaultRateOperationCompleted);
            }
            this.InvokeAsync("getdefaultRate", new object[] {
                        accid,
                        accidSpecified}, this.getdefaultRateOperationCompleted, userState);
        }
        
        private void OngetdefaultRateOperationCompleted(object arg) {
            if ((this.getdefaultRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getdefaultRateCompleted(this, new getdefaultRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the member id is sent. What the server updates is decided there, and the returned
        /// table holds its answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/UpdateMembernominee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable UpdateMembernominee([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string memberId) {
            object[] results = this.Invoke("UpdateMembernominee", new object[] {
                        memberId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void UpdateMembernomineeAsync(string memberId) {
            this.UpdateMembernomineeAsync(memberId, null);
        }
        
        public void UpdateMembernomineeAsync(string memberId, object userState) {
            if ((this.UpdateMembernomineeOperationCompleted == null)) {
                this.UpdateMembernomineeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMembernomineeOperationCompleted);
            }
            this.InvokeAsync("UpdateMembernominee", new object[] {
                        memberId}, this.UpdateMembernomineeOperationCompleted, userState);
        }
        
        private void OnUpdateMembernomineeOperationCompleted(object arg) {
            if ((this.UpdateMembernomineeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMembernomineeCompleted(this, new UpdateMembernomineeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The 34 arguments alternate value and Specified flag for every value type, and strings go
        /// in without a flag. The sync method, both async overloads and both object arrays must
        /// keep this exact order, or values will land in the wrong elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/insertAccount1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string insertAccount1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string MemberNo, int agentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool agentIdSpecified, int accId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool accIdSpecified, int modeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool modeIdSpecified, decimal deno, [System.Xml.Serialization.XmlIgnoreAttribute()] bool denoSpecified, float rate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool rateSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string oldAc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string MemId1, int p_createdby, [System.Xml.Serialization.XmlIgnoreAttribute()] bool p_createdbySpecified, float pMonthlyAmt, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pMonthlyAmtSpecified, bool pAcctOff, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pAcctOffSpecified, bool pIsChildAcct, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pIsChildAcctSpecified, System.DateTime MaturityDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaturityDateSpecified, System.DateTime CreatedDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CreatedDateSpecified, int Groupid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool GroupidSpecified, int centerid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centeridSpecified, int branchid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchidSpecified, bool iscollection, [System.Xml.Serialization.XmlIgnoreAttribute()] bool iscollectionSpecified) {
            // deno keeps decimal precision on the wire. rate and pMonthlyAmt are float, so
            // fractional amounts may round before they are sent.
            object[] results = this.Invoke("insertAccount1", new object[] {
                        accNo,
                        MemberNo,
                        agentId,
                        agentIdSpecified,
                        accId,
                        accIdSpecified,
                        modeId,
                        modeIdSpecified,
                        deno,
                        denoSpecified,
                        rate,
                        rateSpecified,
                        oldAc,
                        MemId1,
                        p_createdby,
                        p_createdbySpecified,
                        pMonthlyAmt,
                        pMonthlyAmtSpecified,
                        pAcctOff,
                        pAcctOffSpecified,
                        pIsChildAcct,
                        pIsChildAcctSpecified,
                        MaturityDate,
                        MaturityDateSpecified,
                        CreatedDate,
                        CreatedDateSpecified,
                        Groupid,
                        GroupidSpecified,
                        centerid,
                        centeridSpecified,
                        branchid,
                        branchidSpecified,
                        iscollection,
                        iscollectionSpecified});
            // The server's reply string is returned unparsed. A nil reply gives null.
            return ((string)(results[0]));
        }
        
        public void insertAccount1Async(string accNo, string MemberNo, int agentId, bool agentIdSpecified, int accId, bool accIdSpecified, int modeId, bool modeIdSpecified, decimal deno, bool denoSpecified, float rate, bool rateSpecified, string oldAc, string MemId1, int p_createdby, bool p_createdbySpecified, float pMonthlyAmt, bool pMonthlyAmtSpecified, bool pAcctOff, bool pAcctOffSpecified, bool pIsChildAcct, bool pIsChildAcctSpecified, System.DateTime MaturityDate, bool MaturityDateSpecified, System.DateTime CreatedDate, bool CreatedDateSpecified, int Groupid, bool GroupidSpecified, int centerid, bool centeridSpecified, int branchid, bool branchidSpecified, bool iscollection, bool iscollectionSpecified) {
            this.insertAccount1Async(accNo, MemberNo, agentId, agentIdSpecified, accId, accIdSpecified, modeId, modeIdSpecified, deno, denoSpecified, rate, rateSpecified, oldAc, MemId1, p_createdby, p_createdbySpecified, pMonthlyAmt, pMonthlyAmtSpecified, pAcctOff, pAcctOffSpecified, pIsChildAcct, pIsChildAcctSpecified, MaturityDate, MaturityDateSpecified, CreatedDate, CreatedDateSpecified, Groupid, GroupidSpecified, centerid, centeridSpecified, branchid, branchidSpecified, iscollection, iscollectionSpecified, null);
        }
        
        /// <summary>
        /// Any change to the parameter list here must be mirrored in insertAccount1 and in the
        /// forwarding overload above.
        /// </summary>
        public void insertAccount1Async(string accNo, string MemberNo, int agentId, bool agentIdSpecified, int accId, bool accIdSpecified, int modeId, bool modeIdSpecified, decimal deno, bool denoSpecified, float rate, bool rateSpecified, string oldAc, string MemId1, int p_createdby, bool p_createdbySpecified, float pMonthlyAmt, bool pMonthlyAmtSpecified, bool pAcctOff, bool pAcctOffSpecified, bool pIsChildAcct, bool pIsChildAcctSpecified, System.DateTime MaturityDate, bool MaturityDateSpecified, System.DateTime CreatedDate, bool CreatedDateSpecified, int Groupid, bool GroupidSpecified, int centerid, bool centeridSpecified, int branchid, bool branchidSpecified, bool iscollection, bool iscollectionSpecified, object userState) {
            if ((this.insertAccount1OperationCompleted == null)) {
                this.insertAccount1OperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertAccount1OperationCompleted);
            }
            // The array order must stay the same as in insertAccount1, because InvokeAsync
            // serializes it using that method's parameter metadata.
            this.InvokeAsync("insertAccount1", new object[] {
                        accNo,
                        MemberNo,
                        agentId,
                        agentIdSpecified,
                        accId,
                        accIdSpecified,
                        modeId,
                        modeIdSpecified,
                        deno,
                        denoSpecified,
                        rate,
                        rateSpecified,
                        oldAc,
                        MemId1,
                        p_createdby,
                        p_createdbySpecified,
                        pMonthlyAmt,
                        pMonthlyAmtSpecified,
                        pAcctOff,
                        pAcctOffSpecified,
                        pIsChildAcct,
                        pIsChildAcctSpecified,
                        MaturityDate,
                        MaturityDateSpecified,
                        CreatedDate,
                        CreatedDateSpecified,
                        Groupid,
                        GroupidSpecified,
                        centerid,
                        centeridSpecified,
                        branchid,
                        branchidSpecified,
                        iscollection,
                        iscollectionSpecified}, this.insertAccount1OperationCompleted, userState);
        }
        
        private void OninsertAccount1OperationCompleted(object arg) {
            if ((this.insertAccount1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertAccount1Completed(this, new insertAccount1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// If valueSpecified is false, value is not sent at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetData(int value, [System.Xml.Serialization.XmlIgnoreAttribute()] bool valueSpecified) {
            object[] results = this.Invoke("GetData", new object[] {
                        value,
                        valueSpecified});
            return ((string)(results[0]));
        }
        
        public void GetDataAsync(int value, bool valueSpecified) {
            this.GetDataAsync(value, valueSpecified, null);
        }
        
        public void GetDataAsync(int value, bool valueSpecified, object userState) {
            if ((this.GetDataOperationCompleted == null)) {
                this.GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOperationCompleted);
            }
            this.InvokeAsync("GetData", new object[] {
                        value,
                        valueSpecified}, this.GetDataOperationCompleted, userState);
        }
        
        private void OnGetDataOperationCompleted(object arg) {
            if ((this.GetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataCompleted(this, new GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SaveSavingFineCollection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveSavingFineCollection(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlDepo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string createdBy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nepMonth, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nepYear, System.DateTime opDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opDateSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string location) {
            // The order follows the signature: branchId and its flag, then the four strings, then
            // opDate and its flag, then meetingDate and location.
            object[] results = this.Invoke("SaveSavingFineCollection", new object[] {
                        branchId,
                        branchIdSpecified,
                        xmlDepo,
                        createdBy,
                        nepMonth,
                        nepYear,
                        opDate,
                        opDateSpecified,
                        meetingDate,
                        location});
            return ((string)(results[0]));
        }
        
        public void SaveSavingFineCollectionAsync(int branchId, bool branchIdSpecified, string xmlDepo, string createdBy, string nepMonth, string nepYear, System.DateTime opDate, bool opDateSpecified, string meetingDate, string location) {
            this.SaveSavingFineCollectionAsync(branchId, branchIdSpecified, xmlDepo, createdBy, nepMonth, nepYear, opDate, opDateSpecified, meetingDate, location, null);
        }
        
        public void SaveSavingFineCollectionAsync(int branchId, bool branchIdSpecified, string xmlDepo, string createdBy, string nepMonth, string nepYear, System.DateTime opDate, bool opDateSpecified, string meetingDate, string location, object userState) {
            if ((this.SaveSavingFineCollectionOperationCompleted == null)) {
                this.SaveSavingFineCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveSavingFineCollectionOperationCompleted);
            }
            // Must list the same ten arguments in the same order as the sync call.
            this.InvokeAsync("SaveSavingFineCollection", new object[] {
                        branchId,
                        branchIdSpecified,
                        xmlDepo,
                        createdBy,
                        nepMonth,
                        nepYear,
                        opDate,
                        opDateSpecified,
                        meetingDate,
                        location}, this.SaveSavingFineCollectionOperationCompleted, userState);
        }
        
        private void OnSaveSavingFineCollectionOperationCompleted(object arg) {
            if ((this.SaveSavingFineCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveSavingFineCollectionCompleted(this, new SaveSavingFineCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetVDC2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetVDC2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string District) {
            object[] results = this.Invoke("GetVDC2", new object[] {
                        District});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetVDC2Async(string District) {
            this.GetVDC2Async(District, null);
        }
        
        public void GetVDC2Async(string District, object userState) {
            if ((this.GetVDC2OperationCompleted == null)) {
                this.GetVDC2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVDC2OperationCompleted);
            }
            this.InvokeAsync("GetVDC2", new object[] {
                        District}, this.GetVDC2OperationCompleted, userState);
        }
        
        private void OnGetVDC2OperationCompleted(object arg) {
            if ((this.GetVDC2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVDC2Completed(this, new GetVDC2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as insertAccount1, but it goes to the separate insertAccount11 operation. The
        /// two lists must be kept in step by hand.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/insertAccount11", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string insertAccount11([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string accNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string MemberNo, int agentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool agentIdSpecified, int accId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool accIdSpecified, int modeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool modeIdSpecified, decimal deno, [System.Xml.Serialization.XmlIgnoreAttribute()] bool denoSpecified, float rate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool rateSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string oldAc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string MemId1, int p_createdby, [System.Xml.Serialization.XmlIgnoreAttribute()] bool p_createdbySpecified, float pMonthlyAmt, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pMonthlyAmtSpecified, bool pAcctOff, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pAcctOffSpecified, bool pIsChildAcct, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pIsChildAcctSpecified, System.DateTime MaturityDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool MaturityDateSpecified, System.DateTime CreatedDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CreatedDateSpecified, int Groupid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool GroupidSpecified, int centerid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centeridSpecified, int branchid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchidSpecified, bool iscollection, [System.Xml.Serialization.XmlIgnoreAttribute()] bool iscollectionSpecified) {
            // The order must match the insertAccount11 signature. Its Specified flags pair with
            // the value right before each one.
            object[] results = this.Invoke("insertAccount11", new object[] {
                        accNo,
                        MemberNo,
                        agentId,
                        agentIdSpecified,
                        accId,
                        accIdSpecified,
                        modeId,
                        modeIdSpecified,
                        deno,
                        denoSpecified,
                        rate,
                        rateSpecified,
                        oldAc,
                        MemId1,
                        p_createdby,
                        p_createdbySpecified,
                        pMonthlyAmt,
                        pMonthlyAmtSpecified,
                        pAcctOff,
                        pAcctOffSpecified,
                        pIsChildAcct,
                        pIsChildAcctSpecified,
                        MaturityDate,
                        MaturityDateSpecified,
                        CreatedDate,
                        CreatedDateSpecified,
                        Groupid,
                        GroupidSpecified,
                        centerid,
                        centeridSpecified,
                        branchid,
                        branchidSpecified,
                        iscollection,
                        iscollectionSpecified});
            return ((string)(results[0]));
        }
        
        public void insertAccount11Async(string accNo, string MemberNo, int agentId, bool agentIdSpecified, int accId, bool accIdSpecified, int modeId, bool modeIdSpecified, decimal deno, bool denoSpecified, float rate, bool rateSpecified, string oldAc, string MemId1, int p_createdby, bool p_createdbySpecified, float pMonthlyAmt, bool pMonthlyAmtSpecified, bool pAcctOff, bool pAcctOffSpecified, bool pIsChildAcct, bool pIsChildAcctSpecified, System.DateTime MaturityDate, bool MaturityDateSpecified, System.DateTime CreatedDate, bool CreatedDateSpecified, int Groupid, bool GroupidSpecified, int centerid, bool centeridSpecified, int branchid, bool branchidSpecified, bool iscollection, bool iscollectionSpecified) {
            this.insertAccount11Async(accNo, MemberNo, agentId, agentIdSpecified, accId, accIdSpecified, modeId, modeIdSpecified, deno, denoSpecified, rate, rateSpecified, oldAc, MemId1, p_createdby, p_createdbySpecified, pMonthlyAmt, pMonthlyAmtSpecified, pAcctOff, pAcctOffSpecified, pIsChildAcct, pIsChildAcctSpecified, MaturityDate, MaturityDateSpecified, CreatedDate, CreatedDateSpecified, Groupid, GroupidSpecified, centerid, centeridSpecified, branchid, branchidSpecified, iscollection, iscollectionSpecified, null);
        }
        
        public void insertAccount11Async(string accNo, string MemberNo, int agentId, bool agentIdSpecified, int accId, bool accIdSpecified, int modeId, bool modeIdSpecified, decimal deno, bool denoSpecified, float rate, bool rateSpecified, string oldAc, string MemId1, int p_createdby, bool p_createdbySpecified, float pMonthlyAmt, bool pMonthlyAmtSpecified, bool pAcctOff, bool pAcctOffSpecified, bool pIsChildAcct, bool pIsChildAcctSpecified, System.DateTime MaturityDate, bool MaturityDateSpecified, System.DateTime CreatedDate, bool CreatedDateSpecified, int Groupid, bool GroupidSpecified, int centerid, bool centeridSpecified, int branchid, bool branchidSpecified, bool iscollection, bool iscollectionSpecified, object userState) {
            if ((this.insertAccount11OperationCompleted == null)) {
                this.insertAccount11OperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertAccount11OperationCompleted);
            }
            this.InvokeAsync("insertAccount11", new object[] {
                        accNo,
                        MemberNo,
                        agentId,
                        agentIdSpecified,
                        accId,
                        accIdSpecified,
                        modeId,
                        modeIdSpecified,
                        deno,
                        denoSpecified,
                        rate,
                        rateSpecified,
                        oldAc,
                        MemId1,
                        p_createdby,
                        p_createdbySpecified,
                        pMonthlyAmt,
                        pMonthlyAmtSpecified,
                        pAcctOff,
                        pAcctOffSpecified,
                        pIsChildAcct,
                        pIsChildAcctSpecified,
                        MaturityDate,
                        MaturityDateSpecified,
                        CreatedDate,
                        CreatedDateSpecified,
                        Groupid,
                        GroupidSpecified,
                        centerid,
                        centeridSpecified,
                        branchid,
                        branchidSpecified,
                        iscollection,
                        iscollectionSpecified}, this.insertAccount11OperationCompleted, userState);
        }
        
        private void OninsertAccount11OperationCompleted(object arg) {
            if ((this.insertAccount11Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertAccount11Completed(this, new insertAccount11CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation returns nothing, so the Invoke result is ignored. A server fault still
        /// surfaces as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/UploadImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UploadImg([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] photo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string drive, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string name) {
            object[] results = this.Invoke("UploadImg", new object[] {
                        photo,
                        drive,
                        name});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so completions of overlapping uploads cannot be told
        /// apart.
        /// </summary>
        public void UploadImgAsync(byte[] photo, string drive, string name) {
            this.UploadImgAsync(photo, drive, name, null);
        }
        
        public void UploadImgAsync(byte[] photo, string drive, string name, object userState) {
            if ((this.UploadImgOperationCompleted == null)) {
                this.UploadImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadImgOperationCompleted);
            }
            this.InvokeAsync("UploadImg", new object[] {
                        photo,
                        drive,
                        name}, this.UploadImgOperationCompleted, userState);
        }
        
        private void OnUploadImgOperationCompleted(object arg) {
            if ((this.UploadImgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadImgCompleted(this, new UploadImgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void BulkWithdrawCompletedEventHandler(object sender, BulkWithdrawCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BulkWithdrawCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BulkWithdrawCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetAccountDetailsCompletedEventHandler(object sender, GetAccountDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAccountDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccountDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetAccountDetailsMemlistCompletedEventHandler(object sender, GetAccountDetailsMemlistCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAccountDetailsMemlistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccountDetailsMemlistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetAccountnewCompletedEventHandler(object sender, GetAccountnewCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAccountnewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccountnewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetAccountStatementCompletedEventHandler(object sender, GetAccountStatementCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAccountStatementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccountStatementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetCashInOutReportDailyCompletedEventHandler(object sender, GetCashInOutReportDailyCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCashInOutReportDailyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCashInOutReportDailyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GlController[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GlController[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetCashInReportDailyCompletedEventHandler(object sender, GetCashInReportDailyCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCashInReportDailyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCashInReportDailyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GlController[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GlController[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetCashOutReportDailyCompletedEventHandler(object sender, GetCashOutReportDailyCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCashOutReportDailyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCashOutReportDailyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GlController[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GlController[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetCenterDetailsCompletedEventHandler(object sender, GetCenterDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCenterDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCenterDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetCenterinfoCompletedEventHandler(object sender, GetCenterinfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCenterinfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCenterinfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetCentersCompletedEventHandler(object sender, GetCentersCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCentersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCentersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Center[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Center[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetCentersForOfflineCompletedEventHandler(object sender, GetCentersForOfflineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCentersForOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCentersForOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetDataCompletedEventHandler(object sender, GetDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetDataUsingDataContractCompletedEventHandler(object sender, GetDataUsingDataContractCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDataUsingDataContractCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataUsingDataContractCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CompositeType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CompositeType)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetDateCompletedEventHandler(object sender, GetDateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Center[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Center[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetDaysCompletedEventHandler(object sender, GetDaysCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDaysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDaysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Center[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Center[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void getdefaultRateCompletedEventHandler(object sender, getdefaultRateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getdefaultRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getdefaultRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetDistrictForOfflineCompletedEventHandler(object sender, GetDistrictForOfflineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDistrictForOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDistrictForOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetGroupDetailsCompletedEventHandler(object sender, GetGroupDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGroupDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGroupDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetGroupsCompletedEventHandler(object sender, GetGroupsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Group[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Group[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetGroupsForOfflineCompletedEventHandler(object sender, GetGroupsForOfflineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGroupsForOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGroupsForOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetIndividualLoanDetailsOnlineCompletedEventHandler(object sender, GetIndividualLoanDetailsOnlineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIndividualLoanDetailsOnlineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIndividualLoanDetailsOnlineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LoanCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoanCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetIndividualMemberCompletedEventHandler(object sender, GetIndividualMemberCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIndividualMemberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIndividualMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetIndividualSavingDetailsOnlineCompletedEventHandler(object sender, GetIndividualSavingDetailsOnlineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIndividualSavingDetailsOnlineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIndividualSavingDetailsOnlineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetInstallmentTypeCompletedEventHandler(object sender, GetInstallmentTypeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstallmentTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInstallmentTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetInstallmentType1CompletedEventHandler(object sender, GetInstallmentType1CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstallmentType1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInstallmentType1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingType[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetInstallmentType11CompletedEventHandler(object sender, GetInstallmentType11CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstallmentType11CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInstallmentType11CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingType[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetLoanDetailsOfflineCompletedEventHandler(object sender, GetLoanDetailsOfflineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoanDetailsOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoanDetailsOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LoanCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoanCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetLoanDetailsOfflineNewCompletedEventHandler(object sender, GetLoanDetailsOfflineNewCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoanDetailsOfflineNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoanDetailsOfflineNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LoanCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoanCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetLoanDetailsOfflineValueDateFalseCompletedEventHandler(object sender, GetLoanDetailsOfflineValueDateFalseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoanDetailsOfflineValueDateFalseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoanDetailsOfflineValueDateFalseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LoanCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoanCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetLoanDetailsOnlineCompletedEventHandler(object sender, GetLoanDetailsOnlineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoanDetailsOnlineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoanDetailsOnlineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LoanCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoanCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetLoanDetailsOnlineValueDateFalseCompletedEventHandler(object sender, GetLoanDetailsOnlineValueDateFalseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoanDetailsOnlineValueDateFalseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoanDetailsOnlineValueDateFalseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LoanCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoanCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetLoanProjectionDetailsOnlineCompletedEventHandler(object sender, GetLoanProjectionDetailsOnlineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoanProjectionDetailsOnlineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoanProjectionDetailsOnlineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LoanCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoanCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetloanreqCompletedEventHandler(object sender, GetloanreqCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetloanreqCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetloanreqCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetLoanStatementDetailsOnlineCompletedEventHandler(object sender, GetLoanStatementDetailsOnlineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoanStatementDetailsOnlineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoanStatementDetailsOnlineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LoanCollection[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoanCollection[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetLoanTypesCompletedEventHandler(object sender, GetLoanTypesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoanTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoanTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingType[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetMeetingDetailsCompletedEventHandler(object sender, GetMeetingDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMeetingDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMeetingDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MeetingDetails[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MeetingDetails[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetSavingTypesCompletedEventHandler(object sender, GetSavingTypesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSavingTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSavingTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SavingType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SavingType[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetUserDetailsCompletedEventHandler(object sender, GetUserDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetVDCCompletedEventHandler(object sender, GetVDCCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVDCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVDCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Group[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Group[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetVDC2CompletedEventHandler(object sender, GetVDC2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVDC2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVDC2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void GetVdcForOfflineCompletedEventHandler(object sender, GetVdcForOfflineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVdcForOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVdcForOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void insertAccount1CompletedEventHandler(object sender, insertAccount1CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class insertAccount1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal insertAccount1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void insertAccount11CompletedEventHandler(object sender, insertAccount11CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class insertAccount11CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal insertAccount11CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void InsUpdDelLoanRequestCompletedEventHandler(object sender, InsUpdDelLoanRequestCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsUpdDelLoanRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsUpdDelLoanRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void MessageInsertCompletedEventHandler(object sender, MessageInsertCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MessageInsertCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MessageInsertCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void RegisterCompletedEventHandler(object sender, RegisterCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void SaveGroupDetailsCompletedEventHandler(object sender, SaveGroupDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveGroupDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveGroupDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void SaveLoanCollectionCompletedEventHandler(object sender, SaveLoanCollectionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveLoanCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveLoanCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void SaveMeetingDetailsCompletedEventHandler(object sender, SaveMeetingDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveMeetingDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveMeetingDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void SaveMemberDetailsCompletedEventHandler(object sender, SaveMemberDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveMemberDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveMemberDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void SaveMemberDetails_imageCompletedEventHandler(object sender, SaveMemberDetails_imageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveMemberDetails_imageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveMemberDetails_imageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void SaveMemberDetailsnewCompletedEventHandler(object sender, SaveMemberDetailsnewCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveMemberDetailsnewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveMemberDetailsnewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void SaveSavingCollectionCompletedEventHandler(object sender, SaveSavingCollectionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveSavingCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveSavingCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void SaveSavingFineCollectionCompletedEventHandler(object sender, SaveSavingFineCollectionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveSavingFineCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveSavingFineCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void SavingReportDailyCompletedEventHandler(object sender, SavingReportDailyCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SavingReportDailyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SavingReportDailyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GlController[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GlController[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void UpdateMemberCompletedEventHandler(object sender, UpdateMemberCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMemberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void UpdateMembernomineeCompletedEventHandler(object sender, UpdateMembernomineeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateMembernomineeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateMembernomineeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void UploadImgCompletedEventHandler(object sender, UploadImgCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UploadImgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UploadImgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void ValidateUserCompletedEventHandler(object sender, ValidateUserCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void ValidateUserAdminCompletedEventHandler(object sender, ValidateUserAdminCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidateUserAdminCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidateUserAdminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    public delegate void ValidateUserRegCompletedEventHandler(object sender, ValidateUserRegCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidateUserRegCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidateUserRegCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
