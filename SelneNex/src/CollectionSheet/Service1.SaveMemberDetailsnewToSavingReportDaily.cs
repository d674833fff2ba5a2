/*
 * Sends member, group and image saves and daily cash and saving report queries to a SOAP service
 * over HTTP, offering each operation as a blocking call and as an event-based asynchronous pair.
 * Every blocking method packs its arguments, in declared order, into an object array for Invoke
 * and casts element 0 of the reply to its return type. Each Async overload without userState
 * forwards null to the fuller overload, which creates its completion callback on first use and
 * starts InvokeAsync. When a reply arrives, the matching On...OperationCompleted method wraps the
 * InvokeCompletedEventArgs in a typed event-args object and raises the Completed event if a
 * handler is attached.
 */
namespace SelneNex.CollectionSheet {

public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// The action URI and the request and response namespaces must match what the service expects,
    /// or it will not recognise the call. Document/literal wrapped style writes every parameter as
    /// a child element of one wrapper element named after the operation. IsNullable on each string
    /// parameter makes a null argument go out as an xsi:nil element instead of being left out.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SaveMemberDetailsnew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string SaveMemberDetailsnew(int Event, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EventSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string firstname, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string middlename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lastname, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contactno, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string centerid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string groupid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string citizenNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string catagory, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nTitleId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nFirstName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nRelation, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nBirthDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nCitizenNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nIssuePlace, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string createddate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Husband, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Grand_Father, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nTempAdress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nPerAdress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_SuposeName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_PermanentAdd_N, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_T_Adderss, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string etContactNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Dob, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Pdist1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Occupation1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Gender1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_pPalika1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_TPalika1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Locality, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_pward1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_communitytype1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_SubGroup, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string citizenissueplace, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_Email, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string maritalStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string branchId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string branchName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_EthSubGroup, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_CitizenNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_DateIssued, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_District, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_VoterId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_VoterRegDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_provertyIndex, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_No_of_family, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string is_individual, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string permanentdistrict, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_T_Locality, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_RegdNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_DateRegd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_M_vdc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Tdist1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_Tward1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string et_spinner_relision1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string disable, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid) {
        // Invoke finds this operation's SOAP metadata by method name, so the string must equal
        // this method's own name. The array is matched to the parameters by position, so its order
        // must follow the signature exactly. Following the XmlSerializer Specified convention, the
        // XmlIgnore'd EventSpecified flag is not sent itself; it decides whether Event is written,
        // and false leaves Event out of the request.
        object[] results = this.Invoke("SaveMemberDetailsnew", new object[] {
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
        // Index 0 of the reply array holds the operation's return value. Because the return
        // element is nullable, a nil reply comes back as null rather than an empty string, so
        // callers must check for null before using it.
        return ((string)(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState to the full overload. Use the other overload when several saves may
    /// be in flight and their completions must be told apart.
    /// </summary>
    public void SaveMemberDetailsnewAsync(int Event, bool EventSpecified, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid, string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate, string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo, string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1, string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus, string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId, string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo, string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid) {
        this.SaveMemberDetailsnewAsync(Event, EventSpecified, id, firstname, middlename, lastname, contactno, centerid, groupid, citizenNo, catagory, nTitleId, nFirstName, nRelation, nBirthDate, nCitizenNo, nIssuePlace, createddate, et_Husband, et_Grand_Father, nTempAdress, nPerAdress, et_SuposeName, et_PermanentAdd_N, et_T_Adderss, etContactNo, et_Dob, et_spinner_Pdist1, et_spinner_Occupation1, et_spinner_Gender1, et_spinner_pPalika1, et_spinner_TPalika1, et_Locality, et_spinner_pward1, et_spinner_communitytype1, et_SubGroup, citizenissueplace, et_Email, maritalStatus, branchId, branchName, et_EthSubGroup, et_M_CitizenNo, et_M_DateIssued, et_M_District, et_VoterId, et_VoterRegDate, et_provertyIndex, et_No_of_family, is_individual, permanentdistrict, et_T_Locality, et_M_RegdNo, et_M_DateRegd, et_M_vdc, et_spinner_Tdist1, et_spinner_Tward1, et_spinner_relision1, disable, userid, null);
    }
    
    /// <summary>
    /// Returns as soon as the request is started. The outcome arrives later through
    /// SaveMemberDetailsnewCompleted, with userState handed back unchanged so the caller can match
    /// the reply to this call.
    /// </summary>
    public void SaveMemberDetailsnewAsync(int Event, bool EventSpecified, string id, string firstname, string middlename, string lastname, string contactno, string centerid, string groupid, string citizenNo, string catagory, string nTitleId, string nFirstName, string nRelation, string nBirthDate, string nCitizenNo, string nIssuePlace, string createddate, string et_Husband, string et_Grand_Father, string nTempAdress, string nPerAdress, string et_SuposeName, string et_PermanentAdd_N, string et_T_Adderss, string etContactNo, string et_Dob, string et_spinner_Pdist1, string et_spinner_Occupation1, string et_spinner_Gender1, string et_spinner_pPalika1, string et_spinner_TPalika1, string et_Locality, string et_spinner_pward1, string et_spinner_communitytype1, string et_SubGroup, string citizenissueplace, string et_Email, string maritalStatus, string branchId, string branchName, string et_EthSubGroup, string et_M_CitizenNo, string et_M_DateIssued, string et_M_District, string et_VoterId, string et_VoterRegDate, string et_provertyIndex, string et_No_of_family, string is_individual, string permanentdistrict, string et_T_Locality, string et_M_RegdNo, string et_M_DateRegd, string et_M_vdc, string et_spinner_Tdist1, string et_spinner_Tward1, string et_spinner_relision1, string disable, string userid, object userState) {
        // The callback delegate is created on the first asynchronous call and then kept in the
        // field, so later calls reuse it instead of allocating a new delegate each time.
        if ((this.SaveMemberDetailsnewOperationCompleted == null)) {
            this.SaveMemberDetailsnewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMemberDetailsnewOperationCompleted);
        }
        // Uses the same operation name and the same argument order as the blocking call. The
        // supplied callback is posted through the synchronization context that was current when
        // the call started, so a handler attached from a UI thread runs back on that thread.
        this.InvokeAsync("SaveMemberDetailsnew", new object[] {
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
                    userid}, this.SaveMemberDetailsnewOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs once for each finished asynchronous SaveMemberDetailsnew call, whether it succeeded,
    /// failed or was cancelled.
    /// </summary>
    private void OnSaveMemberDetailsnewOperationCompleted(object arg) {
        // With no handler attached, the result is dropped without notice, and that includes any
        // error the call raised, so subscribe before starting the call if failures matter.
        if ((this.SaveMemberDetailsnewCompleted != null)) {
            // The cast holds because InvokeAsync hands its callback an InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Copies the raw results, the error, the cancelled flag and the caller's userState
            // into the typed args. The string the service returned sits at index 0 of Results.
            this.SaveMemberDetailsnewCompleted(this, new SaveMemberDetailsnewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes one user id and returns an array of Center. The reply items are read from the
    /// MFWebService data-contract namespace named in the array-item attribute, so that namespace
    /// must match the service's contract.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService")]
    public Center[] GetDate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid) {
        // A single-element array, because the operation takes only userid. The name string must
        // equal this method's name so that Invoke can find its metadata.
        object[] results = this.Invoke("GetDate", new object[] {
                    userid});
        // XmlArray IsNullable means a nil array in the reply arrives as null, while an empty array
        // arrives as a zero-length Center[], so callers must handle both cases.
        return ((Center[])(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState to the full overload.
    /// </summary>
    public void GetDateAsync(string userid) {
        this.GetDateAsync(userid, null);
    }
    
    /// <summary>
    /// Starts GetDate without blocking. The Center[] result is delivered later through
    /// GetDateCompleted.
    /// </summary>
    public void GetDateAsync(string userid, object userState) {
        // Creates the completion delegate once and keeps it for every later GetDate call.
        if ((this.GetDateOperationCompleted == null)) {
            this.GetDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDateOperationCompleted);
        }
        // Same operation name and argument as the blocking call, so both paths send an identical
        // request.
        this.InvokeAsync("GetDate", new object[] {
                    userid}, this.GetDateOperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the raw completion into a GetDateCompleted event carrying the results, error,
    /// cancelled flag and userState.
    /// </summary>
    private void OnGetDateOperationCompleted(object arg) {
        // No handler means the reply, and any failure with it, is discarded.
        if ((this.GetDateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetDateCompleted(this, new GetDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Sends a citizen number and an image string and returns a DataTable. The table is rebuilt
    /// from the XML reply, and a nil reply yields null.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SaveMemberDetails_image", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Data.DataTable SaveMemberDetails_image([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CITIZENNO, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string base64String) {
        // Both values go out as plain string elements in this order. The base64String is passed
        // through unchanged, with no encoding or size check done here, so the caller must supply
        // an already encoded value.
        object[] results = this.Invoke("SaveMemberDetails_image", new object[] {
                    CITIZENNO,
                    base64String});
        // The reply is cast straight to DataTable. A null result has to be checked by the caller
        // before reading rows from it.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState to the full overload.
    /// </summary>
    public void SaveMemberDetails_imageAsync(string CITIZENNO, string base64String) {
        this.SaveMemberDetails_imageAsync(CITIZENNO, base64String, null);
    }
    
    /// <summary>
    /// Starts the image upload without blocking. The DataTable result arrives later through
    /// SaveMemberDetails_imageCompleted.
    /// </summary>
    public void SaveMemberDetails_imageAsync(string CITIZENNO, string base64String, object userState) {
        // Lazily creates the completion delegate on first use and reuses it afterwards.
        if ((this.SaveMemberDetails_imageOperationCompleted == null)) {
            this.SaveMemberDetails_imageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMemberDetails_imageOperationCompleted);
        }
        // Argument order matches the blocking method: the citizen number first, then the image
        // string.
        this.InvokeAsync("SaveMemberDetails_image", new object[] {
                    CITIZENNO,
                    base64String}, this.SaveMemberDetails_imageOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises SaveMemberDetails_imageCompleted with the typed args, or does nothing when no handler
    /// is attached.
    /// </summary>
    private void OnSaveMemberDetails_imageOperationCompleted(object arg) {
        if ((this.SaveMemberDetails_imageCompleted != null)) {
            // The same cast as in the other completion methods, valid because InvokeAsync always
            // passes InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SaveMemberDetails_imageCompleted(this, new SaveMemberDetails_imageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Twelve values go out in the order shown: each int is followed by its XmlIgnore'd bool flag,
    /// and the two strings sit in the middle. The service's reply comes back as a nullable string.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SaveGroupDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string SaveGroupDetails(int GroupTypeID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool GroupTypeID01, int BranchID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool BranchID01, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GroupName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TrainingDistrict, int CenterID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CenterID01, int GroupCode, [System.Xml.Serialization.XmlIgnoreAttribute()] bool GroupCode01, int NoOfClients, [System.Xml.Serialization.XmlIgnoreAttribute()] bool NoOfClients01) {
        // The array order must match the signature, because Invoke binds values to parameters by
        // position.
        object[] results = this.Invoke("SaveGroupDetails", new object[] {
                    GroupTypeID,
                    GroupTypeID01,
                    BranchID,
                    BranchID01,
                    GroupName,
                    TrainingDistrict,
                    CenterID,
                    CenterID01,
                    GroupCode,
                    GroupCode01,
                    NoOfClients,
                    NoOfClients01});
        // Returns the string at index 0 of the reply, which is null when the service sends nil.
        return ((string)(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState to the full overload.
    /// </summary>
    public void SaveGroupDetailsAsync(int Event, bool EventSpecified, int id, bool idSpecified, string Gname, string Gtype, int centerid, bool centeridSpecified, int Gcode, bool GcodeSpecified, int maxnoofclient, bool maxnoofclientSpecified) {
        this.SaveGroupDetailsAsync(Event, EventSpecified, id, idSpecified, Gname, Gtype, centerid, centeridSpecified, Gcode, GcodeSpecified, maxnoofclient, maxnoofclientSpecified, null);
    }
    
    /// <summary>
    /// Arguments are bound to SaveGroupDetails by position, not by name. Event lands in
    /// GroupTypeID, id in BranchID, Gname in GroupName, Gtype in TrainingDistrict, centerid in
    /// CenterID, Gcode in GroupCode and maxnoofclient in NoOfClients, and each bool takes the
    /// matching flag slot.
    /// </summary>
    public void SaveGroupDetailsAsync(int Event, bool EventSpecified, int id, bool idSpecified, string Gname, string Gtype, int centerid, bool centeridSpecified, int Gcode, bool GcodeSpecified, int maxnoofclient, bool maxnoofclientSpecified, object userState) {
        // Creates the completion delegate once and reuses it for later calls.
        if ((this.SaveGroupDetailsOperationCompleted == null)) {
            this.SaveGroupDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveGroupDetailsOperationCompleted);
        }
        // These twelve positions line up one to one with the blocking method's twelve parameters,
        // so the order here must not change.
        this.InvokeAsync("SaveGroupDetails", new object[] {
                    Event,
                    EventSpecified,
                    id,
                    idSpecified,
                    Gname,
                    Gtype,
                    centerid,
                    centeridSpecified,
                    Gcode,
                    GcodeSpecified,
                    maxnoofclient,
                    maxnoofclientSpecified}, this.SaveGroupDetailsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Delivers the SaveGroupDetails outcome through SaveGroupDetailsCompleted.
    /// </summary>
    private void OnSaveGroupDetailsOperationCompleted(object arg) {
        // With no subscriber, the reply and any error are dropped.
        if ((this.SaveGroupDetailsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SaveGroupDetailsCompleted(this, new SaveGroupDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes EVENT and id, each with its own Specified flag, plus two code strings and a date
    /// string, and returns GlController items from the MFWebService.Classes namespace. The date
    /// goes out as the caller formatted it, with no parsing or check here. GetCashInReportDaily and
    /// GetCashOutReportDaily have the same parameter list and differ only in the operation name.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetCashInOutReportDaily", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
    public GlController[] GetCashInOutReportDaily(int EVENT, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EVENTSpecified, int id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string date) {
        // EVENTSpecified and idSpecified are not sent themselves; false for either leaves EVENT or
        // id out of the request.
        object[] results = this.Invoke("GetCashInOutReportDaily", new object[] {
                    EVENT,
                    EVENTSpecified,
                    id,
                    idSpecified,
                    code,
                    code1,
                    date});
        // A nil array arrives as null, an empty one as zero length.
        return ((GlController[])(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState to the full overload.
    /// </summary>
    public void GetCashInOutReportDailyAsync(int EVENT, bool EVENTSpecified, int id, bool idSpecified, string code, string code1, string date) {
        this.GetCashInOutReportDailyAsync(EVENT, EVENTSpecified, id, idSpecified, code, code1, date, null);
    }
    
    /// <summary>
    /// Starts the query without blocking. The GlController[] result is delivered later through
    /// GetCashInOutReportDailyCompleted.
    /// </summary>
    public void GetCashInOutReportDailyAsync(int EVENT, bool EVENTSpecified, int id, bool idSpecified, string code, string code1, string date, object userState) {
        // Creates the delegate on first use and keeps it for later calls.
        if ((this.GetCashInOutReportDailyOperationCompleted == null)) {
            this.GetCashInOutReportDailyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCashInOutReportDailyOperationCompleted);
        }
        // Same operation name and the same seven-argument order as the blocking call.
        this.InvokeAsync("GetCashInOutReportDaily", new object[] {
                    EVENT,
                    EVENTSpecified,
                    id,
                    idSpecified,
                    code,
                    code1,
                    date}, this.GetCashInOutReportDailyOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the completion in GetCashInOutReportDailyCompletedEventArgs for subscribers.
    /// </summary>
    private void OnGetCashInOutReportDailyOperationCompleted(object arg) {
        // Without a handler, the result and any error are lost.
        if ((this.GetCashInOutReportDailyCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetCashInOutReportDailyCompleted(this, new GetCashInOutReportDailyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same parameters and the same GlController reply as GetCashInOutReportDaily, but sent to the
    /// GetCashInReportDaily action.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetCashInReportDaily", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
    public GlController[] GetCashInReportDaily(int EVENT, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EVENTSpecified, int id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string date) {
        // The operation name must equal this method's name, or Invoke cannot find the SOAP
        // metadata.
        object[] results = this.Invoke("GetCashInReportDaily", new object[] {
                    EVENT,
                    EVENTSpecified,
                    id,
                    idSpecified,
                    code,
                    code1,
                    date});
        // Returns null for a nil reply array.
        return ((GlController[])(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState to the full overload.
    /// </summary>
    public void GetCashInReportDailyAsync(int EVENT, bool EVENTSpecified, int id, bool idSpecified, string code, string code1, string date) {
        this.GetCashInReportDailyAsync(EVENT, EVENTSpecified, id, idSpecified, code, code1, date, null);
    }
    
    /// <summary>
    /// Starts the query without blocking. The result arrives later through
    /// GetCashInReportDailyCompleted.
    /// </summary>
    public void GetCashInReportDailyAsync(int EVENT, bool EVENTSpecified, int id, bool idSpecified, string code, string code1, string date, object userState) {
        // Creates the completion delegate once and reuses it.
        if ((this.GetCashInReportDailyOperationCompleted == null)) {
            this.GetCashInReportDailyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCashInReportDailyOperationCompleted);
        }
        // Argument order is identical to the blocking call.
        this.InvokeAsync("GetCashInReportDaily", new object[] {
                    EVENT,
                    EVENTSpecified,
                    id,
                    idSpecified,
                    code,
                    code1,
                    date}, this.GetCashInReportDailyOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetCashInReportDailyCompleted, if any handler is attached.
    /// </summary>
    private void OnGetCashInReportDailyOperationCompleted(object arg) {
        if ((this.GetCashInReportDailyCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetCashInReportDailyCompleted(this, new GetCashInReportDailyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same parameters and the same GlController reply as the other two cash reports, but sent to
    /// the GetCashOutReportDaily action.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetCashOutReportDaily", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
    public GlController[] GetCashOutReportDaily(int EVENT, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EVENTSpecified, int id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string date) {
        // Positional binding, so the order must follow the signature.
        object[] results = this.Invoke("GetCashOutReportDaily", new object[] {
                    EVENT,
                    EVENTSpecified,
                    id,
                    idSpecified,
                    code,
                    code1,
                    date});
        // A nil array gives null.
        return ((GlController[])(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState to the full overload.
    /// </summary>
    public void GetCashOutReportDailyAsync(int EVENT, bool EVENTSpecified, int id, bool idSpecified, string code, string code1, string date) {
        this.GetCashOutReportDailyAsync(EVENT, EVENTSpecified, id, idSpecified, code, code1, date, null);
    }
    
    /// <summary>
    /// Starts the query without blocking. The result arrives later through
    /// GetCashOutReportDailyCompleted.
    /// </summary>
    public void GetCashOutReportDailyAsync(int EVENT, bool EVENTSpecified, int id, bool idSpecified, string code, string code1, string date, object userState) {
        // Creates the completion delegate once and reuses it.
        if ((this.GetCashOutReportDailyOperationCompleted == null)) {
            this.GetCashOutReportDailyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCashOutReportDailyOperationCompleted);
        }
        // Same seven arguments in the same order as the blocking call.
        this.InvokeAsync("GetCashOutReportDaily", new object[] {
                    EVENT,
                    EVENTSpecified,
                    id,
                    idSpecified,
                    code,
                    code1,
                    date}, this.GetCashOutReportDailyOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetCashOutReportDailyCompleted with the typed args.
    /// </summary>
    private void OnGetCashOutReportDailyOperationCompleted(object arg) {
        // No subscriber means the reply and any error are dropped.
        if ((this.GetCashOutReportDailyCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetCashOutReportDailyCompleted(this, new GetCashOutReportDailyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes a branch id and an agent id, each with a Specified flag, plus a date string, and
    /// returns GlController items from the MFWebService.Classes namespace.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/SavingReportDaily", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
    public GlController[] SavingReportDaily(int branch_id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool branch_idSpecified, int agent_id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool agent_idSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string date) {
        // Passing false for branch_idSpecified or agent_idSpecified leaves that id out of the
        // request entirely, rather than sending zero.
        object[] results = this.Invoke("SavingReportDaily", new object[] {
                    branch_id,
                    branch_idSpecified,
                    agent_id,
                    agent_idSpecified,
                    date});
        // A nil reply array arrives as null.
        return ((GlController[])(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState to the full overload.
    /// </summary>
    public void SavingReportDailyAsync(int branch_id, bool branch_idSpecified, int agent_id, bool agent_idSpecified, string date) {
        this.SavingReportDailyAsync(branch_id, branch_idSpecified, agent_id, agent_idSpecified, date, null);
    }
    
    /// <summary>
    /// Starts the saving report without blocking. The result is delivered later through
    /// SavingReportDailyCompleted.
    /// </summary>
    public void SavingReportDailyAsync(int branch_id, bool branch_idSpecified, int agent_id, bool agent_idSpecified, string date, object userState) {
        // Creates the completion delegate once and reuses it.
        if ((this.SavingReportDailyOperationCompleted == null)) {
            this.SavingReportDailyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavingReportDailyOperationCompleted);
        }
        // Five arguments in the same order as the blocking call.
        this.InvokeAsync("SavingReportDaily", new object[] {
                    branch_id,
                    branch_idSpecified,
                    agent_id,
                    agent_idSpecified,
                    date}, this.SavingReportDailyOperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the raw completion into a SavingReportDailyCompleted event.
    /// </summary>
    private void OnSavingReportDailyOperationCompleted(object arg) {
        // Without a handler, the result and any error are discarded.
        if ((this.SavingReportDailyCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.SavingReportDailyCompleted(this, new SavingReportDailyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}

}
