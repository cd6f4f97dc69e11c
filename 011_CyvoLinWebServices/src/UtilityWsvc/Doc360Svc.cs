/*
 * Calls two SOAP operations, each of which takes one string of document ids and returns an array
 * of Doc360Result. One operation deletes documents and the other fetches retrieval information.
 * Each has a blocking form and a Begin/End pair, and all forms cast results[0] to the result
 * array. The constructor sets the default endpoint and the inherited relative path.
 */
namespace CyvoLin.WebServices.UtilityWsvc {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using CyvoLin.Components.ClientUtilities;

    /// <summary>
    /// XmlInclude registers the Doc360Result array type with the XML serializer, so responses
    /// containing it can be read by this proxy.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Doc360SvcSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CyvoLin.Components.ClientUtilities.Doc360Result[]))]
    public class Doc360Svc : DRADEREXSoapHttpClientProtocol {
        
        /// <summary>
        /// Url is the default endpoint. m_strPartialURL is a relative path kept in an inherited
        /// field.
        /// </summary>
        public Doc360Svc() {
            this.Url = "http://localhost/webservices/v25/utilitywsvc/Doc360Svc.asmx";
            m_strPartialURL = "utilitywsvc/Doc360Svc.asmx";
        }
        
        /// <summary>
        /// All ids travel in the single strDocAIds string. The proxy neither splits nor checks it,
        /// so its format is whatever the server accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDocs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public Doc360Result[] DeleteDocs(string strDocAIds) {
            object[] results = this.Invoke("DeleteDocs", new object[] {
                        strDocAIds});
            // The returned array is cast straight from slot 0. If the response element is absent,
            // no empty array is substituted.
            return ((Doc360Result[])(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginDeleteDocs(string strDocAIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDocs", new object[] {
                        strDocAIds}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks until the delete call started by BeginDeleteDocs finishes, and rethrows
        /// any error from it.
        /// </summary>
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public Doc360Result[] EndDeleteDocs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Doc360Result[])(results[0]));
        }

        /// <summary>
        /// Takes the same input shape and returns the same result type as DeleteDocs. Only the
        /// operation name differs, so that string must match the server exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRetrievalInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public Doc360Result[] GetRetrievalInfo(string strDocAIds) {
            object[] results = this.Invoke("GetRetrievalInfo", new object[] {
                        strDocAIds});
            return ((Doc360Result[])(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginGetRetrievalInfo(string strDocAIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRetrievalInfo", new object[] {
                        strDocAIds}, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult returned by BeginGetRetrievalInfo, not one from
        /// BeginDeleteDocs.
        /// </summary>
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public Doc360Result[] EndGetRetrievalInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Doc360Result[])(results[0]));
        }
    }
}
