/*
 * Sends event packet strings to a remote SOAP service as a one-way call, either blocking or
 * through a Begin/End pair for asynchronous use. The constructor sets the default endpoint and the
 * relative service path. Each method then passes its single argument to the inherited invocation
 * calls under the operation name "LogClientEvent". That name string must match the synchronous
 * method, which carries the SOAP metadata.
 */
namespace CyvoLin.WebServices.ClientEventsSvc {
    using CyvoLin.Components.Compression;
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ClientEventsSvcSoap", Namespace="http://QuaviDex.com/webservices/")]
    public class ClientEventsSvc : DRADEREXSoapHttpClientProtocol {
        
        public ClientEventsSvc() 
        {
            // The default address points at the local machine, so a caller aiming at another
            // server must replace Url after construction.
            this.Url = "http://localhost/webservices/v25/ClientEventsWSvc/ClientEventsSvc.asmx";
            m_strPartialURL = "ClientEventsWSvc/ClientEventsSvc.asmx";
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QuaviDex.com/webservices/LogClientEvent", RequestNamespace="http://QuaviDex.com/webservices/", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogClientEvent(string strEventPacket) {
            // The operation is declared one-way, so no response body is read. This call returns
            // nothing and gives no sign of whether the server handled the packet.
            this.Invoke("LogClientEvent", new object[] {
                        strEventPacket});
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginLogClientEvent(string strEventPacket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogClientEvent", new object[] {
                        strEventPacket}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public void EndLogClientEvent(System.IAsyncResult asyncResult) {
            // Takes only the IAsyncResult returned by BeginLogClientEvent. It completes that
            // request and rethrows any transport failure, and there is no result to hand back.
            this.EndInvoke(asyncResult);
        }
    }
}
