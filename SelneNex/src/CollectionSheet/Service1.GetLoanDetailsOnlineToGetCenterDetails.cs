/*
 * Client-side SOAP calls for a collection-sheet service. Each remote operation has a blocking
 * method that packs its arguments into an object array and passes it to the base protocol's
 * Invoke, two Async overloads, and a private completion handler. The async path runs from the
 * overload without state, to the overload with userState, to InvokeAsync with a lazily created
 * SendOrPostCallback, to the handler, and finally to the public Completed event with a typed
 * event-args object. Each operation's callback field and event belong to the instance and are
 * shared by every call made through it. A value-type argument travels next to an XmlIgnore'd
 * Specified bool that decides whether its element is sent.
 */
namespace SelneNex.CollectionSheet
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetLoanDetailsOnline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("LoanCollection", Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes", IsNullable=false)]
        public LoanCollection[] GetLoanDetailsOnline(int flag, [System.Xml.Serialization.XmlIgnoreAttribute()] bool flagSpecified, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, int UserId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UserIdSpecified, long centerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centerIdSpecified, long groupId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool groupIdSpecified, long accId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool accIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate) {
            // Invoke serializes the array positionally against this method's own parameter list,
            // sends a wrapped literal request and blocks until the response arrives. A SOAP fault
            // surfaces as SoapException and a transport failure as WebException. Under the
            // serializer's Specified convention, each XxxSpecified flag set to false leaves Xxx
            // out of the request. For example, centerId = 0 with centerIdSpecified = false sends
            // no centerId element at all, rather than a zero. A null meetingDate is sent as a nil
            // element because of its IsNullable setting.
            object[] results = this.Invoke("GetLoanDetailsOnline", new object[] {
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
            // The first result slot holds the deserialized return array. It can be null when the
            // response carries a nil array, so callers should test for null before iterating.
            return ((LoanCollection[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLoanDetailsOnlineAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate) {
            // Passes a null userState. The completion event then reports a null UserState, so
            // concurrent calls started through this overload cannot be told apart by their state.
            this.GetLoanDetailsOnlineAsync(flag, flagSpecified, branchId, branchIdSpecified, UserId, UserIdSpecified, centerId, centerIdSpecified, groupId, groupIdSpecified, accId, accIdSpecified, meetingDate, null);
        }
        
        /// <remarks/>
        public void GetLoanDetailsOnlineAsync(int flag, bool flagSpecified, int branchId, bool branchIdSpecified, int UserId, bool UserIdSpecified, long centerId, bool centerIdSpecified, long groupId, bool groupIdSpecified, long accId, bool accIdSpecified, string meetingDate, object userState) {
            // The callback delegate is created on the first async call and kept in the field.
            // Every later GetLoanDetailsOnline async call reuses the same delegate instead of
            // allocating a new one.
            if ((this.GetLoanDetailsOnlineOperationCompleted == null)) {
                // Binds the delegate to the private handler below, which turns the base-class
                // completion data into the public event.
                this.GetLoanDetailsOnlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanDetailsOnlineOperationCompleted);
            }
            // InvokeAsync returns at once and takes its SOAP metadata from the method named by the
            // string, here the blocking GetLoanDetailsOnline. The array must therefore list the
            // same thirteen values in the same order as that method's parameters. When the call
            // ends, the callback is posted through the asynchronous operation's synchronization
            // context. A non-null userState identifies this call for CancelAsync, and it must not
            // be reused while another call holding the same state is still pending.
            this.InvokeAsync("GetLoanDetailsOnline", new object[] {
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
                        meetingDate}, this.GetLoanDetailsOnlineOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class passes its completion data as a plain object. At run time this object is
        /// an InvokeCompletedEventArgs.
        /// </summary>
        private void OnGetLoanDetailsOnlineOperationCompleted(object arg) {
            // If nobody has subscribed to the event, the result is dropped, including any Error. A
            // failed call then goes unnoticed.
            if ((this.GetLoanDetailsOnlineCompleted != null)) {
                // The cast is needed because SendOrPostCallback passes the completion data as an
                // untyped object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the same Results array that Invoke would return, together
                // with Error, Cancelled and the caller's userState. Subscribers should check Error
                // and Cancelled before they use the result.
                this.GetLoanDetailsOnlineCompleted(this, new GetLoanDetailsOnlineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetLoanDetailsOfflineNew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("LoanCollection", Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes", IsNullable=false)]
        public LoanCollection[] GetLoanDetailsOfflineNew([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string flag, int branch_Id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branch_IdSpecified, int userid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool useridSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string callfrom) {
            // Here flag is a string rather than the int used by GetLoanDetailsOnline. A null flag
            // is sent as a nil element, not omitted. Only branch_Id and userid have Specified
            // companions, because the other three parameters are reference types that can already
            // be null.
            object[] results = this.Invoke("GetLoanDetailsOfflineNew", new object[] {
                        flag,
                        branch_Id,
                        branch_IdSpecified,
                        userid,
                        useridSpecified,
                        meetingDate,
                        callfrom});
            // Same cast as the online variant. A nil array in the response comes back as null, and
            // an element with no items comes back as an empty array.
            return ((LoanCollection[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLoanDetailsOfflineNewAsync(string flag, int branch_Id, bool branch_IdSpecified, int userid, bool useridSpecified, string meetingDate, string callfrom) {
            // A null userState is passed, so the GetLoanDetailsOfflineNewCompleted handler sees no
            // state for calls made this way.
            this.GetLoanDetailsOfflineNewAsync(flag, branch_Id, branch_IdSpecified, userid, useridSpecified, meetingDate, callfrom, null);
        }
        
        /// <remarks/>
        public void GetLoanDetailsOfflineNewAsync(string flag, int branch_Id, bool branch_IdSpecified, int userid, bool useridSpecified, string meetingDate, string callfrom, object userState) {
            // The lazily created callback is kept separately for each operation, so
            // GetLoanDetailsOfflineNew has its own delegate and event, independent of the online
            // variant.
            if ((this.GetLoanDetailsOfflineNewOperationCompleted == null)) {
                // Once this delegate is stored, later calls skip this step.
                this.GetLoanDetailsOfflineNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanDetailsOfflineNewOperationCompleted);
            }
            // The seven values must stay in the same order as the blocking method's parameters,
            // because the metadata for this call is read from that method. Reordering parameters
            // on one side only would send values under the wrong element names.
            this.InvokeAsync("GetLoanDetailsOfflineNew", new object[] {
                        flag,
                        branch_Id,
                        branch_IdSpecified,
                        userid,
                        useridSpecified,
                        meetingDate,
                        callfrom}, this.GetLoanDetailsOfflineNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs through the posted callback once the offline call completes, whether
        /// it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetLoanDetailsOfflineNewOperationCompleted(object arg) {
            // If there are no subscribers, the loan array and any error from the call are
            // discarded.
            if ((this.GetLoanDetailsOfflineNewCompleted != null)) {
                // Recovers the base-class completion data so that its four parts can be copied
                // into the typed args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the raw Results array, and its first element is the
                // LoanCollection array.
                this.GetLoanDetailsOfflineNewCompleted(this, new GetLoanDetailsOfflineNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SaveSavingCollection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveSavingCollection(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlDepo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string createdBy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nepMonth, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nepYear, System.DateTime opDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opDateSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string location) {
            // xmlDepo, createdBy, nepMonth and nepYear are passed through as text. The serializer
            // escapes any markup inside xmlDepo, so the service receives it as a string and not as
            // nested XML. opDate is a DateTime value type and needs opDateSpecified to be sent.
            // meetingDate is a string whose format is not checked here.
            object[] results = this.Invoke("SaveSavingCollection", new object[] {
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
            // The service's string reply is returned unchanged. This code does not interpret it,
            // and it may be null because of the IsNullable return mapping.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveSavingCollectionAsync(int branchId, bool branchIdSpecified, string xmlDepo, string createdBy, string nepMonth, string nepYear, System.DateTime opDate, bool opDateSpecified, string meetingDate, string location) {
            // A null userState is forwarded. Use the longer overload when several saves must be
            // matched to their completions.
            this.SaveSavingCollectionAsync(branchId, branchIdSpecified, xmlDepo, createdBy, nepMonth, nepYear, opDate, opDateSpecified, meetingDate, location, null);
        }
        
        /// <remarks/>
        public void SaveSavingCollectionAsync(int branchId, bool branchIdSpecified, string xmlDepo, string createdBy, string nepMonth, string nepYear, System.DateTime opDate, bool opDateSpecified, string meetingDate, string location, object userState) {
            // The SaveSavingCollection callback is created once and reused for every asynchronous
            // save made through this instance.
            if ((this.SaveSavingCollectionOperationCompleted == null)) {
                // Points the callback at the SaveSavingCollection completion handler.
                this.SaveSavingCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveSavingCollectionOperationCompleted);
            }
            // The ten values follow the blocking method's parameter order, including both
            // Specified flags. Leaving opDateSpecified false drops the date from the request even
            // if opDate holds a value.
            this.InvokeAsync("SaveSavingCollection", new object[] {
                        branchId,
                        branchIdSpecified,
                        xmlDepo,
                        createdBy,
                        nepMonth,
                        nepYear,
                        opDate,
                        opDateSpecified,
                        meetingDate,
                        location}, this.SaveSavingCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs when an asynchronous SaveSavingCollection finishes.
        /// </summary>
        private void OnSaveSavingCollectionOperationCompleted(object arg) {
            // Without subscribers, the server's reply string and any failure are lost.
            if ((this.SaveSavingCollectionCompleted != null)) {
                // Same cast as in the other handlers. Its Results, Error, Cancelled and UserState
                // feed the typed args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On failure, the Error property of the typed args carries the exception instead
                // of it being thrown.
                this.SaveSavingCollectionCompleted(this, new SaveSavingCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetCenterinfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetCenterinfo(int MemberId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool MemberIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string DateNepali, int id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idSpecified) {
            // MemberId and id are ints paired with Specified flags, so either can be left out of
            // the request. DateNepali is a string sent as nil when null.
            object[] results = this.Invoke("GetCenterinfo", new object[] {
                        MemberId,
                        MemberIdSpecified,
                        DateNepali,
                        id,
                        idSpecified});
            // The DataTable is built from the response through the DataTable's own XML support.
            // Its columns therefore come from the service and are not fixed by this code.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCenterinfoAsync(int MemberId, bool MemberIdSpecified, string DateNepali, int id, bool idSpecified) {
            // This overload forwards with no user state.
            this.GetCenterinfoAsync(MemberId, MemberIdSpecified, DateNepali, id, idSpecified, null);
        }
        
        /// <remarks/>
        public void GetCenterinfoAsync(int MemberId, bool MemberIdSpecified, string DateNepali, int id, bool idSpecified, object userState) {
            // The GetCenterinfo callback is created on first use and then shared by every
            // asynchronous GetCenterinfo call.
            if ((this.GetCenterinfoOperationCompleted == null)) {
                // Binds the delegate to the GetCenterinfo completion handler.
                this.GetCenterinfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCenterinfoOperationCompleted);
            }
            // The five values must match the blocking GetCenterinfo signature in order. For
            // example, swapping MemberId and id would silently send each value under the other
            // element's name.
            this.InvokeAsync("GetCenterinfo", new object[] {
                        MemberId,
                        MemberIdSpecified,
                        DateNepali,
                        id,
                        idSpecified}, this.GetCenterinfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is invoked through the posted callback after an asynchronous GetCenterinfo
        /// call ends.
        /// </summary>
        private void OnGetCenterinfoOperationCompleted(object arg) {
            // The returned table is only delivered if at least one handler is attached.
            if ((this.GetCenterinfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the results, so subscribers reach the DataTable through them
                // rather than through a return value.
                this.GetCenterinfoCompleted(this, new GetCenterinfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetDays", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Center", Namespace="http://schemas.datacontract.org/2004/07/MFWebService", IsNullable=false)]
        public Center[] GetDays([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid) {
            // The only parameter is a reference type, so no Specified flag exists. A null userid
            // goes out as a nil element.
            object[] results = this.Invoke("GetDays", new object[] {
                        userid});
            // The response array is cast to Center elements. It is null when the service returns a
            // nil array.
            return ((Center[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDaysAsync(string userid) {
            // A null userState is forwarded to the full overload.
            this.GetDaysAsync(userid, null);
        }
        
        /// <remarks/>
        public void GetDaysAsync(string userid, object userState) {
            // The GetDays callback field is filled on the first asynchronous call and then reused.
            if ((this.GetDaysOperationCompleted == null)) {
                this.GetDaysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDaysOperationCompleted);
            }
            // A single-element array matches the single parameter of the blocking GetDays method.
            this.InvokeAsync("GetDays", new object[] {
                        userid}, this.GetDaysOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetDays. It runs through the callback passed to InvokeAsync
        /// above.
        /// </summary>
        private void OnGetDaysOperationCompleted(object arg) {
            // When no subscriber is attached, the Center array is discarded.
            if ((this.GetDaysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the Results, Error, Cancelled and UserState values taken
                // from the base-class args.
                this.GetDaysCompleted(this, new GetDaysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/Getloanreq", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("SavingCollection", Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes", IsNullable=false)]
        public SavingCollection[] Getloanreq(int Event, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EventSpecified, int id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code) {
            // The method returns SavingCollection items. Event and id are value types, so each has
            // its own Specified flag, while code is sent as nil when null.
            object[] results = this.Invoke("Getloanreq", new object[] {
                        Event,
                        EventSpecified,
                        id,
                        idSpecified,
                        code});
            // The first result is cast to a SavingCollection array and may be null.
            return ((SavingCollection[])(results[0]));
        }
        
        /// <remarks/>
        public void GetloanreqAsync(int Event, bool EventSpecified, int id, bool idSpecified, string code) {
            // Forwards to the overload that takes a state, with none supplied.
            this.GetloanreqAsync(Event, EventSpecified, id, idSpecified, code, null);
        }
        
        /// <remarks/>
        public void GetloanreqAsync(int Event, bool EventSpecified, int id, bool idSpecified, string code, object userState) {
            // The Getloanreq callback is created lazily and shared by later calls on this
            // instance.
            if ((this.GetloanreqOperationCompleted == null)) {
                // Binds the delegate to the Getloanreq completion handler.
                this.GetloanreqOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetloanreqOperationCompleted);
            }
            // Arguments are listed in the blocking Getloanreq order: Event, its flag, id, its
            // flag, then code.
            this.InvokeAsync("Getloanreq", new object[] {
                        Event,
                        EventSpecified,
                        id,
                        idSpecified,
                        code}, this.GetloanreqOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous Getloanreq call.
        /// </summary>
        private void OnGetloanreqOperationCompleted(object arg) {
            // If no handler is attached, both the result and any error are ignored.
            if ((this.GetloanreqCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands subscribers the raw results, wrapped with error, cancellation and state
                // information.
                this.GetloanreqCompleted(this, new GetloanreqCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/BulkWithdraw", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BulkWithdraw(int Event, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EventSpecified, int centerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centerIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string withDate, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string voucherNo, int createdby, [System.Xml.Serialization.XmlIgnoreAttribute()] bool createdbySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string withXml) {
            // Here centerId is an int, whereas other operations take a long. A caller holding a
            // long identifier must narrow it before the call. withXml is sent as escaped text, and
            // voucherNo and withDate are passed through as strings that this code does not check.
            object[] results = this.Invoke("BulkWithdraw", new object[] {
                        Event,
                        EventSpecified,
                        centerId,
                        centerIdSpecified,
                        withDate,
                        branchId,
                        branchIdSpecified,
                        voucherNo,
                        createdby,
                        createdbySpecified,
                        withXml});
            // The service's reply string is returned as is. Any outcome code inside it is for the
            // caller to read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BulkWithdrawAsync(int Event, bool EventSpecified, int centerId, bool centerIdSpecified, string withDate, int branchId, bool branchIdSpecified, string voucherNo, int createdby, bool createdbySpecified, string withXml) {
            // Forwards the eleven arguments with a null userState.
            this.BulkWithdrawAsync(Event, EventSpecified, centerId, centerIdSpecified, withDate, branchId, branchIdSpecified, voucherNo, createdby, createdbySpecified, withXml, null);
        }
        
        /// <remarks/>
        public void BulkWithdrawAsync(int Event, bool EventSpecified, int centerId, bool centerIdSpecified, string withDate, int branchId, bool branchIdSpecified, string voucherNo, int createdby, bool createdbySpecified, string withXml, object userState) {
            // The BulkWithdraw callback is created once per instance and reused for every later
            // asynchronous withdrawal.
            if ((this.BulkWithdrawOperationCompleted == null)) {
                // Binds the delegate to the BulkWithdraw completion handler.
                this.BulkWithdrawOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkWithdrawOperationCompleted);
            }
            // The array must keep the blocking BulkWithdraw parameter order, with each Specified
            // flag placed right after its value.
            this.InvokeAsync("BulkWithdraw", new object[] {
                        Event,
                        EventSpecified,
                        centerId,
                        centerIdSpecified,
                        withDate,
                        branchId,
                        branchIdSpecified,
                        voucherNo,
                        createdby,
                        createdbySpecified,
                        withXml}, this.BulkWithdrawOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs after an asynchronous BulkWithdraw completes, fails or is cancelled.
        /// </summary>
        private void OnBulkWithdrawOperationCompleted(object arg) {
            // Without a subscriber, a failed withdrawal gives no signal to the caller.
            if ((this.BulkWithdrawCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the reply string or the exception from the typed args.
                this.BulkWithdrawCompleted(this, new BulkWithdrawCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SaveLoanCollection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveLoanCollection(int eventId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool eventIdSpecified, int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLoanPayment, int createdBy, [System.Xml.Serialization.XmlIgnoreAttribute()] bool createdBySpecified, System.DateTime opDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opDateSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ValueDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string remarks, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vno, long centerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centerIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string location) {
            // This is the widest request in the class, with sixteen values. Four of them are
            // Specified flags, for eventId, branchId, createdBy, opDate and centerId. opDate
            // travels as a DateTime, while meetingDate and ValueDate are plain strings that are
            // not validated here. xmlLoanPayment is escaped as text.
            object[] results = this.Invoke("SaveLoanCollection", new object[] {
                        eventId,
                        eventIdSpecified,
                        branchId,
                        branchIdSpecified,
                        xmlLoanPayment,
                        createdBy,
                        createdBySpecified,
                        opDate,
                        opDateSpecified,
                        meetingDate,
                        ValueDate,
                        remarks,
                        Vno,
                        centerId,
                        centerIdSpecified,
                        location});
            // Returns the server's reply string, or null when the reply is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveLoanCollectionAsync(int eventId, bool eventIdSpecified, int branchId, bool branchIdSpecified, string xmlLoanPayment, int createdBy, bool createdBySpecified, System.DateTime opDate, bool opDateSpecified, string meetingDate, string ValueDate, string remarks, string Vno, long centerId, bool centerIdSpecified, string location) {
            // Forwards every argument in order and adds a null userState.
            this.SaveLoanCollectionAsync(eventId, eventIdSpecified, branchId, branchIdSpecified, xmlLoanPayment, createdBy, createdBySpecified, opDate, opDateSpecified, meetingDate, ValueDate, remarks, Vno, centerId, centerIdSpecified, location, null);
        }
        
        /// <remarks/>
        public void SaveLoanCollectionAsync(int eventId, bool eventIdSpecified, int branchId, bool branchIdSpecified, string xmlLoanPayment, int createdBy, bool createdBySpecified, System.DateTime opDate, bool opDateSpecified, string meetingDate, string ValueDate, string remarks, string Vno, long centerId, bool centerIdSpecified, string location, object userState) {
            // The SaveLoanCollection callback is created on the first asynchronous save and reused
            // afterwards.
            if ((this.SaveLoanCollectionOperationCompleted == null)) {
                // Binds the delegate to the SaveLoanCollection completion handler.
                this.SaveLoanCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveLoanCollectionOperationCompleted);
            }
            // All sixteen values must match the blocking method's parameter order. Because many
            // neighbouring parameters share the same type, a misordered edit would compile but
            // send wrong values.
            this.InvokeAsync("SaveLoanCollection", new object[] {
                        eventId,
                        eventIdSpecified,
                        branchId,
                        branchIdSpecified,
                        xmlLoanPayment,
                        createdBy,
                        createdBySpecified,
                        opDate,
                        opDateSpecified,
                        meetingDate,
                        ValueDate,
                        remarks,
                        Vno,
                        centerId,
                        centerIdSpecified,
                        location}, this.SaveLoanCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs when an asynchronous SaveLoanCollection finishes.
        /// </summary>
        private void OnSaveLoanCollectionOperationCompleted(object arg) {
            // If nothing is subscribed, the save result and any failure are silently discarded.
            if ((this.SaveLoanCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give access to the reply string, the error, the cancellation
                // status and the caller's state.
                this.SaveLoanCollectionCompleted(this, new SaveLoanCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SaveMeetingDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaveMeetingDetails(long centerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool centerIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlDepo, int meetingNo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool meetingNoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string conductedBy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string supervisedBy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingPlace, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string evaluationNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string meetingDate) {
            // centerId and meetingNo are value types with Specified flags. The remaining six
            // strings, including xmlDepo and meetingDate, are sent as nil elements when null.
            object[] results = this.Invoke("SaveMeetingDetails", new object[] {
                        centerId,
                        centerIdSpecified,
                        xmlDepo,
                        meetingNo,
                        meetingNoSpecified,
                        conductedBy,
                        supervisedBy,
                        meetingPlace,
                        evaluationNo,
                        meetingDate});
            // Returns the server's reply string as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveMeetingDetailsAsync(long centerId, bool centerIdSpecified, string xmlDepo, int meetingNo, bool meetingNoSpecified, string conductedBy, string supervisedBy, string meetingPlace, string evaluationNo, string meetingDate) {
            // Forwards with a null userState, so the completion event cannot identify this
            // particular call.
            this.SaveMeetingDetailsAsync(centerId, centerIdSpecified, xmlDepo, meetingNo, meetingNoSpecified, conductedBy, supervisedBy, meetingPlace, evaluationNo, meetingDate, null);
        }
        
        /// <remarks/>
        public void SaveMeetingDetailsAsync(long centerId, bool centerIdSpecified, string xmlDepo, int meetingNo, bool meetingNoSpecified, string conductedBy, string supervisedBy, string meetingPlace, string evaluationNo, string meetingDate, object userState) {
            // The SaveMeetingDetails callback is created lazily and then shared.
            if ((this.SaveMeetingDetailsOperationCompleted == null)) {
                // Binds the delegate to the SaveMeetingDetails completion handler.
                this.SaveMeetingDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMeetingDetailsOperationCompleted);
            }
            // The ten values follow the blocking SaveMeetingDetails parameter order exactly.
            this.InvokeAsync("SaveMeetingDetails", new object[] {
                        centerId,
                        centerIdSpecified,
                        xmlDepo,
                        meetingNo,
                        meetingNoSpecified,
                        conductedBy,
                        supervisedBy,
                        meetingPlace,
                        evaluationNo,
                        meetingDate}, this.SaveMeetingDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous SaveMeetingDetails calls.
        /// </summary>
        private void OnSaveMeetingDetailsOperationCompleted(object arg) {
            // The reply is delivered only when at least one handler is attached.
            if ((this.SaveMeetingDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the base-class completion data and raises the event
                // on the posted callback.
                this.SaveMeetingDetailsCompleted(this, new SaveMeetingDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetUserDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetUserDetails(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified) {
            // Only branchId is sent. With branchIdSpecified false, the request carries no branch
            // element at all.
            object[] results = this.Invoke("GetUserDetails", new object[] {
                        branchId,
                        branchIdSpecified});
            // The returned DataTable takes its schema from the response, so columns can vary with
            // the service.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserDetailsAsync(int branchId, bool branchIdSpecified) {
            // This overload supplies a null userState.
            this.GetUserDetailsAsync(branchId, branchIdSpecified, null);
        }
        
        /// <remarks/>
        public void GetUserDetailsAsync(int branchId, bool branchIdSpecified, object userState) {
            // The GetUserDetails callback is created on first use and reused afterwards.
            if ((this.GetUserDetailsOperationCompleted == null)) {
                // Binds the delegate to the GetUserDetails completion handler.
                this.GetUserDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDetailsOperationCompleted);
            }
            // Two values, in the same order as the blocking GetUserDetails parameters.
            this.InvokeAsync("GetUserDetails", new object[] {
                        branchId,
                        branchIdSpecified}, this.GetUserDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs through the posted callback after GetUserDetails completes.
        /// </summary>
        private void OnGetUserDetailsOperationCompleted(object arg) {
            // If there are no subscribers, the table and any error are dropped.
            if ((this.GetUserDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the table inside the typed args, together with the error and
                // state.
                this.GetUserDetailsCompleted(this, new GetUserDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetCenterDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable GetCenterDetails(int branchId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branchIdSpecified) {
            // It takes the same branchId and flag pair as GetUserDetails but calls the
            // GetCenterDetails operation.
            object[] results = this.Invoke("GetCenterDetails", new object[] {
                        branchId,
                        branchIdSpecified});
            // Casts the first result to a DataTable. A nil response yields null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCenterDetailsAsync(int branchId, bool branchIdSpecified) {
            // Forwards with no user state.
            this.GetCenterDetailsAsync(branchId, branchIdSpecified, null);
        }
        
        /// <remarks/>
        public void GetCenterDetailsAsync(int branchId, bool branchIdSpecified, object userState) {
            // The GetCenterDetails callback is created lazily, once per instance.
            if ((this.GetCenterDetailsOperationCompleted == null)) {
                // Binds the delegate to the GetCenterDetails completion handler.
                this.GetCenterDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCenterDetailsOperationCompleted);
            }
            // The array order matches the blocking GetCenterDetails signature.
            this.InvokeAsync("GetCenterDetails", new object[] {
                        branchId,
                        branchIdSpecified}, this.GetCenterDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs after an asynchronous GetCenterDetails call ends.
        /// </summary>
        private void OnGetCenterDetailsOperationCompleted(object arg) {
            // Without subscribers, the center table and any failure go unreported.
            if ((this.GetCenterDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the results, error, cancellation status and userState to
                // the GetCenterDetailsCompleted subscribers.
                this.GetCenterDetailsCompleted(this, new GetCenterDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
