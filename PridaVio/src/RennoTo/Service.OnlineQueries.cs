namespace PridaVio.RennoTo {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        

        
        /// <remarks/>
        public event updateOrderUploadTimeCountCompletedEventHandler updateOrderUploadTimeCountCompleted;
        
        /// <remarks/>
        public event IsUserNameAlreadyExistCompletedEventHandler IsUserNameAlreadyExistCompleted;
        
        /// <remarks/>
        public event IsUserNameOrPhoneAlreadyExistCompletedEventHandler IsUserNameOrPhoneAlreadyExistCompleted;
        
        /// <remarks/>
        public event getLicenseKeyCompletedEventHandler getLicenseKeyCompleted;
        
        /// <remarks/>
        public event getPartyDetailsByIdCompletedEventHandler getPartyDetailsByIdCompleted;
        
        /// <remarks/>
        public event getAllPartyDetailsCompletedEventHandler getAllPartyDetailsCompleted;
        
        /// <remarks/>
        public event UpdatePartyCompletedEventHandler UpdatePartyCompleted;
        
        /// <remarks/>
        public event UpdatePartyNewCompletedEventHandler UpdatePartyNewCompleted;
        
        /// <remarks/>
        public event insertOfferCompletedEventHandler insertOfferCompleted;
        
        /// <remarks/>
        public event insertOfferNewCompletedEventHandler insertOfferNewCompleted;
        
        /// <remarks/>
        public event getOfferDetailsCompletedEventHandler getOfferDetailsCompleted;
        
        /// <remarks/>
        public event getOfferDetailsPartyStateWiseCompletedEventHandler getOfferDetailsPartyStateWiseCompleted;
        
        /// <remarks/>
        public event updateOfferCompletedEventHandler updateOfferCompleted;
        
        /// <remarks/>
        public event updateOfferNewCompletedEventHandler updateOfferNewCompleted;
        
        /// <remarks/>
        public event deleteOfferCompletedEventHandler deleteOfferCompleted;
        
        /// <remarks/>
        public event getOfferDetailsByIdCompletedEventHandler getOfferDetailsByIdCompleted;
        
        /// <remarks/>
        public event getOneRecordOnlineCompletedEventHandler getOneRecordOnlineCompleted;
        
        /// <remarks/>
        public event getOneRecordOnlineEbookCompletedEventHandler getOneRecordOnlineEbookCompleted;
        
        /// <remarks/>
        public event testCompletedEventHandler testCompleted;
        
        /// <remarks/>
        public event updateOrderDownloadStatusCompletedEventHandler updateOrderDownloadStatusCompleted;
        
        /// <remarks/>
        public event updateOrderDownloadCompleteStatusCompletedEventHandler updateOrderDownloadCompleteStatusCompleted;
        
        /// <remarks/>
        public event updateOrderDownloadCompleteStatusTestCompletedEventHandler updateOrderDownloadCompleteStatusTestCompleted;
        
        /// <remarks/>
        public event changePwdforAdminInstallationCompletedEventHandler changePwdforAdminInstallationCompleted;
        
        /// <remarks/>
        public event getOnlineDataTableCompletedEventHandler getOnlineDataTableCompleted;
        
        /// <remarks/>
        public event getOnlineDataTableEbookCompletedEventHandler getOnlineDataTableEbookCompleted;
        
        /// <remarks/>
        public event getOnlineDataSetCompletedEventHandler getOnlineDataSetCompleted;
        
        /// <remarks/>
        public event updateLabSupportNoCompletedEventHandler updateLabSupportNoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getOnlineDataTable", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getOnlineDataTable(string query) {
            // Invoke makes a synchronous SOAP call and blocks the calling thread until the reply
            // arrives or Timeout expires, so a form calling this freezes meanwhile. The query
            // string is sent unchanged as the only parameter. A SOAP fault raises SoapException
            // and a network failure raises WebException; neither is caught here.
            object[] results = this.Invoke("getOnlineDataTable", new object[] {
                        query});
            // With the wrapped parameter style the reply carries one return value, so results[0]
            // is it. A null reply passes through the cast as null, and callers must check for
            // that.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/getOnlineDataTableEbook", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getOnlineDataTableEbook(string query) {
            // Same call shape as getOnlineDataTable, but for the getOnlineDataTableEbook
            // operation. The action name and namespaces in the attribute must match the service,
            // or the call fails with a fault.
            object[] results = this.Invoke("getOnlineDataTableEbook", new object[] {
                        query});
            // Null passes through the cast; a reply of any other type throws InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }
    }
}
