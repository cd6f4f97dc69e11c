/*
 * Calls a SOAP login operation that sends a customer id and an access key. It gets back a Results
 * value and a ticket string. The blocking method and the Begin/End pair unpack the same response
 * array: the return value first, then the ticket.
 */
namespace CyvoLin.WebServices.DRADEREXLogin {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DRADEREXLoginSoap", Namespace="http://tempuri.org/")]
    public class DRADEREXLogin : DRADEREXAuthSoapHttpClientProtocol {
        
        /// <summary>
        /// Url is the default endpoint. m_strPartialURL is a relative path kept in an inherited
        /// field.
        /// </summary>
        public DRADEREXLogin() {
            this.Url = "http://localhost/webservices/v25/amsauthenticationwsvc/AMSlogin.asmx";
            m_strPartialURL = "DRADEREXAuthenticationWSvc/DRADEREXLogin.asmx";
        }
        
        /// <summary>
        /// This is a document/literal wrapped call. In results, index 0 holds the Results return
        /// value and index 1 holds the Ticket out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Authenticate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public Results Authenticate(string DRADEREXCustId, string DRADEREXAccessKey, out string Ticket) {
            // The arguments must be in the same order as the method's parameters, because the
            // serializer matches them by position.
            object[] results = this.Invoke("Authenticate", new object[] {
                        DRADEREXCustId,
                        DRADEREXAccessKey});
            Ticket = ((string)(results[1]));
            return ((Results)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginAuthenticate(string DRADEREXCustId, string DRADEREXAccessKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Authenticate", new object[] {
                        DRADEREXCustId,
                        DRADEREXAccessKey}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public Results EndAuthenticate(System.IAsyncResult asyncResult, out string Ticket) {
            // This waits for the call started by BeginAuthenticate and rethrows any error it
            // raised. It fills Ticket from results[1] just as the blocking form does.
            object[] results = this.EndInvoke(asyncResult);
            Ticket = ((string)(results[1]));
            return ((Results)(results[0]));
        }

    }
}
