#pragma warning disable 1591

namespace SelneNex.CollectionSheet {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Binds the method to a SOAP action and a document/literal wrapped message: the arguments
        /// become child elements of a request element named after the operation in the request
        /// namespace, and the reply is read from the matching response element. Because the return
        /// is nullable, a nil response element is read back as null, so callers must check the
        /// table before using it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetGroupDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetGroupDetails(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified) {
            // Invoke blocks until the reply arrives and throws if the server returns a SOAP fault
            // or the transport fails. The serializer pairs branchIdSpecified with branchId by
            // name, and the flag itself is never sent as an element. For example,
            // GetGroupDetails(7, true) sends a branchId element of 7, while GetGroupDetails(7,
            // false) leaves that element out and the 7 is never sent.
            object[] results = this.Invoke("GetGroupDetails", new object[] {
                        branchId,
                        branchIdSpecified});
            // results[0] is the return value, since the operation has no out or ref parameters
            // that would add further entries; a nil reply gives null here.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the call without a caller token, so the completion
        /// arguments carry a null UserState.
        /// </summary>
        public void GetGroupDetailsAsync(int branchId, bool branchIdSpecified) {
            this.GetGroupDetailsAsync(branchId, branchIdSpecified, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once. The outcome reaches the caller through
        /// GetGroupDetailsCompleted, with a server fault arriving as the Error of the completion
        /// arguments rather than being thrown here. userState is handed back in those arguments, so
        /// a handler can tell overlapping calls apart.
        /// </summary>
        public void GetGroupDetailsAsync(int branchId, bool branchIdSpecified, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls
            // reuse the same delegate instead of allocating a new one.
            if ((this.GetGroupDetailsOperationCompleted == null)) {
                this.GetGroupDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupDetailsOperationCompleted);
            }
            // Values must be listed in the same order as the parameters of the synchronous
            // GetGroupDetails. InvokeAsync looks that method up by the name given first and maps
            // the array onto its SOAP description by position.
            this.InvokeAsync("GetGroupDetails", new object[] {
                        branchId,
                        branchIdSpecified}, this.GetGroupDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class finishes the request, posted through the synchronization
        /// context captured when the call started, as the event-based pattern does. If nothing is
        /// subscribed to GetGroupDetailsCompleted, the result and any error are dropped without
        /// notice.
        /// </summary>
        private void OnGetGroupDetailsOperationCompleted(object arg) {
            if ((this.GetGroupDetailsCompleted != null)) {
                // arg is the InvokeCompletedEventArgs produced by the base class; its Results,
                // Error, Cancelled and UserState are handed to the typed event arguments, so the
                // handler sees the same outcome.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupDetailsCompleted(this, new GetGroupDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding, for the offline centre query. meetingDate is a plain
        /// string with no date parsing on this side. A null meetingDate goes out as a nil element
        /// because of IsNullable, not as an empty one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetCentersForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetCentersForOffline(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate, int userId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool userIdSpecified) {
            // Two independent Specified flags control the two integer arguments. For example,
            // GetCentersForOffline(3, true, null, 12, false) sends branchId 3, a nil meetingDate
            // and no userId element at all, so the 12 never reaches the server.
            object[] results = this.Invoke("GetCentersForOffline", new object[] {
                        branchId,
                        branchIdSpecified,
                        meetingDate,
                        userId,
                        userIdSpecified});
            // First result cast to a table; null when the reply element is nil.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetCentersForOfflineAsync(int branchId, bool branchIdSpecified, string meetingDate, int userId, bool userIdSpecified) {
            this.GetCentersForOfflineAsync(branchId, branchIdSpecified, meetingDate, userId, userIdSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking form: arguments are serialized by the same rules as the blocking call, and
        /// the outcome is delivered only through GetCentersForOfflineCompleted.
        /// </summary>
        public void GetCentersForOfflineAsync(int branchId, bool branchIdSpecified, string meetingDate, int userId, bool userIdSpecified, object userState) {
            // The null check means only the first asynchronous call creates the shared completion
            // delegate.
            if ((this.GetCentersForOfflineOperationCompleted == null)) {
                this.GetCentersForOfflineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCentersForOfflineOperationCompleted);
            }
            // The five values must follow the synchronous method's parameter order, because they
            // are matched by position.
            this.InvokeAsync("GetCentersForOffline", new object[] {
                        branchId,
                        branchIdSpecified,
                        meetingDate,
                        userId,
                        userIdSpecified}, this.GetCentersForOfflineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to subscribers of GetCentersForOfflineCompleted, or drops it when
        /// there are none.
        /// </summary>
        private void OnGetCentersForOfflineOperationCompleted(object arg) {
            if ((this.GetCentersForOfflineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCentersForOfflineCompleted(this, new GetCentersForOfflineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Offline group query with the same binding. It takes no user arguments, so branchId is
        /// its only Specified pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetGroupsForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetGroupsForOffline(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate) {
            // With branchIdSpecified false the branchId element is omitted, so the request still
            // carries meetingDate but no branch at all.
            object[] results = this.Invoke("GetGroupsForOffline", new object[] {
                        branchId,
                        branchIdSpecified,
                        meetingDate});
            // Deserialized table, or null for a nil reply.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Overload without a caller token.
        /// </summary>
        public void GetGroupsForOfflineAsync(int branchId, bool branchIdSpecified, string meetingDate) {
            this.GetGroupsForOfflineAsync(branchId, branchIdSpecified, meetingDate, null);
        }
        
        /// <summary>
        /// Starts the request without blocking; results and faults come back through
        /// GetGroupsForOfflineCompleted.
        /// </summary>
        public void GetGroupsForOfflineAsync(int branchId, bool branchIdSpecified, string meetingDate, object userState) {
            // Delegate created once and reused by every later call.
            if ((this.GetGroupsForOfflineOperationCompleted == null)) {
                this.GetGroupsForOfflineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupsForOfflineOperationCompleted);
            }
            // Value order mirrors the synchronous signature.
            this.InvokeAsync("GetGroupsForOffline", new object[] {
                        branchId,
                        branchIdSpecified,
                        meetingDate}, this.GetGroupsForOfflineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips the event when no handler is attached, which also leaves any Error unseen.
        /// </summary>
        private void OnGetGroupsForOfflineOperationCompleted(object arg) {
            if ((this.GetGroupsForOfflineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, so one handler can serve several proxy instances
                // and tell them apart.
                this.GetGroupsForOfflineCompleted(this, new GetGroupsForOfflineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one memberId string and expects a DataTable back. A null memberId is written as a
        /// nil element, so no Specified flag is needed the way the integer arguments elsewhere need
        /// one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/UpdateMember", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable UpdateMember([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string memberId) {
            // The single-element array matches the single parameter by position.
            object[] results = this.Invoke("UpdateMember", new object[] {
                        memberId});
            // Null when the reply element is nil.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void UpdateMemberAsync(string memberId) {
            this.UpdateMemberAsync(memberId, null);
        }
        
        /// <summary>
        /// Non-blocking form; the outcome arrives through UpdateMemberCompleted, with userState
        /// passed back to identify the call.
        /// </summary>
        public void UpdateMemberAsync(string memberId, object userState) {
            // Shared callback created on the first asynchronous call only.
            if ((this.UpdateMemberOperationCompleted == null)) {
                this.UpdateMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMemberOperationCompleted);
            }
            this.InvokeAsync("UpdateMember", new object[] {
                        memberId}, this.UpdateMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to UpdateMemberCompleted when it has subscribers.
        /// </summary>
        private void OnUpdateMemberOperationCompleted(object arg) {
            if ((this.UpdateMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMemberCompleted(this, new UpdateMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four nullable strings and reads back a DataTable. The parameter names, with their
        /// exact capitalisation, become the element names in the request, so renaming UserName or
        /// simserialno changes the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/Register", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable Register([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Imeino, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string simserialno) {
            // Positional array in the parameter order of Register.
            object[] results = this.Invoke("Register", new object[] {
                        UserName,
                        Password,
                        Imeino,
                        simserialno});
            // Returned table, or null when nil.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void RegisterAsync(string UserName, string Password, string Imeino, string simserialno) {
            this.RegisterAsync(UserName, Password, Imeino, simserialno, null);
        }
        
        /// <summary>
        /// Non-blocking Register; success or fault reaches RegisterCompleted subscribers.
        /// </summary>
        public void RegisterAsync(string UserName, string Password, string Imeino, string simserialno, object userState) {
            // Lazily created shared delegate.
            if ((this.RegisterOperationCompleted == null)) {
                this.RegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterOperationCompleted);
            }
            this.InvokeAsync("Register", new object[] {
                        UserName,
                        Password,
                        Imeino,
                        simserialno}, this.RegisterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegisterCompleted only when someone is subscribed.
        /// </summary>
        private void OnRegisterOperationCompleted(object arg) {
            if ((this.RegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterCompleted(this, new RegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Round-trips a CompositeType: the argument is serialized by XmlSerializer, and the reply
        /// is deserialized into a new instance. The returned object is therefore distinct from
        /// composite, even when the server sends back the same values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetDataUsingDataContract", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CompositeType GetDataUsingDataContract([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CompositeType composite) {
            // A null composite is sent as a nil element.
            object[] results = this.Invoke("GetDataUsingDataContract", new object[] {
                        composite});
            // Cast to CompositeType; null for a nil reply.
            return ((CompositeType)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetDataUsingDataContractAsync(CompositeType composite) {
            this.GetDataUsingDataContractAsync(composite, null);
        }
        
        /// <summary>
        /// Non-blocking form reporting through GetDataUsingDataContractCompleted.
        /// </summary>
        public void GetDataUsingDataContractAsync(CompositeType composite, object userState) {
            // Delegate built once on first use.
            if ((this.GetDataUsingDataContractOperationCompleted == null)) {
                this.GetDataUsingDataContractOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataUsingDataContractOperationCompleted);
            }
            this.InvokeAsync("GetDataUsingDataContract", new object[] {
                        composite}, this.GetDataUsingDataContractOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is attached.
        /// </summary>
        private void OnGetDataUsingDataContractOperationCompleted(object arg) {
            if ((this.GetDataUsingDataContractCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataUsingDataContractCompleted(this, new GetDataUsingDataContractCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest operation: an int Event with its Specified flag, then a long list of nullable
        /// strings, each sent as its own element named exactly as the parameter, and a string
        /// reply. Unlike the query methods, branchId here is a string, so it has no Specified flag.
        /// Values such as et_Dob, et_No_of_family or centerid go out as text without any checking
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SaveMemberDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveMemberDetails(int Event, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EventSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string firstname, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string middlename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lastname, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contactno, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string centerid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string groupid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string citizenNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string catagory, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nTitleId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nFirstName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nRelation, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nBirthDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nCitizenNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nIssuePlace, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string createddate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Husband, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Grand_Father, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nTempAdress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nPerAdress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_SuposeName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_PermanentAdd_N, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_T_Adderss, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string etContactNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Dob, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Pdist1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Occupation1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Gender1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_pPalika1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_TPalika1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Locality, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_pward1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_communitytype1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_SubGroup, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string citizenissueplace, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Email, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string maritalStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string branchId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string branchName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_EthSubGroup, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_CitizenNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_DateIssued, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_District, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_VoterId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_VoterRegDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_provertyIndex, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_No_of_family, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string is_individual, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string permanentdistrict, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_T_Locality, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_RegdNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_DateRegd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_vdc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Tdist1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Tward1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_relision1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string disable, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid) {
            // The array must keep exactly the parameter order, since values are matched by
            // position. Swapping two adjacent strings such as firstname and middlename would still
            // compile and silently send each value under the other's element name. EventSpecified
            // false leaves out the Event element.
            object[] results = this.Invoke("SaveMemberDetails", new object[] {
                        Event,
                        EventSpecified,
                        id,
                        firstname,
                        middlename,
                        lastname,
                        contactno,
                        centerid,
                        groupid,
                        citizenNo,
                        catagory,
                        nTitleId,
                        nFirstName,
                        nRelation,
                        nBirthDate,
                        nCitizenNo,
                        nIssuePlace,
                        createddate,
                        et_Husband,
                        et_Grand_Father,
                        nTempAdress,
                        nPerAdress,
                        et_SuposeName,
                        et_PermanentAdd_N,
                        et_T_Adderss,
                        etContactNo,
                        et_Dob,
                        et_spinner_Pdist1,
                        et_spinner_Occupation1,
                        et_spinner_Gender1,
                        et_spinner_pPalika1,
                        et_spinner_TPalika1,
                        et_Locality,
                        et_spinner_pward1,
                        et_spinner_communitytype1,
                        et_SubGroup,
                        citizenissueplace,
                        et_Email,
                        maritalStatus,
                        branchId,
                        branchName,
                        et_EthSubGroup,
                        et_M_CitizenNo,
                        et_M_DateIssued,
                        et_M_District,
                        et_VoterId,
                        et_VoterRegDate,
                        et_provertyIndex,
                        et_No_of_family,
                        is_individual,
                        permanentdistrict,
                        et_T_Locality,
                        et_M_RegdNo,
                        et_M_DateRegd,
                        et_M_vdc,
                        et_spinner_Tdist1,
                        et_spinner_Tward1,
                        et_spinner_relision1,
                        disable,
                        userid});
            // The reply is a single string, null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Appends a null userState; its argument list must stay in step with the full overload
        /// below.
        /// </summary>
        public void SaveMemberDetailsAsync(int Event, bool EventSpecified, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid, string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate, string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo, string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1, string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus, string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId, string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo, string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid) {
            this.SaveMemberDetailsAsync(Event, EventSpecified, id, firstname, middlename, lastname, contactno, centerid, groupid, citizenNo, catagory, nTitleId, nFirstName, nRelation, nBirthDate, nCitizenNo, nIssuePlace, createddate, et_Husband, et_Grand_Father, nTempAdress, nPerAdress, et_SuposeName, et_PermanentAdd_N, et_T_Adderss, etContactNo, et_Dob, et_spinner_Pdist1, et_spinner_Occupation1, et_spinner_Gender1, et_spinner_pPalika1, et_spinner_TPalika1, et_Locality, et_spinner_pward1, et_spinner_communitytype1, et_SubGroup, citizenissueplace, et_Email, maritalStatus, branchId, branchName, et_EthSubGroup, et_M_CitizenNo, et_M_DateIssued, et_M_District, et_VoterId, et_VoterRegDate, et_provertyIndex, et_No_of_family, is_individual, permanentdistrict, et_T_Locality, et_M_RegdNo, et_M_DateRegd, et_M_vdc, et_spinner_Tdist1, et_spinner_Tward1, et_spinner_relision1, disable, userid, null);
        }
        
        /// <summary>
        /// Non-blocking save. The server's string reply or fault reaches subscribers of
        /// SaveMemberDetailsCompleted, and nothing reports the outcome if none are attached.
        /// </summary>
        public void SaveMemberDetailsAsync(int Event, bool EventSpecified, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid, string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate, string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo, string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1, string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus, string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId, string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo, string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid, object userState) {
            // Callback delegate created on the first asynchronous save and reused afterwards.
            if ((this.SaveMemberDetailsOperationCompleted == null)) {
                this.SaveMemberDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMemberDetailsOperationCompleted);
            }
            // Same positional order as the synchronous SaveMemberDetails, whose SOAP description
            // InvokeAsync uses to serialize these values.
            this.InvokeAsync("SaveMemberDetails", new object[] {
                        Event,
                        EventSpecified,
                        id,
                        firstname,
                        middlename,
                        lastname,
                        contactno,
                        centerid,
                        groupid,
                        citizenNo,
                        catagory,
                        nTitleId,
                        nFirstName,
                        nRelation,
                        nBirthDate,
                        nCitizenNo,
                        nIssuePlace,
                        createddate,
                        et_Husband,
                        et_Grand_Father,
                        nTempAdress,
                        nPerAdress,
                        et_SuposeName,
                        et_PermanentAdd_N,
                        et_T_Adderss,
                        etContactNo,
                        et_Dob,
                        et_spinner_Pdist1,
                        et_spinner_Occupation1,
                        et_spinner_Gender1,
                        et_spinner_pPalika1,
                        et_spinner_TPalika1,
                        et_Locality,
                        et_spinner_pward1,
                        et_spinner_communitytype1,
                        et_SubGroup,
                        citizenissueplace,
                        et_Email,
                        maritalStatus,
                        branchId,
                        branchName,
                        et_EthSubGroup,
                        et_M_CitizenNo,
                        et_M_DateIssued,
                        et_M_District,
                        et_VoterId,
                        et_VoterRegDate,
                        et_provertyIndex,
                        et_No_of_family,
                        is_individual,
                        permanentdistrict,
                        et_T_Locality,
                        et_M_RegdNo,
                        et_M_DateRegd,
                        et_M_vdc,
                        et_spinner_Tdist1,
                        et_spinner_Tward1,
                        et_spinner_relision1,
                        disable,
                        userid}, this.SaveMemberDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous save; exits quietly when
        /// SaveMemberDetailsCompleted has no handler.
        /// </summary>
        private void OnSaveMemberDetailsOperationCompleted(object arg) {
            if ((this.SaveMemberDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results, Error, Cancelled and UserState to the typed arguments, with this
                // proxy as sender.
                this.SaveMemberDetailsCompleted(this, new SaveMemberDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
