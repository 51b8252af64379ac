/*
 * Client-side calls to a SOAP web service, built on SoapHttpClientProtocol, covering uploader
 * order images, billing status, database details, catalogue synchronisation, app users, parties,
 * orders and client machine details. Operations share one shape: a blocking method packs its
 * arguments into an object array for Invoke and casts the first returned element. A pair of Async
 * overloads passes the same array to InvokeAsync along with a per-operation SendOrPostCallback
 * field that is created on first use. When the call ends, that callback's private handler wraps
 * the InvokeCompletedEventArgs in an operation-specific args object and raises the matching public
 * event, so subscribers must attach before the async call finishes. The method-name string, the
 * parameter names and their order together fix the request the service receives.
 */
namespace PridaVio.RennoTo {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Stays null until the first getUploaderOrdersImagesBillingAsync call creates it, then is
        /// reused by every later call. Each SendOrPostCallback field below follows the same lazy
        /// pattern, with one field per async operation.
        /// </summary>
        private System.Threading.SendOrPostCallback getUploaderOrdersImagesBillingOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUploaderOrdersStatusBillingOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateDatabaseCreationDetailBillingOperationCompleted;
        
        /// <summary>
        /// Created by the first SychronizeOnlineiBillDatabseAsync call. It routes the service's
        /// string reply to SychronizeOnlineiBillDatabseCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback SychronizeOnlineiBillDatabseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getiBillSupportandSalesNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback validateiBillAppUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getiBillAppOrderDetailsDateWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getiBillAppOrderDetailsDateWiseSummaryOperationCompleted;
        
        /// <summary>
        /// Shared by every GetOrderForPartyAsync call once created. Its handler passes the returned
        /// DataTable to GetOrderForPartyCompleted subscribers.
        /// </summary>
        private System.Threading.SendOrPostCallback GetOrderForPartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPartyDetailsOperationCompleted;
        
        /// <summary>
        /// Its handler raises an event that carries only error, cancellation and user state,
        /// because lastFileUpload returns nothing.
        /// </summary>
        private System.Threading.SendOrPostCallback lastFileUploadOperationCompleted;
        
        /// <summary>
        /// Completion callback for GetUserInfoAsync. The string result reaches subscribers through
        /// GetUserInfoCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        /// <remarks/>
        public event getUploaderOrdersImagesBillingCompletedEventHandler getUploaderOrdersImagesBillingCompleted;
        
        /// <remarks/>
        public event updateUploaderOrdersStatusBillingCompletedEventHandler updateUploaderOrdersStatusBillingCompleted;
        
        /// <remarks/>
        public event updateDatabaseCreationDetailBillingCompletedEventHandler updateDatabaseCreationDetailBillingCompleted;
        
        /// <remarks/>
        public event SychronizeOnlineiBillDatabseCompletedEventHandler SychronizeOnlineiBillDatabseCompleted;
        
        /// <remarks/>
        public event getiBillSupportandSalesNoCompletedEventHandler getiBillSupportandSalesNoCompleted;
        
        /// <remarks/>
        public event validateiBillAppUserCompletedEventHandler validateiBillAppUserCompleted;
        
        /// <remarks/>
        public event getiBillAppOrderDetailsDateWiseCompletedEventHandler getiBillAppOrderDetailsDateWiseCompleted;
        
        /// <remarks/>
        public event getiBillAppOrderDetailsDateWiseSummaryCompletedEventHandler getiBillAppOrderDetailsDateWiseSummaryCompleted;
        
        /// <remarks/>
        public event GetOrderForPartyCompletedEventHandler GetOrderForPartyCompleted;
        
        /// <remarks/>
        public event ValidateUserCompletedEventHandler ValidateUserCompleted;
        
        /// <remarks/>
        public event InsertPartyCompletedEventHandler InsertPartyCompleted;
        
        /// <remarks/>
        public event InsertPartyDetailsCompletedEventHandler InsertPartyDetailsCompleted;
        
        /// <remarks/>
        public event lastFileUploadCompletedEventHandler lastFileUploadCompleted;
        
        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        /// <summary>
        /// The first argument is sent as the SOAPAction header. Literal use with Wrapped style
        /// places licensekey, orderno and ibillCompid as child elements, named exactly like the C#
        /// parameters, inside an element named after the method in the request namespace. Renaming
        /// a parameter therefore changes the XML the service sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getUploaderOrdersImagesBilling", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getUploaderOrdersImagesBilling(string licensekey, string orderno, string ibillCompid) {
            // Invoke looks this method up by the name string, so the string must match the C#
            // method name. It serializes the array in the order given and blocks until the reply
            // arrives. A SOAP fault from the service surfaces here as a thrown SoapException, not
            // as a return value.
            object[] results = this.Invoke("getUploaderOrdersImagesBilling", new object[] {
                        licensekey,
                        orderno,
                        ibillCompid});
            // results holds the return value first, followed by any out parameters. This operation
            // has none, so only element 0 is read, as the DataTable the serializer rebuilt from
            // the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getUploaderOrdersImagesBillingAsync(string licensekey, string orderno, string ibillCompid) {
            // A null userState lets several calls of this operation overlap. A non-null state
            // identifies the call for CancelAsync and must differ between calls that run at the
            // same time.
            this.getUploaderOrdersImagesBillingAsync(licensekey, orderno, ibillCompid, null);
        }
        
        /// <remarks/>
        public void getUploaderOrdersImagesBillingAsync(string licensekey, string orderno, string ibillCompid, object userState) {
            // Caching the delegate in the field means repeated async calls share one
            // SendOrPostCallback instead of allocating a new one each time.
            if ((this.getUploaderOrdersImagesBillingOperationCompleted == null)) {
                this.getUploaderOrdersImagesBillingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUploaderOrdersImagesBillingOperationCompleted);
            }
            // InvokeAsync returns at once. The reply is posted to the callback through the
            // synchronization context captured at this call, so in a UI application the completion
            // handler runs on the thread that started the call.
            this.InvokeAsync("getUploaderOrdersImagesBilling", new object[] {
                        licensekey,
                        orderno,
                        ibillCompid}, this.getUploaderOrdersImagesBillingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished async request, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OngetUploaderOrdersImagesBillingOperationCompleted(object arg) {
            // With no subscriber attached, the reply, including any error, is dropped without
            // notice.
            if ((this.getUploaderOrdersImagesBillingCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to its callback, so this downcast
                // matches what the base class delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own args
                // type, which is what gives handlers a typed result.
                this.getUploaderOrdersImagesBillingCompleted(this, new getUploaderOrdersImagesBillingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding scheme as the other operations. The six parameters become child elements in
        /// the declared order, under an element named after the method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/updateUploaderOrdersStatusBilling", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updateUploaderOrdersStatusBilling(string licensekey, string uploaderOrderNo, string ibillbookedbyuserid, string ibillbookedbyusername, string ibillorderno, string ibillCompid) {
            // Sends the uploader's order number and a second order number, the booking user's id
            // and name, and the company id. Every value is a string, so any numeric formatting is
            // up to the caller.
            object[] results = this.Invoke("updateUploaderOrdersStatusBilling", new object[] {
                        licensekey,
                        uploaderOrderNo,
                        ibillbookedbyuserid,
                        ibillbookedbyusername,
                        ibillorderno,
                        ibillCompid});
            // The reply is one string in element 0. Casting a null element to string yields null
            // rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void updateUploaderOrdersStatusBillingAsync(string licensekey, string uploaderOrderNo, string ibillbookedbyuserid, string ibillbookedbyusername, string ibillorderno, string ibillCompid) {
            // Delegates to the overload below with a null userState, so overlapping calls need no
            // distinct state objects.
            this.updateUploaderOrdersStatusBillingAsync(licensekey, uploaderOrderNo, ibillbookedbyuserid, ibillbookedbyusername, ibillorderno, ibillCompid, null);
        }
        
        /// <remarks/>
        public void updateUploaderOrdersStatusBillingAsync(string licensekey, string uploaderOrderNo, string ibillbookedbyuserid, string ibillbookedbyusername, string ibillorderno, string ibillCompid, object userState) {
            // First async call of this operation creates the callback; later calls skip this
            // branch.
            if ((this.updateUploaderOrdersStatusBillingOperationCompleted == null)) {
                // The delegate targets the private handler below, which turns the raw completion
                // into updateUploaderOrdersStatusBillingCompleted.
                this.updateUploaderOrdersStatusBillingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateUploaderOrdersStatusBillingOperationCompleted);
            }
            // The array must list the six values in the same order as the blocking method, since
            // both map onto the same request elements.
            this.InvokeAsync("updateUploaderOrdersStatusBilling", new object[] {
                        licensekey,
                        uploaderOrderNo,
                        ibillbookedbyuserid,
                        ibillbookedbyusername,
                        ibillorderno,
                        ibillCompid}, this.updateUploaderOrdersStatusBillingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the captured synchronization context when the status update request ends.
        /// </summary>
        private void OnupdateUploaderOrdersStatusBillingOperationCompleted(object arg) {
            // An unsubscribed event means the returned string and any error are lost.
            if ((this.updateUploaderOrdersStatusBillingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result stays inside invokeArgs.Results, and the typed args object
                // exposes it to handlers.
                this.updateUploaderOrdersStatusBillingCompleted(this, new updateUploaderOrdersStatusBillingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/updateDatabaseCreationDetailBilling", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updateDatabaseCreationDetailBilling(string ibillCompid, string DBSystemName, string DBServerName) {
            // Three strings: company id first, then the two database names. Their order must match
            // the parameter list because the array is serialized positionally.
            object[] results = this.Invoke("updateDatabaseCreationDetailBilling", new object[] {
                        ibillCompid,
                        DBSystemName,
                        DBServerName});
            // Element 0 carries the service's string reply; a null there passes through the cast
            // unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void updateDatabaseCreationDetailBillingAsync(string ibillCompid, string DBSystemName, string DBServerName) {
            // Shorthand overload that supplies a null userState.
            this.updateDatabaseCreationDetailBillingAsync(ibillCompid, DBSystemName, DBServerName, null);
        }
        
        /// <remarks/>
        public void updateDatabaseCreationDetailBillingAsync(string ibillCompid, string DBSystemName, string DBServerName, object userState) {
            // Lazily creates the callback so it is built at most once per proxy instance on the
            // normal path.
            if ((this.updateDatabaseCreationDetailBillingOperationCompleted == null)) {
                this.updateDatabaseCreationDetailBillingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateDatabaseCreationDetailBillingOperationCompleted);
            }
            // Starts the request without blocking; the caller learns the outcome only through
            // updateDatabaseCreationDetailBillingCompleted.
            this.InvokeAsync("updateDatabaseCreationDetailBilling", new object[] {
                        ibillCompid,
                        DBSystemName,
                        DBServerName}, this.updateDatabaseCreationDetailBillingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion for updateDatabaseCreationDetailBilling after InvokeAsync
        /// marshals it back.
        /// </summary>
        private void OnupdateDatabaseCreationDetailBillingOperationCompleted(object arg) {
            // Without a handler attached, nothing further happens.
            if ((this.updateDatabaseCreationDetailBillingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps all four completion fields so a handler can check Error and Cancelled
                // before reading the result.
                this.updateDatabaseCreationDetailBillingCompleted(this, new updateDatabaseCreationDetailBillingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/SychronizeOnlineiBillDatabse", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SychronizeOnlineiBillDatabse(string UploaderLicenseKey, string jsonString_getProduct, string jsonString_getProductCategory, string jsonString_getProductCategoryList, string jsonString_getPaperSize, string jsonString_getPaperSizeList, string jsonString_getAlbumBag, string jsonString_getAlbumBagList, string jsonString_getAlbumBox, string jsonString_getAlbumBoxList, string jsonString_getBinding, string jsonString_getLamination, string jsonString_getLaminationList, string jsonString_getCover, string jsonString_getCoverList, string jsonString_getDeliveryMode, string jsonString_getPaper, string jsonString_getPaperList, string jsonString_getUpdateControls) {
            // Sends the license key first, then 18 JSON payloads as plain strings, 19 elements in
            // all. The proxy neither parses nor checks them, so malformed JSON is noticed only by
            // the service. The whole set travels in one request, and the wait is bounded by the
            // protocol's Timeout.
            object[] results = this.Invoke("SychronizeOnlineiBillDatabse", new object[] {
                        UploaderLicenseKey,
                        jsonString_getProduct,
                        jsonString_getProductCategory,
                        jsonString_getProductCategoryList,
                        jsonString_getPaperSize,
                        jsonString_getPaperSizeList,
                        jsonString_getAlbumBag,
                        jsonString_getAlbumBagList,
                        jsonString_getAlbumBox,
                        jsonString_getAlbumBoxList,
                        jsonString_getBinding,
                        jsonString_getLamination,
                        jsonString_getLaminationList,
                        jsonString_getCover,
                        jsonString_getCoverList,
                        jsonString_getDeliveryMode,
                        jsonString_getPaper,
                        jsonString_getPaperList,
                        jsonString_getUpdateControls});
            // The service's answer comes back as a single string in element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SychronizeOnlineiBillDatabseAsync(string UploaderLicenseKey, string jsonString_getProduct, string jsonString_getProductCategory, string jsonString_getProductCategoryList, string jsonString_getPaperSize, string jsonString_getPaperSizeList, string jsonString_getAlbumBag, string jsonString_getAlbumBagList, string jsonString_getAlbumBox, string jsonString_getAlbumBoxList, string jsonString_getBinding, string jsonString_getLamination, string jsonString_getLaminationList, string jsonString_getCover, string jsonString_getCoverList, string jsonString_getDeliveryMode, string jsonString_getPaper, string jsonString_getPaperList, string jsonString_getUpdateControls) {
            // Passes all 19 values through unchanged and adds a null userState.
            this.SychronizeOnlineiBillDatabseAsync(UploaderLicenseKey, jsonString_getProduct, jsonString_getProductCategory, jsonString_getProductCategoryList, jsonString_getPaperSize, jsonString_getPaperSizeList, jsonString_getAlbumBag, jsonString_getAlbumBagList, jsonString_getAlbumBox, jsonString_getAlbumBoxList, jsonString_getBinding, jsonString_getLamination, jsonString_getLaminationList, jsonString_getCover, jsonString_getCoverList, jsonString_getDeliveryMode, jsonString_getPaper, jsonString_getPaperList, jsonString_getUpdateControls, null);
        }
        
        /// <remarks/>
        public void SychronizeOnlineiBillDatabseAsync(string UploaderLicenseKey, string jsonString_getProduct, string jsonString_getProductCategory, string jsonString_getProductCategoryList, string jsonString_getPaperSize, string jsonString_getPaperSizeList, string jsonString_getAlbumBag, string jsonString_getAlbumBagList, string jsonString_getAlbumBox, string jsonString_getAlbumBoxList, string jsonString_getBinding, string jsonString_getLamination, string jsonString_getLaminationList, string jsonString_getCover, string jsonString_getCoverList, string jsonString_getDeliveryMode, string jsonString_getPaper, string jsonString_getPaperList, string jsonString_getUpdateControls, object userState) {
            // Builds the callback on the first asynchronous synchronisation request only.
            if ((this.SychronizeOnlineiBillDatabseOperationCompleted == null)) {
                // Binds to the handler that raises SychronizeOnlineiBillDatabseCompleted.
                this.SychronizeOnlineiBillDatabseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSychronizeOnlineiBillDatabseOperationCompleted);
            }
            // Same 19-element order as the blocking call; swapping two JSON arguments would send
            // each payload under the wrong element name.
            this.InvokeAsync("SychronizeOnlineiBillDatabse", new object[] {
                        UploaderLicenseKey,
                        jsonString_getProduct,
                        jsonString_getProductCategory,
                        jsonString_getProductCategoryList,
                        jsonString_getPaperSize,
                        jsonString_getPaperSizeList,
                        jsonString_getAlbumBag,
                        jsonString_getAlbumBagList,
                        jsonString_getAlbumBox,
                        jsonString_getAlbumBoxList,
                        jsonString_getBinding,
                        jsonString_getLamination,
                        jsonString_getLaminationList,
                        jsonString_getCover,
                        jsonString_getCoverList,
                        jsonString_getDeliveryMode,
                        jsonString_getPaper,
                        jsonString_getPaperList,
                        jsonString_getUpdateControls}, this.SychronizeOnlineiBillDatabseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the asynchronous synchronisation finishes, fails or is cancelled.
        /// </summary>
        private void OnSychronizeOnlineiBillDatabseOperationCompleted(object arg) {
            // The string reply is discarded if nothing is subscribed.
            if ((this.SychronizeOnlineiBillDatabseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the typed completion args to subscribers with this proxy as sender.
                this.SychronizeOnlineiBillDatabseCompleted(this, new SychronizeOnlineiBillDatabseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getiBillSupportandSalesNo", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getiBillSupportandSalesNo() {
            // Takes no arguments, so an empty array is sent and the request body holds only the
            // wrapper element named after the method.
            object[] results = this.Invoke("getiBillSupportandSalesNo", new object[0]);
            // The service's reply is read as a DataTable from element 0.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getiBillSupportandSalesNoAsync() {
            // Convenience overload with no caller state.
            this.getiBillSupportandSalesNoAsync(null);
        }
        
        /// <remarks/>
        public void getiBillSupportandSalesNoAsync(object userState) {
            // The null check keeps one cached callback for every later call of this operation.
            if ((this.getiBillSupportandSalesNoOperationCompleted == null)) {
                this.getiBillSupportandSalesNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetiBillSupportandSalesNoOperationCompleted);
            }
            // An empty argument array mirrors the blocking call.
            this.InvokeAsync("getiBillSupportandSalesNo", new object[0], this.getiBillSupportandSalesNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the parameterless lookup.
        /// </summary>
        private void OngetiBillSupportandSalesNoOperationCompleted(object arg) {
            // Raising is skipped when no handler is attached.
            if ((this.getiBillSupportandSalesNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataTable result is carried inside the typed args built from invokeArgs.
                this.getiBillSupportandSalesNoCompleted(this, new getiBillSupportandSalesNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/validateiBillAppUser", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable validateiBillAppUser(string userName, string password) {
            // User name and password become two string elements in the request body, in that
            // order.
            object[] results = this.Invoke("validateiBillAppUser", new object[] {
                        userName,
                        password});
            // The service's answer is returned as a DataTable, so the caller reads its rows to
            // interpret the outcome.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void validateiBillAppUserAsync(string userName, string password) {
            // Forwards with null userState.
            this.validateiBillAppUserAsync(userName, password, null);
        }
        
        /// <remarks/>
        public void validateiBillAppUserAsync(string userName, string password, object userState) {
            // Creates the completion callback once per proxy instance.
            if ((this.validateiBillAppUserOperationCompleted == null)) {
                this.validateiBillAppUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvalidateiBillAppUserOperationCompleted);
            }
            // Starts the credential check asynchronously; the result arrives through
            // validateiBillAppUserCompleted.
            this.InvokeAsync("validateiBillAppUser", new object[] {
                        userName,
                        password}, this.validateiBillAppUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the asynchronous credential check ends.
        /// </summary>
        private void OnvalidateiBillAppUserOperationCompleted(object arg) {
            // With no subscriber, the DataTable and any error are dropped.
            if ((this.validateiBillAppUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion data into the operation-specific args type.
                this.validateiBillAppUserCompleted(this, new validateiBillAppUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getiBillAppOrderDetailsDateWise", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getiBillAppOrderDetailsDateWise(string date, string CompId) {
            // date is sent as a string, so its format is whatever the caller produces. No DateTime
            // conversion happens here, unlike GetOrderForParty.
            object[] results = this.Invoke("getiBillAppOrderDetailsDateWise", new object[] {
                        date,
                        CompId});
            // The rows come back as a DataTable in element 0.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getiBillAppOrderDetailsDateWiseAsync(string date, string CompId) {
            // Null userState variant of the asynchronous date query.
            this.getiBillAppOrderDetailsDateWiseAsync(date, CompId, null);
        }
        
        /// <remarks/>
        public void getiBillAppOrderDetailsDateWiseAsync(string date, string CompId, object userState) {
            // Lazily allocates this operation's callback.
            if ((this.getiBillAppOrderDetailsDateWiseOperationCompleted == null)) {
                this.getiBillAppOrderDetailsDateWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetiBillAppOrderDetailsDateWiseOperationCompleted);
            }
            // Uses the same two-element order as the blocking call: date, then CompId.
            this.InvokeAsync("getiBillAppOrderDetailsDateWise", new object[] {
                        date,
                        CompId}, this.getiBillAppOrderDetailsDateWiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous date query completes.
        /// </summary>
        private void OngetiBillAppOrderDetailsDateWiseOperationCompleted(object arg) {
            // Nothing is raised if the event has no handlers.
            if ((this.getiBillAppOrderDetailsDateWiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data and this proxy as sender.
                this.getiBillAppOrderDetailsDateWiseCompleted(this, new getiBillAppOrderDetailsDateWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getiBillAppOrderDetailsDateWiseSummary", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getiBillAppOrderDetailsDateWiseSummary(string date, string CompId) {
            // Takes the same two string arguments as getiBillAppOrderDetailsDateWise but calls a
            // separate operation name, so each reaches its own service method.
            object[] results = this.Invoke("getiBillAppOrderDetailsDateWiseSummary", new object[] {
                        date,
                        CompId});
            // The summary result is read as a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getiBillAppOrderDetailsDateWiseSummaryAsync(string date, string CompId) {
            // Supplies a null userState.
            this.getiBillAppOrderDetailsDateWiseSummaryAsync(date, CompId, null);
        }
        
        /// <remarks/>
        public void getiBillAppOrderDetailsDateWiseSummaryAsync(string date, string CompId, object userState) {
            // Callback creation happens only on the first asynchronous summary request.
            if ((this.getiBillAppOrderDetailsDateWiseSummaryOperationCompleted == null)) {
                this.getiBillAppOrderDetailsDateWiseSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetiBillAppOrderDetailsDateWiseSummaryOperationCompleted);
            }
            // Same argument order as the blocking summary call.
            this.InvokeAsync("getiBillAppOrderDetailsDateWiseSummary", new object[] {
                        date,
                        CompId}, this.getiBillAppOrderDetailsDateWiseSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the asynchronous summary query.
        /// </summary>
        private void OngetiBillAppOrderDetailsDateWiseSummaryOperationCompleted(object arg) {
            // Skips raising when no handler is attached.
            if ((this.getiBillAppOrderDetailsDateWiseSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args so handlers receive the DataTable.
                this.getiBillAppOrderDetailsDateWiseSummaryCompleted(this, new getiBillAppOrderDetailsDateWiseSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/GetOrderForParty", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOrderForParty(System.DateTime fromDate, System.DateTime toDate, int compId, int partyId) {
            // fromDate and toDate are DateTime values that the XML serializer writes as
            // xs:dateTime, so their Kind affects the offset sent. compId and partyId travel as
            // integers.
            object[] results = this.Invoke("GetOrderForParty", new object[] {
                        fromDate,
                        toDate,
                        compId,
                        partyId});
            // The service's reply is returned as a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrderForPartyAsync(System.DateTime fromDate, System.DateTime toDate, int compId, int partyId) {
            // Adds a null userState and delegates.
            this.GetOrderForPartyAsync(fromDate, toDate, compId, partyId, null);
        }
        
        /// <remarks/>
        public void GetOrderForPartyAsync(System.DateTime fromDate, System.DateTime toDate, int compId, int partyId, object userState) {
            // Lazily sets up the callback for the party order query.
            if ((this.GetOrderForPartyOperationCompleted == null)) {
                this.GetOrderForPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderForPartyOperationCompleted);
            }
            // Four values in the declared order, dates first.
            this.InvokeAsync("GetOrderForParty", new object[] {
                        fromDate,
                        toDate,
                        compId,
                        partyId}, this.GetOrderForPartyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked after the asynchronous party order query ends.
        /// </summary>
        private void OnGetOrderForPartyOperationCompleted(object arg) {
            // Without subscribers the result is lost.
            if ((this.GetOrderForPartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in GetOrderForPartyCompletedEventArgs.
                this.GetOrderForPartyCompleted(this, new GetOrderForPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/ValidateUser", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ValidateUser(int compid, string user_name, string passwd, string appVersion) {
            // Sends the company id as an integer, followed by user name, password and app version
            // as strings, four elements in all.
            object[] results = this.Invoke("ValidateUser", new object[] {
                        compid,
                        user_name,
                        passwd,
                        appVersion});
            // The service's answer is read as a DataTable from element 0.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateUserAsync(int compid, string user_name, string passwd, string appVersion) {
            // Forwards with null userState.
            this.ValidateUserAsync(compid, user_name, passwd, appVersion, null);
        }
        
        /// <remarks/>
        public void ValidateUserAsync(int compid, string user_name, string passwd, string appVersion, object userState) {
            // Creates this operation's callback on first use.
            if ((this.ValidateUserOperationCompleted == null)) {
                this.ValidateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUserOperationCompleted);
            }
            // Argument order matches the blocking ValidateUser call.
            this.InvokeAsync("ValidateUser", new object[] {
                        compid,
                        user_name,
                        passwd,
                        appVersion}, this.ValidateUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous ValidateUser request.
        /// </summary>
        private void OnValidateUserOperationCompleted(object arg) {
            // Nothing is raised when the event has no handlers.
            if ((this.ValidateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation flag and user state.
                this.ValidateUserCompleted(this, new ValidateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action string and namespaces follow the same binding scheme as the other operations,
        /// with wrapped literal parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/InsertParty", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertParty(string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string user_Name, string passWd, string ActiveYN, string InternalUserYN, int CompId, string usr_AE, int createdBy_UsrId) {
            // Sixteen values in the declared order: party fields, then usr_id, user_Name and
            // passWd, the two flag strings, CompId, usr_AE and createdBy_UsrId. The flags are
            // plain strings, so the values they accept are decided by the service.
            object[] results = this.Invoke("InsertParty", new object[] {
                        partyType,
                        partyName,
                        partyAddress,
                        city,
                        email_Id,
                        phone,
                        rating,
                        remarks,
                        usr_id,
                        user_Name,
                        passWd,
                        ActiveYN,
                        InternalUserYN,
                        CompId,
                        usr_AE,
                        createdBy_UsrId});
            // The service's reply is a single string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InsertPartyAsync(string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string user_Name, string passWd, string ActiveYN, string InternalUserYN, int CompId, string usr_AE, int createdBy_UsrId) {
            // Passes all sixteen values through and adds a null userState.
            this.InsertPartyAsync(partyType, partyName, partyAddress, city, email_Id, phone, rating, remarks, usr_id, user_Name, passWd, ActiveYN, InternalUserYN, CompId, usr_AE, createdBy_UsrId, null);
        }
        
        /// <remarks/>
        public void InsertPartyAsync(string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string user_Name, string passWd, string ActiveYN, string InternalUserYN, int CompId, string usr_AE, int createdBy_UsrId, object userState) {
            // Builds the InsertParty callback once.
            if ((this.InsertPartyOperationCompleted == null)) {
                this.InsertPartyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPartyOperationCompleted);
            }
            // Must list the sixteen values in the same order as the blocking InsertParty.
            this.InvokeAsync("InsertParty", new object[] {
                        partyType,
                        partyName,
                        partyAddress,
                        city,
                        email_Id,
                        phone,
                        rating,
                        remarks,
                        usr_id,
                        user_Name,
                        passWd,
                        ActiveYN,
                        InternalUserYN,
                        CompId,
                        usr_AE,
                        createdBy_UsrId}, this.InsertPartyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous InsertParty request ends.
        /// </summary>
        private void OnInsertPartyOperationCompleted(object arg) {
            // With no handler attached, the returned string and any error are dropped.
            if ((this.InsertPartyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in InsertPartyCompletedEventArgs.
                this.InsertPartyCompleted(this, new InsertPartyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A separate action from InsertParty, so the service dispatches this to its own method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/InsertPartyDetails", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertPartyDetails(string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string user_Name, string passWd, string ActiveYN, string InternalUserYN, int CompId, string usr_AE, int createdBy_UsrId, string stateId, string pincode) {
            // Same sixteen leading values in the same order as InsertParty, followed by stateId
            // and pincode, 18 in all. Both extra values are strings.
            object[] results = this.Invoke("InsertPartyDetails", new object[] {
                        partyType,
                        partyName,
                        partyAddress,
                        city,
                        email_Id,
                        phone,
                        rating,
                        remarks,
                        usr_id,
                        user_Name,
                        passWd,
                        ActiveYN,
                        InternalUserYN,
                        CompId,
                        usr_AE,
                        createdBy_UsrId,
                        stateId,
                        pincode});
            // The string reply is read from element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InsertPartyDetailsAsync(string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string user_Name, string passWd, string ActiveYN, string InternalUserYN, int CompId, string usr_AE, int createdBy_UsrId, string stateId, string pincode) {
            // Adds a null userState to the 18 forwarded values.
            this.InsertPartyDetailsAsync(partyType, partyName, partyAddress, city, email_Id, phone, rating, remarks, usr_id, user_Name, passWd, ActiveYN, InternalUserYN, CompId, usr_AE, createdBy_UsrId, stateId, pincode, null);
        }
        
        /// <remarks/>
        public void InsertPartyDetailsAsync(string partyType, string partyName, string partyAddress, string city, string email_Id, string phone, string rating, string remarks, int usr_id, string user_Name, string passWd, string ActiveYN, string InternalUserYN, int CompId, string usr_AE, int createdBy_UsrId, string stateId, string pincode, object userState) {
            // Lazily creates the InsertPartyDetails callback.
            if ((this.InsertPartyDetailsOperationCompleted == null)) {
                this.InsertPartyDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPartyDetailsOperationCompleted);
            }
            // Keeps the 18-value order of the blocking call, with stateId and pincode last.
            this.InvokeAsync("InsertPartyDetails", new object[] {
                        partyType,
                        partyName,
                        partyAddress,
                        city,
                        email_Id,
                        phone,
                        rating,
                        remarks,
                        usr_id,
                        user_Name,
                        passWd,
                        ActiveYN,
                        InternalUserYN,
                        CompId,
                        usr_AE,
                        createdBy_UsrId,
                        stateId,
                        pincode}, this.InsertPartyDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the asynchronous InsertPartyDetails request.
        /// </summary>
        private void OnInsertPartyDetailsOperationCompleted(object arg) {
            // Skips raising if nobody is subscribed.
            if ((this.InsertPartyDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the completion data into InsertPartyDetailsCompletedEventArgs.
                this.InsertPartyDetailsCompleted(this, new InsertPartyDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/lastFileUpload", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void lastFileUpload(int userId) {
            // The operation returns nothing, so the array Invoke returns is ignored; a SOAP fault
            // still throws.
            this.Invoke("lastFileUpload", new object[] {
                        userId});
        }
        
        /// <remarks/>
        public void lastFileUploadAsync(int userId) {
            // Null userState overload for the void operation.
            this.lastFileUploadAsync(userId, null);
        }
        
        /// <remarks/>
        public void lastFileUploadAsync(int userId, object userState) {
            // Creates the callback on the first asynchronous call only.
            if ((this.lastFileUploadOperationCompleted == null)) {
                this.lastFileUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlastFileUploadOperationCompleted);
            }
            // The single userId element is sent without blocking.
            this.InvokeAsync("lastFileUpload", new object[] {
                        userId}, this.lastFileUploadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous lastFileUpload request finishes.
        /// </summary>
        private void OnlastFileUploadOperationCompleted(object arg) {
            // An unsubscribed event means any error is lost.
            if ((this.lastFileUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs and leaves out invokeArgs.Results, since
                // there is no return value to expose.
                this.lastFileUploadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/GetUserInfo", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserInfo(int userid, string logonusername, string operatingsystem, string servicepack, string architecturetype, string macaddress) {
            // Sends the user id as an integer, followed by five strings named for logon user,
            // operating system, service pack, architecture and MAC address. The caller supplies
            // all of these values.
            object[] results = this.Invoke("GetUserInfo", new object[] {
                        userid,
                        logonusername,
                        operatingsystem,
                        servicepack,
                        architecturetype,
                        macaddress});
            // The service's answer is one string in element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserInfoAsync(int userid, string logonusername, string operatingsystem, string servicepack, string architecturetype, string macaddress) {
            // Forwards the six values with a null userState.
            this.GetUserInfoAsync(userid, logonusername, operatingsystem, servicepack, architecturetype, macaddress, null);
        }
        
        /// <remarks/>
        public void GetUserInfoAsync(int userid, string logonusername, string operatingsystem, string servicepack, string architecturetype, string macaddress, object userState) {
            // Builds the GetUserInfo callback once per proxy instance.
            if ((this.GetUserInfoOperationCompleted == null)) {
                this.GetUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoOperationCompleted);
            }
            // Same six-value order as the blocking GetUserInfo.
            this.InvokeAsync("GetUserInfo", new object[] {
                        userid,
                        logonusername,
                        operatingsystem,
                        servicepack,
                        architecturetype,
                        macaddress}, this.GetUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous GetUserInfo request ends.
        /// </summary>
        private void OnGetUserInfoOperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.GetUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the string result and the completion status for handlers.
                this.GetUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertOrder", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int insertOrder(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion) {
            // Sends 24 values in declared order, mixing string, int and double. orderdate goes as
            // a string, the file counts and qty as integers, and the two image sizes as doubles.
            object[] results = this.Invoke("insertOrder", new object[] {
                        orderdate,
                        partyid,
                        compid,
                        foldername,
                        nooffilesuploaded,
                        nooffilesselected,
                        totalImageSize,
                        totalImageSizeUncommpressed,
                        products,
                        paper,
                        cover,
                        coating,
                        photosize,
                        qty,
                        albumtype,
                        remarks,
                        orderno,
                        albumname,
                        deliverymode,
                        paymentmode,
                        albumbox,
                        albumbag,
                        isclouddata,
                        appVersion});
            // (int) unboxes element 0, so the value there must already be a boxed int; the cast
            // does not convert from other numeric types.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void insertOrderAsync(string orderdate, int partyid, int compid, string foldername, int nooffilesuploaded, int nooffilesselected, double totalImageSize, double totalImageSizeUncommpressed, string products, string paper, string cover, string coating, string photosize, int qty, string albumtype, string remarks, string orderno, string albumname, string deliverymode, string paymentmode, string albumbox, string albumbag, string isclouddata, string appVersion) {
            // Forwards all 24 values with a null userState, so several orders can be submitted
            // concurrently without distinct state objects.
            this.insertOrderAsync(orderdate, partyid, compid, foldername, nooffilesuploaded, nooffilesselected, totalImageSize, totalImageSizeUncommpressed, products, paper, cover, coating, photosize, qty, albumtype, remarks, orderno, albumname, deliverymode, paymentmode, albumbox, albumbag, isclouddata, appVersion, null);
        }
    }
}
