/*
 * Adds to the SOAP client proxy a call that asks the web service to send a user name and password
 * by SMS to a mobile number, with the company name and id, and returns the service's text reply.
 */
namespace PridaVio.RennoTo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://weldato.in/sendUserIdAndPWDSMS", RequestNamespace="http://weldato.in/", ResponseNamespace="http://weldato.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string sendUserIdAndPWDSMS(string UserName, string Password, string CompName, string Mobile, string compId) {
            object[] results = this.Invoke("sendUserIdAndPWDSMS", new object[] {
                        UserName,
                        Password,
                        CompName,
                        Mobile,
                        compId});
            // The wrapped response holds one value, the reply text.
            return ((string)(results[0]));
        }
    }
}
