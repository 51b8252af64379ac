/*
 * A SOAP client proxy for the service in the weldato.in XML namespace, built on
 * SoapHttpClientProtocol. The constructor takes the endpoint address from application settings,
 * and each proxy method sends its named operation to that address through Invoke, which handles
 * serialization and the HTTP exchange. The class also declares one completion event per service
 * operation, for callers that subscribe to results.
 */
namespace PridaVio.RennoTo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://weldato.in/")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Service() {
            // Every call made through this instance goes to this address, so changing the setting
            // changes the endpoint for new proxies, while Url can still be reassigned on one
            // instance after construction.
            this.Url = global::PridaVio.Properties.Settings.Default.PridaVio_RennoTo_Service;
        }
        

        
        /// <summary>
        /// Each event here is named for the completion of one service operation and typed by its
        /// own delegate, so a subscriber must match that delegate's signature.
        /// </summary>
        public event insertOrderOnlineWithEbookCompletedEventHandler insertOrderOnlineWithEbookCompleted;
        
        public event insertOrderOnlineWithEbookNewCompletedEventHandler insertOrderOnlineWithEbookNewCompleted;
        
        public event insertOrderOnlineWithEbookNew_WithOrderDateCompletedEventHandler insertOrderOnlineWithEbookNew_WithOrderDateCompleted;
        
        public event insertOrderNewTempCompletedEventHandler insertOrderNewTempCompleted;
        
        public event UpdateAlbumReceiveFilesEbookCompletedEventHandler UpdateAlbumReceiveFilesEbookCompleted;
        
        public event updateDeletedOrderCompletedEventHandler updateDeletedOrderCompleted;
        
        public event insertNotificationCompletedEventHandler insertNotificationCompleted;
        
        public event updateDeletedOrderStatusCompletedEventHandler updateDeletedOrderStatusCompleted;
        
        public event UpadetFolderNameInOrderCompletedEventHandler UpadetFolderNameInOrderCompleted;
        
        public event getLatestVersionCompletedEventHandler getLatestVersionCompleted;
        
        public event getLatestVersionProductTypeWiseCompletedEventHandler getLatestVersionProductTypeWiseCompleted;
        
        public event getInhouseFtpDetailsCompletedEventHandler getInhouseFtpDetailsCompleted;
        
        public event getCloudFtpDetailsCompletedEventHandler getCloudFtpDetailsCompleted;
        
        public event getCloudFtpDetailsEbookCompletedEventHandler getCloudFtpDetailsEbookCompleted;
        
        public event getCloudFtpDetailsForDownloadCompletedEventHandler getCloudFtpDetailsForDownloadCompleted;
        
        public event getFtpFolderDetailsCompletedEventHandler getFtpFolderDetailsCompleted;
        
        public event getAllPartyNameCompletedEventHandler getAllPartyNameCompleted;
        
        public event getInstallationDetailCompletedEventHandler getInstallationDetailCompleted;
        
        public event getCompressionValueServerTypeCompletedEventHandler getCompressionValueServerTypeCompleted;
        
        public event getCurrentIndianTimeCompletedEventHandler getCurrentIndianTimeCompleted;
        
        public event getCurrentIndianTimeDDMMYYYYCompletedEventHandler getCurrentIndianTimeDDMMYYYYCompleted;
        
        public event updatePasswordCompletedEventHandler updatePasswordCompleted;
        
        public event getUpdateFtpDetailsByProductCodeCompletedEventHandler getUpdateFtpDetailsByProductCodeCompleted;
        
        public event getUpdateFtpDetailsByProductCodeAndProductTypeCompletedEventHandler getUpdateFtpDetailsByProductCodeAndProductTypeCompleted;
        
        public event UpdateRemarkOrderCancelByUserCompletedEventHandler UpdateRemarkOrderCancelByUserCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getCurrentIndianTime", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime getCurrentIndianTime() {
            // The operation takes no parameters, so an empty array is passed. Invoke builds a
            // wrapped literal request using the SOAPAction from the attribute above, posts it to
            // Url, and returns the deserialized response values. A SOAP fault comes back as an
            // exception thrown from Invoke, not as a result.
            object[] results = this.Invoke("getCurrentIndianTime", new object[0]);
            // The operation's return value is the first element. It is unboxed to DateTime, a
            // value type, so a response missing that value fails here instead of yielding null.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/UpdateRemarkOrderCancelByUser", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateRemarkOrderCancelByUser(int orderid, int uploadedFiles, string remark) {
            // Invoke matches these values to the method's parameters by position, so their order
            // must stay orderid, uploadedFiles, remark. The operation returns no value, and the
            // call blocks until the response arrives or an exception is thrown.
            this.Invoke("UpdateRemarkOrderCancelByUser", new object[] {
                        orderid,
                        uploadedFiles,
                        remark});
        }
    }
}
