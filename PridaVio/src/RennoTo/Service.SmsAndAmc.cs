/*
 * Wraps remote SOAP web-service operations as typed methods on a SoapHttpClientProtocol proxy. The
 * operations cover SMS sending, company and AMC lookups, cloud-order queries and record updates.
 * Each synchronous method packs its arguments into an object array in parameter order, hands it to
 * Invoke with the operation name, and casts the first result element to its return type. The two
 * asynchronous SMS senders call InvokeAsync with a completion delegate created on first use, which
 * turns the raw InvokeCompletedEventArgs into typed event arguments and raises the matching
 * Completed event. These delegate fields and events are state shared by every call made through
 * one proxy instance.
 */
namespace PridaVio.RennoTo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion delegate for asynchronous sendAMCDueSMS calls. It stays null until the first
        /// sendAMCDueSMSAsync call creates it, and that single instance is then reused for every
        /// later call on this proxy.
        /// </summary>
        private System.Threading.SendOrPostCallback sendAMCDueSMSOperationCompleted;
        
        /// <summary>
        /// Same create-once, reuse-always completion delegate, here for
        /// sendOrderStatusUpdateSMSAsync.
        /// </summary>
        private System.Threading.SendOrPostCallback sendOrderStatusUpdateSMSOperationCompleted;
        
        /// <summary>
        /// InvokeAsync captures the SynchronizationContext current when a call starts, and the
        /// Completed events are raised through it. A call started on a Windows Forms or WPF UI
        /// thread therefore reports back on that thread, so handlers there may touch controls
        /// directly.
        /// </summary>
        public event updateLabUploaderVersionCompletedEventHandler updateLabUploaderVersionCompleted;
        
        public event getSmsDetailsByCompIdCompletedEventHandler getSmsDetailsByCompIdCompleted;
        
        public event getCompanyDetailByCompIdCompletedEventHandler getCompanyDetailByCompIdCompleted;
        
        public event getAdminInstallationDetailByCompIdCompletedEventHandler getAdminInstallationDetailByCompIdCompleted;
        
        public event getAMCDetailsByCompIdCompletedEventHandler getAMCDetailsByCompIdCompleted;
        
        public event getCloudDataDetailsCompletedEventHandler getCloudDataDetailsCompleted;
        
        public event updateCloudUploadByCompletedEventHandler updateCloudUploadByCompleted;
        
        public event getPendingOrderCloudCompletedEventHandler getPendingOrderCloudCompleted;
        
        public event getOrderDetailsFromOnlineCompletedEventHandler getOrderDetailsFromOnlineCompleted;
        
        public event getOrderDetailsFromOnlineForItanseCompletedEventHandler getOrderDetailsFromOnlineForItanseCompleted;
        
        public event getAllOrderDetailsFromOnlineCompletedEventHandler getAllOrderDetailsFromOnlineCompleted;
        
        public event insertUpdateRecordOnlineCompletedEventHandler insertUpdateRecordOnlineCompleted;
        
        public event getCompanyLogoImageCompletedEventHandler getCompanyLogoImageCompleted;
        
        public event saveMasterListTableDataCompletedEventHandler saveMasterListTableDataCompleted;
        
        public event saveMasterTableDataCompletedEventHandler saveMasterTableDataCompleted;
        
        public event deleteMastersDataCompletedEventHandler deleteMastersDataCompleted;
        
        public event saveProductPriceListCompletedEventHandler saveProductPriceListCompleted;
        
        public event deleteProductPriceListCompletedEventHandler deleteProductPriceListCompleted;
        
        public event saveCoverImageMasterCompletedEventHandler saveCoverImageMasterCompleted;
        
        public event deleteCoverImageMasterCompletedEventHandler deleteCoverImageMasterCompleted;
        
        public event updateMasterDisplaySequenceCompletedEventHandler updateMasterDisplaySequenceCompleted;
        
        public event sendOTPSMSCompletedEventHandler sendOTPSMSCompleted;
        
        public event sendUserIdAndPWDSMSCompletedEventHandler sendUserIdAndPWDSMSCompleted;
        
        public event sendGracePeriodUseDSMSCompletedEventHandler sendGracePeriodUseDSMSCompleted;
        
        /// <summary>
        /// The null check in the completion callback runs when the reply arrives, not when the call
        /// starts. A handler attached after that moment misses the result.
        /// </summary>
        public event sendAMCDueSMSCompletedEventHandler sendAMCDueSMSCompleted;
        
        /// <remarks/>
        public event sendOrderStatusUpdateSMSCompletedEventHandler sendOrderStatusUpdateSMSCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/sendAMCDueSMS", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string sendAMCDueSMS(string CompName, string msg, string Mobile, string compId) {
            // Blocks until the reply arrives. The array order must match the parameter list,
            // because the serializer maps values to the request's wrapped elements by position,
            // and swapping two strings here would silently swap their meanings. A SOAP fault from
            // the service surfaces as a SoapException, not as a return value.
            object[] results = this.Invoke("sendAMCDueSMS", new object[] {
                        CompName,
                        msg,
                        Mobile,
                        compId});
            // results[0] holds the wrapped response's single return value. A nil string element
            // comes back as null rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sendAMCDueSMSAsync(string CompName, string msg, string Mobile, string compId) {
            // Sends a null userState, so a handler cannot tell this call apart from other calls
            // also started without state.
            this.sendAMCDueSMSAsync(CompName, msg, Mobile, compId, null);
        }
        
        /// <remarks/>
        public void sendAMCDueSMSAsync(string CompName, string msg, string Mobile, string compId, object userState) {
            // The delegate is built only once, so repeated async calls do not allocate a new
            // callback each time.
            if ((this.sendAMCDueSMSOperationCompleted == null)) {
                this.sendAMCDueSMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendAMCDueSMSOperationCompleted);
            }
            // Returns at once. Faults and cancellation are not thrown here; they arrive later
            // through the Completed event's Error and Cancelled values.
            this.InvokeAsync("sendAMCDueSMS", new object[] {
                        CompName,
                        msg,
                        Mobile,
                        compId}, this.sendAMCDueSMSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous sendAMCDueSMS call ends, whether it succeeded, failed or was
        /// cancelled. If no handler is attached to sendAMCDueSMSCompleted, the outcome, including
        /// any error, is dropped without notice.
        /// </summary>
        private void OnsendAMCDueSMSOperationCompleted(object arg) {
            if ((this.sendAMCDueSMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results array, error, cancellation flag and the userState given to
                // InvokeAsync into the typed arguments unchanged. A handler should check Error and
                // Cancelled before using the result.
                this.sendAMCDueSMSCompleted(this, new sendAMCDueSMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/sendOrderStatusUpdateSMS", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string sendOrderStatusUpdateSMS(string UserName, string CompName, string NoofFiles, string OrderNo, string OrderDate, string Status, string Mobile, string compId) {
            // Eight strings go out in exactly this order. NoofFiles and OrderDate are sent as
            // text, so whatever format the caller builds is what the service receives.
            object[] results = this.Invoke("sendOrderStatusUpdateSMS", new object[] {
                        UserName,
                        CompName,
                        NoofFiles,
                        OrderNo,
                        OrderDate,
                        Status,
                        Mobile,
                        compId});
            // Cast as in sendAMCDueSMS: a nil response element yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sendOrderStatusUpdateSMSAsync(string UserName, string CompName, string NoofFiles, string OrderNo, string OrderDate, string Status, string Mobile, string compId) {
            // Delegates to the overload below with a null userState.
            this.sendOrderStatusUpdateSMSAsync(UserName, CompName, NoofFiles, OrderNo, OrderDate, Status, Mobile, compId, null);
        }
        
        /// <remarks/>
        public void sendOrderStatusUpdateSMSAsync(string UserName, string CompName, string NoofFiles, string OrderNo, string OrderDate, string Status, string Mobile, string compId, object userState) {
            // Lazily creates the completion delegate, as in sendAMCDueSMSAsync, and reuses it on
            // later calls.
            if ((this.sendOrderStatusUpdateSMSOperationCompleted == null)) {
                this.sendOrderStatusUpdateSMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendOrderStatusUpdateSMSOperationCompleted);
            }
            // Argument order must match the synchronous version, since both name the same SOAP
            // operation and share its positional mapping.
            this.InvokeAsync("sendOrderStatusUpdateSMS", new object[] {
                        UserName,
                        CompName,
                        NoofFiles,
                        OrderNo,
                        OrderDate,
                        Status,
                        Mobile,
                        compId}, this.sendOrderStatusUpdateSMSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous sendOrderStatusUpdateSMS call ends. If no handler is attached
        /// to sendOrderStatusUpdateSMSCompleted, the outcome and any error are dropped.
        /// </summary>
        private void OnsendOrderStatusUpdateSMSOperationCompleted(object arg) {
            if ((this.sendOrderStatusUpdateSMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same pass-through of results, error, cancellation and userState as the
                // sendAMCDueSMS callback.
                this.sendOrderStatusUpdateSMSCompleted(this, new sendOrderStatusUpdateSMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/sendUploaderEbookSMS", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string sendUploaderEbookSMS(string albumName, string compName, string sharingDomainName, string androidAppName, string albumId, string mobile, string compId) {
            // Blocking call with seven string arguments in this fixed order; the first result
            // element is cast to string as in the other senders.
            object[] results = this.Invoke("sendUploaderEbookSMS", new object[] {
                        albumName,
                        compName,
                        sharingDomainName,
                        androidAppName,
                        albumId,
                        mobile,
                        compId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getAMCDetailsByCompId", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getAMCDetailsByCompId(int compid) {
            // compid is sent as an int rather than a string, unlike the SMS methods. The DataTable
            // is rebuilt from the XML in the response.
            object[] results = this.Invoke("getAMCDetailsByCompId", new object[] {
                        compid});
            // A reply holding something other than a DataTable makes this cast throw
            // InvalidCastException; a nil element yields null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getAdminInstallationDetailByCompId", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getAdminInstallationDetailByCompId(int compid) {
            // Same pattern as getAMCDetailsByCompId: one int argument in, one DataTable out.
            object[] results = this.Invoke("getAdminInstallationDetailByCompId", new object[] {
                        compid});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/updateCloudUploadBy", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string updateCloudUploadBy(int orderid, string cloudUploadBy) {
            // orderid is an int and cloudUploadBy a string, sent in that order. The string the
            // service returns is passed back unchanged.
            object[] results = this.Invoke("updateCloudUploadBy", new object[] {
                        orderid,
                        cloudUploadBy});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getPendingOrderCloud", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPendingOrderCloud(int compid, string orderNos) {
            // orderNos is a single string, so any list of order numbers must already be joined
            // into whatever form the service expects before this call.
            object[] results = this.Invoke("getPendingOrderCloud", new object[] {
                        compid,
                        orderNos});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/insertUpdateRecordOnline", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string insertUpdateRecordOnline(string query) {
            // The query text is sent unchanged as the only argument. Whatever the caller builds
            // here is what the service receives, and its string reply is returned as is.
            object[] results = this.Invoke("insertUpdateRecordOnline", new object[] {
                        query});
            return ((string)(results[0]));
        }
    }
}
