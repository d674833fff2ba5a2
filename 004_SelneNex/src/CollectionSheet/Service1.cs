#pragma warning disable 1591

namespace SelneNex.CollectionSheet {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
        public void UploadImg([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] photo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string drive, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string name) {
            this.Invoke("UploadImg", new object[] {
                        photo,
                        drive,
                        name});
        }
        
        /// <summary>
        /// Forwards with a null userState, so completions of overlapping uploads cannot be told
        /// apart.
        /// </summary>
        public void UploadImgAsync(byte[] photo, string drive, string name) {
            this.UploadImgAsync(photo, drive, name, null);
        }
    }
}

#pragma warning restore 1591
