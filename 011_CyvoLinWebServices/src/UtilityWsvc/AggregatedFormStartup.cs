/*
 * Calls a SOAP operation that takes an AggregateTypes value and an array of SDACUserParam. It
 * returns a DataSet built by the server. The blocking method and the Begin/End pair both take the
 * DataSet from results[0]. The constructor sets the default endpoint and the inherited relative
 * path.
 */
namespace CyvoLin.WebServices.UtilityWsvc {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using CyvoLin.Components.Global.UtilityWSvc;
    using System.Data;
    using CyvoLin.Components.ClientUtilities.SDAC;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AggregatedFormStartupSoap", Namespace="http://tempuri.org/")]
    public class AggregatedFormStartup : DRADEREXSoapHttpClientProtocol {

        public AggregatedFormStartup() {
            this.Url = "http://localhost/webservices/v25/utilitywsvc/aggregatedformstartup.asmx";
            m_strPartialURL = "utilitywsvc/aggregatedformstartup.asmx";
        }
        
        /// <summary>
        /// eOperations is serialized as its enum name and aoSDACUserParam as a repeated element
        /// list. The DataSet in results[0] is returned as received.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public System.Data.DataSet GetData(AggregateTypes eOperations, SDACUserParam[] aoSDACUserParam) {
            object[] results = this.Invoke("GetData", new object[] {
                        eOperations,
                        aoSDACUserParam});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginGetData(AggregateTypes eOperations, SDACUserParam[] aoSDACUserParam, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData", new object[] {
                        eOperations,
                        aoSDACUserParam}, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult from BeginGetData. It rethrows any error from the
        /// call and returns the same slot the blocking form reads.
        /// </summary>
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public System.Data.DataSet EndGetData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
