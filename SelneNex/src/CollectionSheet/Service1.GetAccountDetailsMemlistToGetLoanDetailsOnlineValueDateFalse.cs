/*
 * Wraps the remote SOAP operations for collection-sheet data so that each one can be called like a
 * local method. Every operation follows the same three-member shape. A blocking method passes its
 * arguments to Invoke and casts element 0 of the reply. An Async overload starts the same request
 * through InvokeAsync and reuses one lazily created SendOrPostCallback field. A private
 * On...OperationCompleted handler turns the library's InvokeCompletedEventArgs into the matching
 * typed Completed event. The three GetLoanDetails...Offline/Online operations take identical
 * parameter lists and differ only in the operation name that is sent.
 */
namespace SelneNex.CollectionSheet {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The SOAP action, request namespace and response namespace in this attribute must match
        /// the service contract exactly, or the server will not route or read the call. Wrapped
        /// literal style puts the parameters as child elements of a single element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetAccountDetailsMemlist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingCollection[] GetAccountDetailsMemlist(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified) {
            // Invoke finds this operation's metadata by the method name passed as a string, so
            // that string must match this method's own name. Renaming the method without updating
            // the string breaks the lookup. The array must list values in the same order as the
            // method's parameters, including the Specified flags, because positions are matched to
            // parameters.
            object[] results = this.Invoke("GetAccountDetailsMemlist", new object[] {
                        branchId,
                        branchIdSpecified});
            // Invoke returns the return value at index 0. A nil array in the reply comes back as
            // null because the return is declared IsNullable, so callers must check for null as
            // well as for an empty array. A SOAP fault surfaces as an exception from Invoke before
            // this line runs.
            return ((SavingCollection[])(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState, so the caller cannot tell this call's
        /// completion apart from other pending calls by state.
        /// </summary>
        public void GetAccountDetailsMemlistAsync(int branchId, bool branchIdSpecified) {
            this.GetAccountDetailsMemlistAsync(branchId, branchIdSpecified, null);
        }

        /// <summary>
        /// Starts the call without blocking and returns at once; the outcome arrives only through
        /// the GetAccountDetailsMemlistCompleted event. The userState is handed back unchanged in
        /// the event args and is the key that CancelAsync accepts.
        /// </summary>
        public void GetAccountDetailsMemlistAsync(int branchId, bool branchIdSpecified, object userState) {
            // The callback delegate is built once and then reused by every later async call of
            // this operation, so repeated calls do not allocate a new delegate.
            if ((this.GetAccountDetailsMemlistOperationCompleted == null)) {
                this.GetAccountDetailsMemlistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountDetailsMemlistOperationCompleted);
            }
            // InvokeAsync posts the completion callback through the synchronization context that
            // is current when this line runs. In a UI application the Completed event is therefore
            // raised on the thread that started the call.
            this.InvokeAsync("GetAccountDetailsMemlist", new object[] {
                        branchId,
                        branchIdSpecified}, this.GetAccountDetailsMemlistOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the library's generic completion data and republishes it as the typed event,
        /// carrying the results, error, cancellation flag and user state.
        /// </summary>
        private void OnGetAccountDetailsMemlistOperationCompleted(object arg) {
            // If no handler is attached, the result, including any error, is dropped silently, so
            // callers must subscribe before starting the call.
            if ((this.GetAccountDetailsMemlistCompleted != null)) {
                // The argument is always an InvokeCompletedEventArgs when the library calls back
                // through the delegate created above, so the cast holds for that path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same object array that Invoke returns, so the typed args class
                // reads its value from element 0 in the same way the blocking method does.
                this.GetAccountDetailsMemlistCompleted(this, new GetAccountDetailsMemlistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal binding as the other operations. The string parameter is
        /// marked IsNullable, so a null loanno is sent as an explicit nil element rather than being
        /// left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetLoanProjectionDetailsOnline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public LoanCollection[] GetLoanProjectionDetailsOnline([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loanno) {
            // The single string argument goes out as is; this method does not check the value
            // before sending it.
            object[] results = this.Invoke("GetLoanProjectionDetailsOnline", new object[] {
                        loanno});
            // Returns null when the service answers with a nil array. Items are read as
            // LoanCollection elements in the data contract namespace named on the return
            // attribute.
            return ((LoanCollection[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetLoanProjectionDetailsOnlineAsync(string loanno) {
            this.GetLoanProjectionDetailsOnlineAsync(loanno, null);
        }
        
        /// <summary>
        /// Uses the same lazy callback setup as the other async methods, keyed to this operation's
        /// own callback field so that completions of different operations never share a handler.
        /// </summary>
        public void GetLoanProjectionDetailsOnlineAsync(string loanno, object userState) {
            if ((this.GetLoanProjectionDetailsOnlineOperationCompleted == null)) {
                this.GetLoanProjectionDetailsOnlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanProjectionDetailsOnlineOperationCompleted);
            }
            // The operation name here must equal the one used by the blocking method, since both
            // resolve the same operation metadata by name.
            this.InvokeAsync("GetLoanProjectionDetailsOnline", new object[] {
                        loanno}, this.GetLoanProjectionDetailsOnlineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLoanProjectionDetailsOnlineCompleted only when a handler is attached;
        /// otherwise the outcome is discarded.
        /// </summary>
        private void OnGetLoanProjectionDetailsOnlineOperationCompleted(object arg) {
            if ((this.GetLoanProjectionDetailsOnlineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoanProjectionDetailsOnlineCompleted(this, new GetLoanProjectionDetailsOnlineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a single string element that may be nil, so a null return is possible even when
        /// no fault occurs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/InsUpdDelLoanRequest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InsUpdDelLoanRequest(int EVENT, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EVENTSpecified, int ID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Client_Id, int Acc_ID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Acc_IDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string L_Date, double Amount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool AmountSpecified, double Rate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool RateSpecified, int InstallmentType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool InstallmentTypeSpecified, int Installmenttype_interest, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Installmenttype_interestSpecified, int Tenure, [System.Xml.Serialization.XmlIgnoreAttribute()] bool TenureSpecified, bool IsInsured, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IsInsuredSpecified, int Sector, [System.Xml.Serialization.XmlIgnoreAttribute()] bool SectorSpecified, int Branch_Id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Branch_IdSpecified, int Center_Id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Center_IdSpecified, int Group_Id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Group_IdSpecified, int CreatedBy, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CreatedBySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CreatedDate) {
            // Thirty-one values are packed here. Each int, double or bool value is followed by its
            // Specified flag, which the XmlSerializer uses to decide whether that value's element
            // is written at all. For example, passing Tenure 12 with TenureSpecified false sends
            // no Tenure element, and the server sees it as absent rather than as 12. The string
            // parameters have no flag: null is sent as nil.
            object[] results = this.Invoke("InsUpdDelLoanRequest", new object[] {
                        EVENT,
                        EVENTSpecified,
                        ID,
                        IDSpecified,
                        Client_Id,
                        Acc_ID,
                        Acc_IDSpecified,
                        L_Date,
                        Amount,
                        AmountSpecified,
                        Rate,
                        RateSpecified,
                        InstallmentType,
                        InstallmentTypeSpecified,
                        Installmenttype_interest,
                        Installmenttype_interestSpecified,
                        Tenure,
                        TenureSpecified,
                        IsInsured,
                        IsInsuredSpecified,
                        Sector,
                        SectorSpecified,
                        Branch_Id,
                        Branch_IdSpecified,
                        Center_Id,
                        Center_IdSpecified,
                        Group_Id,
                        Group_IdSpecified,
                        CreatedBy,
                        CreatedBySpecified,
                        CreatedDate});
            // The string is returned exactly as the server sent it. Any meaning it carries is for
            // the caller to interpret.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument unchanged and adds a null userState. The argument order must
        /// stay identical to the full overload, because a swap between two int parameters would
        /// still compile.
        /// </summary>
        public void InsUpdDelLoanRequestAsync(int EVENT, bool EVENTSpecified, int ID, bool IDSpecified, string Client_Id, int Acc_ID, bool Acc_IDSpecified, string L_Date, double Amount, bool AmountSpecified, double Rate, bool RateSpecified, int InstallmentType, bool InstallmentTypeSpecified, int Installmenttype_interest, bool Installmenttype_interestSpecified, int Tenure, bool TenureSpecified, bool IsInsured, bool IsInsuredSpecified, int Sector, bool SectorSpecified, int Branch_Id, bool Branch_IdSpecified, int Center_Id, bool Center_IdSpecified, int Group_Id, bool Group_IdSpecified, int CreatedBy, bool CreatedBySpecified, string CreatedDate) {
            this.InsUpdDelLoanRequestAsync(EVENT, EVENTSpecified, ID, IDSpecified, Client_Id, Acc_ID, Acc_IDSpecified, L_Date, Amount, AmountSpecified, Rate, RateSpecified, InstallmentType, InstallmentTypeSpecified, Installmenttype_interest, Installmenttype_interestSpecified, Tenure, TenureSpecified, IsInsured, IsInsuredSpecified, Sector, SectorSpecified, Branch_Id, Branch_IdSpecified, Center_Id, Center_IdSpecified, Group_Id, Group_IdSpecified, CreatedBy, CreatedBySpecified, CreatedDate, null);
        }
        
        /// <summary>
        /// Long parameter lists of the same type make positional mistakes easy here. Named
        /// arguments at call sites are the only compile-time aid, since many adjacent parameters
        /// are ints or bools.
        /// </summary>
        public void InsUpdDelLoanRequestAsync(int EVENT, bool EVENTSpecified, int ID, bool IDSpecified, string Client_Id, int Acc_ID, bool Acc_IDSpecified, string L_Date, double Amount, bool AmountSpecified, double Rate, bool RateSpecified, int InstallmentType, bool InstallmentTypeSpecified, int Installmenttype_interest, bool Installmenttype_interestSpecified, int Tenure, bool TenureSpecified, bool IsInsured, bool IsInsuredSpecified, int Sector, bool SectorSpecified, int Branch_Id, bool Branch_IdSpecified, int Center_Id, bool Center_IdSpecified, int Group_Id, bool Group_IdSpecified, int CreatedBy, bool CreatedBySpecified, string CreatedDate, object userState) {
            if ((this.InsUpdDelLoanRequestOperationCompleted == null)) {
                this.InsUpdDelLoanRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdDelLoanRequestOperationCompleted);
            }
            // The array order must mirror the blocking method's parameter order, because the
            // serializer maps positions to the parameters declared on InsUpdDelLoanRequest, not to
            // this method's parameters.
            this.InvokeAsync("InsUpdDelLoanRequest", new object[] {
                        EVENT,
                        EVENTSpecified,
                        ID,
                        IDSpecified,
                        Client_Id,
                        Acc_ID,
                        Acc_IDSpecified,
                        L_Date,
                        Amount,
                        AmountSpecified,
                        Rate,
                        RateSpecified,
                        InstallmentType,
                        InstallmentTypeSpecified,
                        Installmenttype_interest,
                        Installmenttype_interestSpecified,
                        Tenure,
                        TenureSpecified,
                        IsInsured,
                        IsInsuredSpecified,
                        Sector,
                        SectorSpecified,
                        Branch_Id,
                        Branch_IdSpecified,
                        Center_Id,
                        Center_IdSpecified,
                        Group_Id,
                        Group_IdSpecified,
                        CreatedBy,
                        CreatedBySpecified,
                        CreatedDate}, this.InsUpdDelLoanRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes InsUpdDelLoanRequestCompleted; the typed args read the returned string from
        /// the results array.
        /// </summary>
        private void OnInsUpdDelLoanRequestOperationCompleted(object arg) {
            if ((this.InsUpdDelLoanRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdDelLoanRequestCompleted(this, new InsUpdDelLoanRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the meeting date as a string, so its format is whatever the service parses; the
        /// client does no conversion or validation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetAccountnew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingCollection[] GetAccountnew([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate) {
            // A null meetingDate is sent as a nil element because of IsNullable on the parameter.
            object[] results = this.Invoke("GetAccountnew", new object[] {
                        meetingDate});
            return ((SavingCollection[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetAccountnewAsync(string meetingDate) {
            this.GetAccountnewAsync(meetingDate, null);
        }
        
        /// <summary>
        /// Reuses GetAccountnewOperationCompleted after the first call, in the same way as the
        /// other operations.
        /// </summary>
        public void GetAccountnewAsync(string meetingDate, object userState) {
            if ((this.GetAccountnewOperationCompleted == null)) {
                this.GetAccountnewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountnewOperationCompleted);
            }
            this.InvokeAsync("GetAccountnew", new object[] {
                        meetingDate}, this.GetAccountnewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAccountnewCompleted when a handler is attached and drops the result otherwise.
        /// </summary>
        private void OnGetAccountnewOperationCompleted(object arg) {
            if ((this.GetAccountnewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountnewCompleted(this, new GetAccountnewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same signature and return type as GetAccountDetailsMemlist and differs only in
        /// the operation name it sends, so swapping the two compiles but asks the service for a
        /// different operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetIndividualMember", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingCollection[] GetIndividualMember(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified) {
            // With branchIdSpecified false, the branchId element is left out regardless of its
            // value, for example GetIndividualMember(7, false) sends no branch id.
            object[] results = this.Invoke("GetIndividualMember", new object[] {
                        branchId,
                        branchIdSpecified});
            return ((SavingCollection[])(results[0]));
        }
        
        public void GetIndividualMemberAsync(int branchId, bool branchIdSpecified) {
            this.GetIndividualMemberAsync(branchId, branchIdSpecified, null);
        }
        
        /// <summary>
        /// Queues the request with this operation's own callback field so that its completion
        /// raises GetIndividualMemberCompleted.
        /// </summary>
        public void GetIndividualMemberAsync(int branchId, bool branchIdSpecified, object userState) {
            if ((this.GetIndividualMemberOperationCompleted == null)) {
                this.GetIndividualMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIndividualMemberOperationCompleted);
            }
            this.InvokeAsync("GetIndividualMember", new object[] {
                        branchId,
                        branchIdSpecified}, this.GetIndividualMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards results, error, cancellation and userState into
        /// GetIndividualMemberCompletedEventArgs.
        /// </summary>
        private void OnGetIndividualMemberOperationCompleted(object arg) {
            if ((this.GetIndividualMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIndividualMemberCompleted(this, new GetIndividualMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mixes a flagged int, Event with EventSpecified, with two nullable strings. The int can
        /// be left out of the request, while the strings are always written, as nil when null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetAccountStatement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public SavingCollection[] GetAccountStatement(int Event, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EventSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Accno, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string date) {
            // Positions must follow the declared parameter order: Event, its flag, Accno, then
            // date.
            object[] results = this.Invoke("GetAccountStatement", new object[] {
                        Event,
                        EventSpecified,
                        Accno,
                        date});
            // Returns SavingCollection items, the same element type as the account lookups, and
            // returns null on a nil reply.
            return ((SavingCollection[])(results[0]));
        }
        
        public void GetAccountStatementAsync(int Event, bool EventSpecified, string Accno, string date) {
            this.GetAccountStatementAsync(Event, EventSpecified, Accno, date, null);
        }
        
        /// <summary>
        /// Starts GetAccountStatement without blocking; the completion arrives on the
        /// synchronization context that was current at this call.
        /// </summary>
        public void GetAccountStatementAsync(int Event, bool EventSpecified, string Accno, string date, object userState) {
            if ((this.GetAccountStatementOperationCompleted == null)) {
                this.GetAccountStatementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountStatementOperationCompleted);
            }
            this.InvokeAsync("GetAccountStatement", new object[] {
                        Event,
                        EventSpecified,
                        Accno,
                        date}, this.GetAccountStatementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAccountStatementCompleted only for an attached handler.
        /// </summary>
        private void OnGetAccountStatementOperationCompleted(object arg) {
            if ((this.GetAccountStatementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountStatementCompleted(this, new GetAccountStatementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations, this one returns a DataTable, which the XmlSerializer reads
        /// through DataTable's own XML handling rather than as an array of items. The branch id is
        /// a string here, not an int with a Specified flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/MessageInsert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable MessageInsert([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string message, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string date, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string branchId) {
            // All three strings are nullable and are sent as nil when null, so none of them can be
            // left out of the request.
            object[] results = this.Invoke("MessageInsert", new object[] {
                        message,
                        date,
                        branchId});
            // The table can be null if the server returns a nil element; callers should check
            // before reading rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void MessageInsertAsync(string message, string date, string branchId) {
            this.MessageInsertAsync(message, date, branchId, null);
        }
        
        /// <summary>
        /// Uses the same lazy callback and post-back behavior as the other operations, tied to
        /// MessageInsertCompleted.
        /// </summary>
        public void MessageInsertAsync(string message, string date, string branchId, object userState) {
            if ((this.MessageInsertOperationCompleted == null)) {
                this.MessageInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMessageInsertOperationCompleted);
            }
            this.InvokeAsync("MessageInsert", new object[] {
                        message,
                        date,
                        branchId}, this.MessageInsertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in MessageInsertCompletedEventArgs, whose result comes from element
        /// 0 as a DataTable.
        /// </summary>
        private void OnMessageInsertOperationCompleted(object arg) {
            if ((this.MessageInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MessageInsertCompleted(this, new MessageInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The ids for center, group and account are long while flag, branchId and UserId are int.
        /// Each of the six has its own Specified flag, so any subset can be left out of the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetLoanDetailsOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public LoanCollection[] GetLoanDetailsOffline(int flag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool flagSpecified, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, int UserId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UserIdSpecified, long centerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centerIdSpecified, long groupId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool groupIdSpecified, long accId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool accIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate) {
            // Thirteen positional values follow the declared order. Each numeric value sits
            // directly before its flag, and meetingDate comes last without one.
            object[] results = this.Invoke("GetLoanDetailsOffline", new object[] {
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
            // Returns null for a nil reply and otherwise an array of LoanCollection read from the
            // data contract namespace.
            return ((LoanCollection[])(results[0]));
        }
        
        public void GetLoanDetailsOfflineAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate) {
            this.GetLoanDetailsOfflineAsync(flag, flagSpecified, branchId, branchIdSpecified, UserId, UserIdSpecified, centerId, centerIdSpecified, groupId, groupIdSpecified, accId, accIdSpecified, meetingDate, null);
        }
        
        /// <summary>
        /// Starts the offline loan query without blocking; pass a userState to tell concurrent
        /// calls apart in GetLoanDetailsOfflineCompleted and to cancel one with CancelAsync.
        /// </summary>
        public void GetLoanDetailsOfflineAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate, object userState) {
            if ((this.GetLoanDetailsOfflineOperationCompleted == null)) {
                this.GetLoanDetailsOfflineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanDetailsOfflineOperationCompleted);
            }
            this.InvokeAsync("GetLoanDetailsOffline", new object[] {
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
                        meetingDate}, this.GetLoanDetailsOfflineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLoanDetailsOfflineCompleted when a handler is attached.
        /// </summary>
        private void OnGetLoanDetailsOfflineOperationCompleted(object arg) {
            if ((this.GetLoanDetailsOfflineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoanDetailsOfflineCompleted(this, new GetLoanDetailsOfflineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares its full parameter list and return type with GetLoanDetailsOffline; only the
        /// operation name and SOAP action differ, and the choice between them is made on the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetLoanDetailsOfflineValueDateFalse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public LoanCollection[] GetLoanDetailsOfflineValueDateFalse(int flag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool flagSpecified, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, int UserId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UserIdSpecified, long centerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centerIdSpecified, long groupId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool groupIdSpecified, long accId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool accIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate) {
            // The operation name string is the only thing that separates this request from the
            // plain offline variant, so a typo here silently calls a different operation or none.
            object[] results = this.Invoke("GetLoanDetailsOfflineValueDateFalse", new object[] {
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
            return ((LoanCollection[])(results[0]));
        }
        
        public void GetLoanDetailsOfflineValueDateFalseAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate) {
            this.GetLoanDetailsOfflineValueDateFalseAsync(flag, flagSpecified, branchId, branchIdSpecified, UserId, UserIdSpecified, centerId, centerIdSpecified, groupId, groupIdSpecified, accId, accIdSpecified, meetingDate, null);
        }
        
        /// <summary>
        /// Queues the request with its own callback field, so its completion never fires the plain
        /// offline event.
        /// </summary>
        public void GetLoanDetailsOfflineValueDateFalseAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate, object userState) {
            if ((this.GetLoanDetailsOfflineValueDateFalseOperationCompleted == null)) {
                this.GetLoanDetailsOfflineValueDateFalseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanDetailsOfflineValueDateFalseOperationCompleted);
            }
            this.InvokeAsync("GetLoanDetailsOfflineValueDateFalse", new object[] {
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
                        meetingDate}, this.GetLoanDetailsOfflineValueDateFalseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLoanDetailsOfflineValueDateFalseCompleted only when a handler is attached.
        /// </summary>
        private void OnGetLoanDetailsOfflineValueDateFalseOperationCompleted(object arg) {
            if ((this.GetLoanDetailsOfflineValueDateFalseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoanDetailsOfflineValueDateFalseCompleted(this, new GetLoanDetailsOfflineValueDateFalseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The online counterpart of the previous operation, with the same thirteen parameters, the
        /// same Specified rules and the same LoanCollection array result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetLoanDetailsOnlineValueDateFalse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
        public LoanCollection[] GetLoanDetailsOnlineValueDateFalse(int flag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool flagSpecified, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, int UserId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UserIdSpecified, long centerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centerIdSpecified, long groupId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool groupIdSpecified, long accId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool accIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate) {
            // Like its siblings, the request differs from the two offline forms only by this
            // operation name; the argument layout must stay in step with theirs.
            object[] results = this.Invoke("GetLoanDetailsOnlineValueDateFalse", new object[] {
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
            return ((LoanCollection[])(results[0]));
        }
        
        public void GetLoanDetailsOnlineValueDateFalseAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate) {
            this.GetLoanDetailsOnlineValueDateFalseAsync(flag, flagSpecified, branchId, branchIdSpecified, UserId, UserIdSpecified, centerId, centerIdSpecified, groupId, groupIdSpecified, accId, accIdSpecified, meetingDate, null);
        }
        
        /// <summary>
        /// Passing the same argument list as to the offline forms is valid at compile time, so the
        /// method name chosen here alone decides which server operation runs.
        /// </summary>
        public void GetLoanDetailsOnlineValueDateFalseAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate, object userState) {
            if ((this.GetLoanDetailsOnlineValueDateFalseOperationCompleted == null)) {
                this.GetLoanDetailsOnlineValueDateFalseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanDetailsOnlineValueDateFalseOperationCompleted);
            }
            this.InvokeAsync("GetLoanDetailsOnlineValueDateFalse", new object[] {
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
                        meetingDate}, this.GetLoanDetailsOnlineValueDateFalseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes GetLoanDetailsOnlineValueDateFalseCompleted with the library's results, error,
        /// cancellation flag and userState; with no handler attached, the outcome is lost.
        /// </summary>
        private void OnGetLoanDetailsOnlineValueDateFalseOperationCompleted(object arg) {
            if ((this.GetLoanDetailsOnlineValueDateFalseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoanDetailsOnlineValueDateFalseCompleted(this, new GetLoanDetailsOnlineValueDateFalseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
