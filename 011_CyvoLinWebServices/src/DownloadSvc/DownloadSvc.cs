/*
 * Client for seven remote operations, each with a blocking call and a Begin/End pair. One
 * operation sends an AL3STICommon object and returns a string. One sends a byte array with a bool.
 * The other five send nothing and return a bool. The proxy keeps no state between calls beyond its
 * endpoint settings, so any sequence the server needs among these operations is left to the
 * caller.
 */
namespace CyvoLin.WebServices.DownloadSvc {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using CyvoLin.Components.ClientUtilities.Integration;
    using CyvoLin.Components.Compression;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DownloadSvcSoap", Namespace="http://tempuri.org/")]
    public class DownloadSvc : DRADEREXSoapHttpClientProtocol {
        
        public DownloadSvc() 
        {
            // Sets the local default endpoint. The lowercase file name here matches the one in
            // m_strPartialURL below.
            this.Url = "http://localhost/webservices/v25/UtilityWSvc/downloadsvc.asmx";
            m_strPartialURL = "UtilityWSvc/downloadsvc.asmx";
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SingleTranImport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SingleTranImport(AL3STICommon oSTI) {
            // The AL3STICommon object is written by the XML serializer, so only its publicly
            // serializable fields and properties reach the server.
            object[] results = this.Invoke("SingleTranImport", new object[] {
                        oSTI});
            return ((string)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginSingleTranImport(AL3STICommon oSTI, System.AsyncCallback callback, object asyncState) {
            // Sends the same single object as SingleTranImport. If it is changed between
            // BeginSingleTranImport and the actual send, the request may carry the changed values.
            return this.BeginInvoke("SingleTranImport", new object[] {
                        oSTI}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public string EndSingleTranImport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SingleTranExport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SingleTranExport() {
            // An operation with no parameters still needs an argument array; an empty array
            // matches the zero-parameter signature.
            object[] results = this.Invoke("SingleTranExport", new object[0]);
            // This is an unboxing cast, so a null first element throws instead of being read as
            // false.
            return ((bool)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginSingleTranExport(System.AsyncCallback callback, object asyncState) {
            // Starts the parameterless request and returns at once. The bool result is available
            // only through EndSingleTranExport.
            return this.BeginInvoke("SingleTranExport", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public bool EndSingleTranExport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessTransactions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessTransactions() {
            // Each of the parameterless operations is a separate request. Nothing here links
            // ProcessTransactions to StoreTransactions or enforces a call order.
            object[] results = this.Invoke("ProcessTransactions", new object[0]);
            return ((bool)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginProcessTransactions(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessTransactions", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public bool EndProcessTransactions(System.IAsyncResult asyncResult) {
            // Returns the server's bool, or rethrows the fault if the call failed, so false here
            // means the server itself reported false.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StoreTransactions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StoreTransactions() {
            // Sends an empty argument array, like the other parameterless operations. The result
            // is the server's bool, unboxed from the first response element.
            object[] results = this.Invoke("StoreTransactions", new object[0]);
            return ((bool)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginStoreTransactions(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreTransactions", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public bool EndStoreTransactions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MoveFileData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MoveFileData([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] oBytes, bool bRunStore) {
            object[] results = this.Invoke("MoveFileData", new object[] {
                        oBytes,
                        bRunStore});
            return ((bool)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginMoveFileData(byte[] oBytes, bool bRunStore, System.AsyncCallback callback, object asyncState) {
            // The Begin form has no base64 attribute of its own. The encoding comes from
            // MoveFileData's metadata, reached through this name string, and the byte array is
            // sent whole in one request.
            return this.BeginInvoke("MoveFileData", new object[] {
                        oBytes,
                        bRunStore}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public bool EndMoveFileData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the server's bool. A fault, such as a request rejected for size, surfaces
            // here as an exception instead.
            return ((bool)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StartFTP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StartFTP() {
            // Blocks until the server answers, so any work the server does before replying holds
            // up the calling thread. BeginStartFTP avoids that.
            object[] results = this.Invoke("StartFTP", new object[0]);
            return ((bool)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginStartFTP(System.AsyncCallback callback, object asyncState) {
            // Returns immediately. The callback runs when the response arrives and must call
            // EndStartFTP to read the result or observe a failure.
            return this.BeginInvoke("StartFTP", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public bool EndStartFTP(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ClaimsDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ClaimsDownload() {
            // Like the other parameterless operations, it sends no arguments and returns the first
            // response element as a bool.
            object[] results = this.Invoke("ClaimsDownload", new object[0]);
            return ((bool)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginClaimsDownload(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClaimsDownload", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public bool EndClaimsDownload(System.IAsyncResult asyncResult) {
            // Completes the request started by BeginClaimsDownload and rethrows any error raised
            // while it ran.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
}
