/*
 * Provides client-side calls to a SOAP web service for user-name and phone checks, licence key
 * lookup, party records, offers and order download status. Each remote operation follows one path:
 * a blocking method packs its arguments into an object array in parameter order and passes it to
 * the base class's Invoke. Invoke serializes a document/literal wrapped request, posts it to the
 * service URL and returns the decoded reply with the return value at index 0. The matching Async
 * overloads start the same operation through InvokeAsync, using a per-operation SendOrPostCallback
 * field that is created on first use. When the call ends, a private handler unpacks
 * InvokeCompletedEventArgs and raises that operation's Completed event, using a plain
 * AsyncCompletedEventArgs for the two operations that return nothing. Compiler warning 1591
 * (missing XML documentation on a public member) is turned off for this file and restored at its
 * end.
 */
#pragma warning disable 1591

namespace PridaVio.RennoTo {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callbacks, one per operation, stay null until the first Async call for that
        /// operation creates them, and later calls reuse the same delegate. Each one points at the
        /// private handler that turns the base class's completion data into the operation's public
        /// event.
        /// </summary>
        private System.Threading.SendOrPostCallback IsUserNameOrPhoneAlreadyExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenseKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPartyDetailsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllPartyDetailsOperationCompleted;
        
        /// <summary>
        /// Used by both UpdateParty Async overloads; its handler reports only error, cancellation
        /// and user state, because the operation has no return value.
        /// </summary>
        private System.Threading.SendOrPostCallback UpdatePartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePartyNewOperationCompleted;
        
        /// <summary>
        /// Shared by the two insertOffer Async overloads; insertOfferNew has its own field, so the
        /// completions of the two operations never reach each other's handler.
        /// </summary>
        private System.Threading.SendOrPostCallback insertOfferOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertOfferNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOfferDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOfferDetailsPartyStateWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOfferOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOfferNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteOfferOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOfferDetailsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOneRecordOnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOneRecordOnlineEbookOperationCompleted;
        
        private System.Threading.SendOrPostCallback testOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOrderDownloadStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOrderDownloadCompleteStatusOperationCompleted;
        
        /// <summary>
        /// The first argument becomes the SOAP action header, and both namespaces qualify the
        /// request and response elements. Literal with Wrapped means the arguments are written as
        /// child elements of one element named after the operation. Invoke finds this attribute
        /// through the method name string it is given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/IsUserNameOrPhoneAlreadyExist", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsUserNameOrPhoneAlreadyExist(string user_name, string phone, int compid) {
            // Argument order must match the parameter list above, because the serializer pairs
            // array elements with parameters by position; swapping user_name and phone would send
            // each value under the other's element name.
            object[] results = this.Invoke("IsUserNameOrPhoneAlreadyExist", new object[] {
                        user_name,
                        phone,
                        compid});
            // Invoke returns the reply's values with the return value first, and this cast expects
            // that value to be text. A SOAP fault is thrown by Invoke as a SoapException and never
            // reaches this line.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload; the user state is only there to be handed
        /// back in the completion event arguments.
        /// </summary>
        public void IsUserNameOrPhoneAlreadyExistAsync(string user_name, string phone, int compid) {
            this.IsUserNameOrPhoneAlreadyExistAsync(user_name, phone, compid, null);
        }
        
        /// <summary>
        /// Returns at once, and the answer arrives later through
        /// IsUserNameOrPhoneAlreadyExistCompleted. The userState given here comes back in the event
        /// arguments and is the value CancelAsync takes, so a distinct object per call lets the
        /// caller match and cancel single calls.
        /// </summary>
        public void IsUserNameOrPhoneAlreadyExistAsync(string user_name, string phone, int compid, object userState) {
            // The delegate is allocated only the first time this operation runs asynchronously on
            // this instance; every later call reuses it.
            if ((this.IsUserNameOrPhoneAlreadyExistOperationCompleted == null)) {
                this.IsUserNameOrPhoneAlreadyExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsUserNameOrPhoneAlreadyExistOperationCompleted);
            }
            // The name string must equal the blocking method's name, because InvokeAsync reads the
            // SOAP attribute and parameter list from that method. The array order follows the same
            // positional rule as in the blocking call.
            this.InvokeAsync("IsUserNameOrPhoneAlreadyExist", new object[] {
                        user_name,
                        phone,
                        compid}, this.IsUserNameOrPhoneAlreadyExistOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes, on the synchronization context captured when
        /// the call began, such as the UI thread of a Windows Forms or WPF app. If nothing is
        /// subscribed, the outcome, including any error, is dropped.
        /// </summary>
        private void OnIsUserNameOrPhoneAlreadyExistOperationCompleted(object arg) {
            if ((this.IsUserNameOrPhoneAlreadyExistCompleted != null)) {
                // This handler is only registered with InvokeAsync, which passes
                // InvokeCompletedEventArgs, so the cast matches what arrives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so a failed or
                // cancelled call still raises the event, and the subscriber has to check Error and
                // Cancelled before using the reply.
                this.IsUserNameOrPhoneAlreadyExistCompleted(this, new IsUserNameOrPhoneAlreadyExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only compid and expects a text reply. This attribute shares its namespaces with
        /// every other operation here, so only the action and the element name set it apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getLicenseKey", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getLicenseKey(int compid) {
            // Blocks the calling thread until the reply arrives or the Timeout property runs out
            // (100 seconds by default), after which a WebException is thrown.
            object[] results = this.Invoke("getLicenseKey", new object[] {
                        compid});
            // The key text in results[0] is handed back to the caller with no check of its
            // content.
            return ((string)(results[0]));
        }
        
        public void getLicenseKeyAsync(int compid) {
            // Forwards a null user state, so this completion cannot be told apart by state from
            // other getLicenseKey calls still running.
            this.getLicenseKeyAsync(compid, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback pattern as the user-name check; the request carries one
        /// int element.
        /// </summary>
        public void getLicenseKeyAsync(int compid, object userState) {
            if ((this.getLicenseKeyOperationCompleted == null)) {
                this.getLicenseKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLicenseKeyOperationCompleted);
            }
            this.InvokeAsync("getLicenseKey", new object[] {
                        compid}, this.getLicenseKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured context once the licence call ends, and does nothing if
        /// getLicenseKeyCompleted has no subscriber at that moment.
        /// </summary>
        private void OngetLicenseKeyOperationCompleted(object arg) {
            if ((this.getLicenseKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // getLicenseKeyCompletedEventArgs receives the raw results array, not the cast
                // string, together with the error and cancellation flags.
                this.getLicenseKeyCompleted(this, new getLicenseKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one party's rows as a DataTable. The table and its schema travel in the response
        /// XML and are rebuilt on the client by the serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getPartyDetailsById", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPartyDetailsById(int id) {
            // The single int id is the only lookup value placed in the wrapped request.
            object[] results = this.Invoke("getPartyDetailsById", new object[] {
                        id});
            // The table is a new instance built from the response, so editing its rows changes
            // nothing on the service unless the values are sent back through UpdateParty or
            // UpdatePartyNew.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getPartyDetailsByIdAsync(int id) {
            // Uses no user state; the table arrives through getPartyDetailsByIdCompleted.
            this.getPartyDetailsByIdAsync(id, null);
        }
        
        public void getPartyDetailsByIdAsync(int id, object userState) {
            // Creates the callback on first use, as the other operations do, so lookups by id
            // share one delegate per proxy instance.
            if ((this.getPartyDetailsByIdOperationCompleted == null)) {
                this.getPartyDetailsByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPartyDetailsByIdOperationCompleted);
            }
            this.InvokeAsync("getPartyDetailsById", new object[] {
                        id}, this.getPartyDetailsByIdOperationCompleted, userState);
        }
        
        private void OngetPartyDetailsByIdOperationCompleted(object arg) {
            if ((this.getPartyDetailsByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The table stays inside the results array given to
                // getPartyDetailsByIdCompletedEventArgs. The event is raised only if something is
                // subscribed by the time the call finishes.
                this.getPartyDetailsByIdCompleted(this, new getPartyDetailsByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same transport as the lookup by id but is keyed by compid. The whole table
        /// arrives in one response and is held in memory before the method returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getAllPartyDetails", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getAllPartyDetails(int compid) {
            object[] results = this.Invoke("getAllPartyDetails", new object[] {
                        compid});
            // Like the lookup by id, this cast gives the caller its own copy of the table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getAllPartyDetailsAsync(int compid) {
            this.getAllPartyDetailsAsync(compid, null);
        }
        
        /// <summary>
        /// Passing a distinct userState per call lets a caller load tables for several compid
        /// values at once and sort out the completions.
        /// </summary>
        public void getAllPartyDetailsAsync(int compid, object userState) {
            if ((this.getAllPartyDetailsOperationCompleted == null)) {
                this.getAllPartyDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPartyDetailsOperationCompleted);
            }
            this.InvokeAsync("getAllPartyDetails", new object[] {
                        compid}, this.getAllPartyDetailsOperationCompleted, userState);
        }
        
        private void OngetAllPartyDetailsOperationCompleted(object arg) {
            if ((this.getAllPartyDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The rows reach subscribers inside getAllPartyDetailsCompletedEventArgs, built
                // from the same results array that the blocking call casts.
                this.getAllPartyDetailsCompleted(this, new getAllPartyDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends fourteen values for one party and returns nothing, so success is signalled only by
        /// the call returning without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/UpdateParty", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateParty(int id, string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string usr_AE, string passWd, string ActiveYN, string loginId) {
            // The fourteen arguments go in a fixed order, and only id and usr_id are ints.
            // Swapping two neighbouring strings, such as city and email_Id, would compile and send
            // each value under the wrong element.
            this.Invoke("UpdateParty", new object[] {
                        id,
                        partyType,
                        partyName,
                        partyAddress,
                        city,
                        email_Id,
                        phone,
                        rating,
                        remarks,
                        usr_id,
                        usr_AE,
                        passWd,
                        ActiveYN,
                        loginId});
        }
        
        /// <summary>
        /// Forwards a null user state; callers running several updates at once need the overload
        /// with userState to match each completion to its update.
        /// </summary>
        public void UpdatePartyAsync(int id, string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string usr_AE, string passWd, string ActiveYN, string loginId) {
            this.UpdatePartyAsync(id, partyType, partyName, partyAddress, city, email_Id, phone, rating, remarks, usr_id, usr_AE, passWd, ActiveYN, loginId, null);
        }
        
        public void UpdatePartyAsync(int id, string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string usr_AE, string passWd, string ActiveYN, string loginId, object userState) {
            // Reuses one delegate for all asynchronous UpdateParty calls on this instance.
            if ((this.UpdatePartyOperationCompleted == null)) {
                this.UpdatePartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePartyOperationCompleted);
            }
            // The array must mirror the blocking UpdateParty call exactly, since both are checked
            // against the same attributed signature.
            this.InvokeAsync("UpdateParty", new object[] {
                        id,
                        partyType,
                        partyName,
                        partyAddress,
                        city,
                        email_Id,
                        phone,
                        rating,
                        remarks,
                        usr_id,
                        usr_AE,
                        passWd,
                        ActiveYN,
                        loginId}, this.UpdatePartyOperationCompleted, userState);
        }
        
        private void OnUpdatePartyOperationCompleted(object arg) {
            if ((this.UpdatePartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value to forward, the event carries a plain
                // AsyncCompletedEventArgs, and invokeArgs.Results is not passed on.
                this.UpdatePartyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same fourteen parameters in the same order as UpdateParty but uses its own
        /// SOAP action and element name, so the service receives it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/UpdatePartyNew", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePartyNew(int id, string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string usr_AE, string passWd, string ActiveYN, string loginId) {
            // If this signature gains or loses a parameter, this array and both Async overloads
            // have to change with it, or the positional pairing breaks.
            this.Invoke("UpdatePartyNew", new object[] {
                        id,
                        partyType,
                        partyName,
                        partyAddress,
                        city,
                        email_Id,
                        phone,
                        rating,
                        remarks,
                        usr_id,
                        usr_AE,
                        passWd,
                        ActiveYN,
                        loginId});
        }
        
        public void UpdatePartyNewAsync(int id, string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string usr_AE, string passWd, string ActiveYN, string loginId) {
            // Convenience overload with a null user state for the second update operation.
            this.UpdatePartyNewAsync(id, partyType, partyName, partyAddress, city, email_Id, phone, rating, remarks, usr_id, usr_AE, passWd, ActiveYN, loginId, null);
        }
        
        public void UpdatePartyNewAsync(int id, string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string usr_AE, string passWd, string ActiveYN, string loginId, object userState) {
            // Has its own callback field, so UpdateParty and UpdatePartyNew completions go to
            // different events even when both run at the same time.
            if ((this.UpdatePartyNewOperationCompleted == null)) {
                this.UpdatePartyNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePartyNewOperationCompleted);
            }
            this.InvokeAsync("UpdatePartyNew", new object[] {
                        id,
                        partyType,
                        partyName,
                        partyAddress,
                        city,
                        email_Id,
                        phone,
                        rating,
                        remarks,
                        usr_id,
                        usr_AE,
                        passWd,
                        ActiveYN,
                        loginId}, this.UpdatePartyNewOperationCompleted, userState);
        }
        
        private void OnUpdatePartyNewOperationCompleted(object arg) {
            if ((this.UpdatePartyNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with UpdateParty, only the outcome is reported: error, cancellation and the
                // caller's user state.
                this.UpdatePartyNewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates an offer and returns an int from the service. Dates go out as xs:dateTime, so
        /// the Kind of startdate and enddate decides whether a time-zone offset is written into the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertOffer", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertOffer(int compid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate) {
            // The six values go in the order of the signature; startdate and enddate are both
            // DateTime, so swapping them compiles and sends reversed dates.
            object[] results = this.Invoke("insertOffer", new object[] {
                        compid,
                        offername,
                        description,
                        offerimage,
                        startdate,
                        enddate});
            // Unboxes the first reply value to int and passes it back; what that number means is
            // up to the service.
            return ((int)(results[0]));
        }
        
        public void insertOfferAsync(int compid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate) {
            // Null user state; the int arrives through insertOfferCompleted.
            this.insertOfferAsync(compid, offername, description, offerimage, startdate, enddate, null);
        }
        
        public void insertOfferAsync(int compid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate, object userState) {
            if ((this.insertOfferOperationCompleted == null)) {
                this.insertOfferOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOfferOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking insertOffer, so the
            // two paths send identical requests.
            this.InvokeAsync("insertOffer", new object[] {
                        compid,
                        offername,
                        description,
                        offerimage,
                        startdate,
                        enddate}, this.insertOfferOperationCompleted, userState);
        }
        
        private void OninsertOfferOperationCompleted(object arg) {
            if ((this.insertOfferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // insertOfferCompletedEventArgs gets the raw results array; the int has not been
                // unboxed at this point.
                this.insertOfferCompleted(this, new insertOfferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds two string arguments, states and partys, after the dates of insertOffer. Each is
        /// sent as one string, so the caller decides the text format the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertOfferNew", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertOfferNew(int compid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate, string states, string partys) {
            // Eight values go in order, and states must stay before partys; both are strings, so
            // swapping them would still serialize with no error.
            object[] results = this.Invoke("insertOfferNew", new object[] {
                        compid,
                        offername,
                        description,
                        offerimage,
                        startdate,
                        enddate,
                        states,
                        partys});
            return ((int)(results[0]));
        }
        
        public void insertOfferNewAsync(int compid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate, string states, string partys) {
            // Forwards a null user state to the full insertOfferNew overload.
            this.insertOfferNewAsync(compid, offername, description, offerimage, startdate, enddate, states, partys, null);
        }
        
        public void insertOfferNewAsync(int compid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate, string states, string partys, object userState) {
            // insertOfferNew has its own delegate, separate from insertOffer's, so each operation
            // raises its own event.
            if ((this.insertOfferNewOperationCompleted == null)) {
                this.insertOfferNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertOfferNewOperationCompleted);
            }
            this.InvokeAsync("insertOfferNew", new object[] {
                        compid,
                        offername,
                        description,
                        offerimage,
                        startdate,
                        enddate,
                        states,
                        partys}, this.insertOfferNewOperationCompleted, userState);
        }
        
        private void OninsertOfferNewOperationCompleted(object arg) {
            if ((this.insertOfferNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int reply reaches subscribers inside insertOfferNewCompletedEventArgs, along
                // with error and cancellation flags.
                this.insertOfferNewCompleted(this, new insertOfferNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Selects rows with two int keys, compid then userId, and returns them as a DataTable.
        /// getOfferDetails(5, 12) sends compid 5 and userId 12; swapping them still compiles and
        /// sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getOfferDetails", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getOfferDetails(int compid, int userId) {
            object[] results = this.Invoke("getOfferDetails", new object[] {
                        compid,
                        userId});
            // The table built from the response belongs to the caller alone; later changes on the
            // service are not reflected in it.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getOfferDetailsAsync(int compid, int userId) {
            this.getOfferDetailsAsync(compid, userId, null);
        }
        
        /// <summary>
        /// Both keys travel in the same order as the blocking call, followed by the callback and
        /// the caller's state.
        /// </summary>
        public void getOfferDetailsAsync(int compid, int userId, object userState) {
            if ((this.getOfferDetailsOperationCompleted == null)) {
                this.getOfferDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOfferDetailsOperationCompleted);
            }
            this.InvokeAsync("getOfferDetails", new object[] {
                        compid,
                        userId}, this.getOfferDetailsOperationCompleted, userState);
        }
        
        private void OngetOfferDetailsOperationCompleted(object arg) {
            if ((this.getOfferDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivered through getOfferDetailsCompleted on the captured context; nothing
                // happens if no handler is attached when the call ends.
                this.getOfferDetailsCompleted(this, new getOfferDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only compid and returns a DataTable; unlike getOfferDetails, no user id is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getOfferDetailsPartyStateWise", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getOfferDetailsPartyStateWise(int compid) {
            object[] results = this.Invoke("getOfferDetailsPartyStateWise", new object[] {
                        compid});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getOfferDetailsPartyStateWiseAsync(int compid) {
            // Null user state; the table arrives through getOfferDetailsPartyStateWiseCompleted.
            this.getOfferDetailsPartyStateWiseAsync(compid, null);
        }
        
        public void getOfferDetailsPartyStateWiseAsync(int compid, object userState) {
            if ((this.getOfferDetailsPartyStateWiseOperationCompleted == null)) {
                this.getOfferDetailsPartyStateWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOfferDetailsPartyStateWiseOperationCompleted);
            }
            this.InvokeAsync("getOfferDetailsPartyStateWise", new object[] {
                        compid}, this.getOfferDetailsPartyStateWiseOperationCompleted, userState);
        }
        
        private void OngetOfferDetailsPartyStateWiseOperationCompleted(object arg) {
            if ((this.getOfferDetailsPartyStateWiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, which hold the table, to
                // getOfferDetailsPartyStateWiseCompletedEventArgs.
                this.getOfferDetailsPartyStateWiseCompleted(this, new getOfferDetailsPartyStateWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Targets an existing offer by offerid, not compid, and answers with text rather than the
        /// int that insertOffer returns, so the caller reads the string to learn the outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/updateOffer", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updateOffer(int offerid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate) {
            object[] results = this.Invoke("updateOffer", new object[] {
                        offerid,
                        offername,
                        description,
                        offerimage,
                        startdate,
                        enddate});
            // The text reply is returned as sent; the proxy does not interpret it.
            return ((string)(results[0]));
        }
        
        public void updateOfferAsync(int offerid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate) {
            this.updateOfferAsync(offerid, offername, description, offerimage, startdate, enddate, null);
        }
        
        public void updateOfferAsync(int offerid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate, object userState) {
            // Creates updateOffer's callback once per proxy instance.
            if ((this.updateOfferOperationCompleted == null)) {
                this.updateOfferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOfferOperationCompleted);
            }
            this.InvokeAsync("updateOffer", new object[] {
                        offerid,
                        offername,
                        description,
                        offerimage,
                        startdate,
                        enddate}, this.updateOfferOperationCompleted, userState);
        }
        
        private void OnupdateOfferOperationCompleted(object arg) {
            if ((this.updateOfferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // updateOfferCompletedEventArgs receives the text reply inside the results array.
                this.updateOfferCompleted(this, new updateOfferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Matches insertOfferNew but for an existing offer: the same trailing states and partys
        /// strings, with offerid in first place instead of compid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/updateOfferNew", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updateOfferNew(int offerid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate, string states, string partys) {
            // offerid leads the array, and the two trailing strings keep the same order as in
            // insertOfferNew.
            object[] results = this.Invoke("updateOfferNew", new object[] {
                        offerid,
                        offername,
                        description,
                        offerimage,
                        startdate,
                        enddate,
                        states,
                        partys});
            return ((string)(results[0]));
        }
        
        public void updateOfferNewAsync(int offerid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate, string states, string partys) {
            this.updateOfferNewAsync(offerid, offername, description, offerimage, startdate, enddate, states, partys, null);
        }
        
        public void updateOfferNewAsync(int offerid, string offername, string description, string offerimage, System.DateTime startdate, System.DateTime enddate, string states, string partys, object userState) {
            // updateOfferNew keeps a delegate apart from updateOffer's, so their completions stay
            // separate.
            if ((this.updateOfferNewOperationCompleted == null)) {
                this.updateOfferNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOfferNewOperationCompleted);
            }
            this.InvokeAsync("updateOfferNew", new object[] {
                        offerid,
                        offername,
                        description,
                        offerimage,
                        startdate,
                        enddate,
                        states,
                        partys}, this.updateOfferNewOperationCompleted, userState);
        }
        
        private void OnupdateOfferNewOperationCompleted(object arg) {
            if ((this.updateOfferNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the text reply on through updateOfferNewCompletedEventArgs.
                this.updateOfferNewCompleted(this, new updateOfferNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only offerid and returns the service's text answer. A SOAP fault comes up as an
        /// exception from Invoke, not as that text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/deleteOffer", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string deleteOffer(int offerid) {
            object[] results = this.Invoke("deleteOffer", new object[] {
                        offerid});
            return ((string)(results[0]));
        }
        
        public void deleteOfferAsync(int offerid) {
            // Null user state; the answer arrives through deleteOfferCompleted.
            this.deleteOfferAsync(offerid, null);
        }
        
        public void deleteOfferAsync(int offerid, object userState) {
            if ((this.deleteOfferOperationCompleted == null)) {
                this.deleteOfferOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteOfferOperationCompleted);
            }
            this.InvokeAsync("deleteOffer", new object[] {
                        offerid}, this.deleteOfferOperationCompleted, userState);
        }
        
        private void OndeleteOfferOperationCompleted(object arg) {
            if ((this.deleteOfferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // deleteOfferCompletedEventArgs receives the results array holding the text reply.
                this.deleteOfferCompleted(this, new deleteOfferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the rows of one offer by offerid as a DataTable, using the same transport as the
        /// other table lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getOfferDetailsById", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getOfferDetailsById(int offerid) {
            object[] results = this.Invoke("getOfferDetailsById", new object[] {
                        offerid});
            // The cast returns the deserialized table, a separate copy owned by the caller.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getOfferDetailsByIdAsync(int offerid) {
            this.getOfferDetailsByIdAsync(offerid, null);
        }
        
        public void getOfferDetailsByIdAsync(int offerid, object userState) {
            // Created on first use and reused for every later lookup by offer id on this instance.
            if ((this.getOfferDetailsByIdOperationCompleted == null)) {
                this.getOfferDetailsByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOfferDetailsByIdOperationCompleted);
            }
            this.InvokeAsync("getOfferDetailsById", new object[] {
                        offerid}, this.getOfferDetailsByIdOperationCompleted, userState);
        }
        
        private void OngetOfferDetailsByIdOperationCompleted(object arg) {
            if ((this.getOfferDetailsByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The table reaches subscribers through getOfferDetailsByIdCompletedEventArgs.
                this.getOfferDetailsByIdCompleted(this, new getOfferDetailsByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the caller's query string unchanged as the only argument and returns the service's
        /// single text reply. The serializer escapes the text for XML transport and does not change
        /// its content.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getOneRecordOnline", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getOneRecordOnline(string query) {
            object[] results = this.Invoke("getOneRecordOnline", new object[] {
                        query});
            // Only the first reply value is read, so the caller gets a single string whatever the
            // query asks for.
            return ((string)(results[0]));
        }
        
        public void getOneRecordOnlineAsync(string query) {
            this.getOneRecordOnlineAsync(query, null);
        }
        
        public void getOneRecordOnlineAsync(string query, object userState) {
            // The callback field keeps asynchronous query calls on one delegate.
            if ((this.getOneRecordOnlineOperationCompleted == null)) {
                this.getOneRecordOnlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOneRecordOnlineOperationCompleted);
            }
            this.InvokeAsync("getOneRecordOnline", new object[] {
                        query}, this.getOneRecordOnlineOperationCompleted, userState);
        }
        
        private void OngetOneRecordOnlineOperationCompleted(object arg) {
            if ((this.getOneRecordOnlineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // getOneRecordOnlineCompletedEventArgs receives the text reply inside the results
                // array.
                this.getOneRecordOnlineCompleted(this, new getOneRecordOnlineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same shape as getOneRecordOnline but its own SOAP action, so the same query text
        /// sent to each is handled by the service as two different operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getOneRecordOnlineEbook", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getOneRecordOnlineEbook(string query) {
            object[] results = this.Invoke("getOneRecordOnlineEbook", new object[] {
                        query});
            return ((string)(results[0]));
        }
        
        public void getOneRecordOnlineEbookAsync(string query) {
            this.getOneRecordOnlineEbookAsync(query, null);
        }
        
        public void getOneRecordOnlineEbookAsync(string query, object userState) {
            // Separate from getOneRecordOnline's callback, so each of the two query operations
            // raises only its own event.
            if ((this.getOneRecordOnlineEbookOperationCompleted == null)) {
                this.getOneRecordOnlineEbookOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOneRecordOnlineEbookOperationCompleted);
            }
            this.InvokeAsync("getOneRecordOnlineEbook", new object[] {
                        query}, this.getOneRecordOnlineEbookOperationCompleted, userState);
        }
        
        private void OngetOneRecordOnlineEbookOperationCompleted(object arg) {
            if ((this.getOneRecordOnlineEbookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the text reply through getOneRecordOnlineEbookCompletedEventArgs.
                this.getOneRecordOnlineEbookCompleted(this, new getOneRecordOnlineEbookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes compid and partyid as ints and returns text; like the other blocking calls it
        /// waits for the reply or a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/test", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string test(int compid, int partyid) {
            // compid goes first and partyid second; both are ints, so a swapped pair would go
            // unnoticed at compile time.
            object[] results = this.Invoke("test", new object[] {
                        compid,
                        partyid});
            return ((string)(results[0]));
        }
        
        public void testAsync(int compid, int partyid) {
            this.testAsync(compid, partyid, null);
        }
        
        public void testAsync(int compid, int partyid, object userState) {
            if ((this.testOperationCompleted == null)) {
                this.testOperationCompleted = new System.Threading.SendOrPostCallback(this.OntestOperationCompleted);
            }
            this.InvokeAsync("test", new object[] {
                        compid,
                        partyid}, this.testOperationCompleted, userState);
        }
        
        private void OntestOperationCompleted(object arg) {
            if ((this.testCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // testCompletedEventArgs receives the text reply, along with error and
                // cancellation state.
                this.testCompleted(this, new testCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All input goes in the single parameter string, which the proxy sends as given; the text
        /// reply is returned unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/updateOrderDownloadStatus", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updateOrderDownloadStatus(string parameter) {
            object[] results = this.Invoke("updateOrderDownloadStatus", new object[] {
                        parameter});
            return ((string)(results[0]));
        }
        
        public void updateOrderDownloadStatusAsync(string parameter) {
            this.updateOrderDownloadStatusAsync(parameter, null);
        }
        
        public void updateOrderDownloadStatusAsync(string parameter, object userState) {
            // Created once per instance for the download status operation.
            if ((this.updateOrderDownloadStatusOperationCompleted == null)) {
                this.updateOrderDownloadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOrderDownloadStatusOperationCompleted);
            }
            this.InvokeAsync("updateOrderDownloadStatus", new object[] {
                        parameter}, this.updateOrderDownloadStatusOperationCompleted, userState);
        }
        
        private void OnupdateOrderDownloadStatusOperationCompleted(object arg) {
            if ((this.updateOrderDownloadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The text reply reaches subscribers through
                // updateOrderDownloadStatusCompletedEventArgs.
                this.updateOrderDownloadStatusCompleted(this, new updateOrderDownloadStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every argument is typed as string, including counts and ids such as NoOfFilesDownload
        /// and compid, so the caller formats numbers itself: three files are passed as "3". compid
        /// is text here, while the other operations send it as an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/updateOrderDownloadCompleteStatus", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updateOrderDownloadCompleteStatus(string orderid, string downloadYN, string NoOfFilesDownload, string DownloadByUserId, string osname, string compid) {
            // The six strings go in signature order; because all share one type, any reordering
            // compiles and sends values under the wrong element names.
            object[] results = this.Invoke("updateOrderDownloadCompleteStatus", new object[] {
                        orderid,
                        downloadYN,
                        NoOfFilesDownload,
                        DownloadByUserId,
                        osname,
                        compid});
            return ((string)(results[0]));
        }
        
        public void updateOrderDownloadCompleteStatusAsync(string orderid, string downloadYN, string NoOfFilesDownload, string DownloadByUserId, string osname, string compid) {
            // Null user state; the reply arrives through
            // updateOrderDownloadCompleteStatusCompleted.
            this.updateOrderDownloadCompleteStatusAsync(orderid, downloadYN, NoOfFilesDownload, DownloadByUserId, osname, compid, null);
        }
        
        public void updateOrderDownloadCompleteStatusAsync(string orderid, string downloadYN, string NoOfFilesDownload, string DownloadByUserId, string osname, string compid, object userState) {
            if ((this.updateOrderDownloadCompleteStatusOperationCompleted == null)) {
                // Keeps this operation's callback apart from updateOrderDownloadStatus's, so the
                // two status updates raise separate events.
                this.updateOrderDownloadCompleteStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOrderDownloadCompleteStatusOperationCompleted);
            }
            this.InvokeAsync("updateOrderDownloadCompleteStatus", new object[] {
                        orderid,
                        downloadYN,
                        NoOfFilesDownload,
                        DownloadByUserId,
                        osname,
                        compid}, this.updateOrderDownloadCompleteStatusOperationCompleted, userState);
        }
        
        private void OnupdateOrderDownloadCompleteStatusOperationCompleted(object arg) {
            if ((this.updateOrderDownloadCompleteStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the text reply and completion state through
                // updateOrderDownloadCompleteStatusCompletedEventArgs, and only when a handler is
                // attached.
                this.updateOrderDownloadCompleteStatusCompleted(this, new updateOrderDownloadCompleteStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
