/*
 * Wraps a remote update service used for site database sync, reporting sync outcomes, recording
 * product version changes, listing available updates, downloading files in chunks and posting
 * usage counts. Each operation has a blocking form and a Begin/End pair. All forms read one
 * positional results array: the return value at index 0, then the out values in the order they are
 * declared. Every operation except GetFileChunk carries the GZip compression attribute.
 */
namespace CyvoLin.WebServices.DRADEREXUpdate {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using CyvoLin.Components.ClientUtilities;
    using CyvoLin.Components.DRADEREXUpdate.ClientUtilities;
    
    
    /// <summary>
    /// Client proxy for the DRADEREX update service; every call goes through
    /// SoapHttpClientProtocol.Invoke, so parameter names, order and SOAP action strings must match
    /// the server's contract exactly.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DRADEREXUpdateSoap", Namespace="http://tempuri.org/")]
    public class DRADEREXUpdate : DRADEREXAuthSoapHttpClientProtocol {
        
        /// <summary>
        /// These set the default endpoint and the inherited relative path that calls are made
        /// against.
        /// </summary>
        public DRADEREXUpdate() {
            this.Url = "http://localhost/webservices/v25/amsupdatewsvc/amsupdate.asmx";
            m_strPartialURL = "DRADEREXUpdateWSvc/DRADEREXUpdate.asmx";
        }
        
        /// <summary>
        /// Sends the local SiteDBSyncData together with the customer Guid and a sync date. The
        /// server answers with a MethodResult, an int code and its own SiteDBSyncData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SyncSiteDB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public MethodResult SyncSiteDB(System.Guid gDRADEREXCustId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtSyncDate, CyvoLin.Components.DRADEREXUpdate.ClientUtilities.SiteDBSyncData oLocalData, out int iResultCode, out CyvoLin.Components.DRADEREXUpdate.ClientUtilities.SiteDBSyncData oDCData) {
            // The argument order must match the parameter order. Swapping dtSyncDate and
            // oLocalData would serialize each value under the wrong element.
            object[] results = this.Invoke("SyncSiteDB", new object[] {
                        gDRADEREXCustId,
                        dtSyncDate,
                        oLocalData});
            // iResultCode comes from slot 1 and oDCData from slot 2, following the order in which
            // the out parameters are declared. The return value is read last in code, but it sits
            // at slot 0.
            iResultCode = ((int)(results[1]));
            oDCData = ((CyvoLin.Components.DRADEREXUpdate.ClientUtilities.SiteDBSyncData)(results[2]));
            return ((MethodResult)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginSyncSiteDB(System.Guid gDRADEREXCustId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtSyncDate, CyvoLin.Components.DRADEREXUpdate.ClientUtilities.SiteDBSyncData oLocalData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SyncSiteDB", new object[] {
                        gDRADEREXCustId,
                        dtSyncDate,
                        oLocalData}, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult from BeginSyncSiteDB. Its unpacking mirrors the
        /// blocking form slot for slot.
        /// </summary>
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public MethodResult EndSyncSiteDB(System.IAsyncResult asyncResult, out int iResultCode, out CyvoLin.Components.DRADEREXUpdate.ClientUtilities.SiteDBSyncData oDCData) {
            object[] results = this.EndInvoke(asyncResult);
            iResultCode = ((int)(results[1]));
            oDCData = ((CyvoLin.Components.DRADEREXUpdate.ClientUtilities.SiteDBSyncData)(results[2]));
            return ((MethodResult)(results[0]));
        }
        
        /// <summary>
        /// Reports the outcome of a sync identified by customer Guid and sync date. It sends an int
        /// result and a message and has no out values, so only results[0] is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostSyncResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public MethodResult PostSyncResult(System.Guid gDRADEREXCustId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtSyncDate, int iResult, string strMessage) {
            object[] results = this.Invoke("PostSyncResult", new object[] {
                        gDRADEREXCustId,
                        dtSyncDate,
                        iResult,
                        strMessage});
            return ((MethodResult)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginPostSyncResult(System.Guid gDRADEREXCustId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtSyncDate, int iResult, string strMessage, System.AsyncCallback callback, object asyncState) {
            // All four inputs travel boxed in one array. iResult is sent as an int, so the
            // server's parameter must accept that type.
            return this.BeginInvoke("PostSyncResult", new object[] {
                        gDRADEREXCustId,
                        dtSyncDate,
                        iResult,
                        strMessage}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public MethodResult EndPostSyncResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MethodResult)(results[0]));
        }
        
        /// <summary>
        /// Sends an agency number, a product id and the old and new version strings. Only the
        /// MethodResult at results[0] comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProductVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public MethodResult UpdateProductVersion(string strAgencyNo, string strDRADEREXProdId, string strDRADEREXProdVersionOld, string strDRADEREXProdVersionNew) {
            object[] results = this.Invoke("UpdateProductVersion", new object[] {
                        strAgencyNo,
                        strDRADEREXProdId,
                        strDRADEREXProdVersionOld,
                        strDRADEREXProdVersionNew});
            return ((MethodResult)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginUpdateProductVersion(string strAgencyNo, string strDRADEREXProdId, string strDRADEREXProdVersionOld, string strDRADEREXProdVersionNew, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateProductVersion", new object[] {
                        strAgencyNo,
                        strDRADEREXProdId,
                        strDRADEREXProdVersionOld,
                        strDRADEREXProdVersionNew}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public MethodResult EndUpdateProductVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MethodResult)(results[0]));
        }
        
        /// <summary>
        /// The product list is sent as an XmlNode, which the serializer writes as literal XML
        /// inside the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpdateListForProducts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public MethodResult GetUpdateListForProducts(string strDRADEREXCustId, System.Xml.XmlNode xmldocProductList, out System.Data.DataSet dsUpdateList, out int iResultCode) {
            object[] results = this.Invoke("GetUpdateListForProducts", new object[] {
                        strDRADEREXCustId,
                        xmldocProductList});
            // Here the DataSet is at slot 1 and the int at slot 2, because dsUpdateList is
            // declared before iResultCode. SyncSiteDB uses the reverse order, so copying unpacking
            // code between methods needs care.
            dsUpdateList = ((System.Data.DataSet)(results[1]));
            iResultCode = ((int)(results[2]));
            return ((MethodResult)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginGetUpdateListForProducts(string strDRADEREXCustId, System.Xml.XmlNode xmldocProductList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdateListForProducts", new object[] {
                        strDRADEREXCustId,
                        xmldocProductList}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public MethodResult EndGetUpdateListForProducts(System.IAsyncResult asyncResult, out System.Data.DataSet dsUpdateList, out int iResultCode) {
            object[] results = this.EndInvoke(asyncResult);
            dsUpdateList = ((System.Data.DataSet)(results[1]));
            iResultCode = ((int)(results[2]));
            return ((MethodResult)(results[0]));
        }
        /// <summary>
        /// This is the only operation in the class without the compression attribute. The
        /// XmlElement attribute on byteArray makes the response element be read as base64Binary
        /// into a byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFileChunk", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MethodResult GetFileChunk(string strFileName, int iChunk, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] byteArray, out int iChunksLeft, out int iBytesRead) {
            object[] results = this.Invoke("GetFileChunk", new object[] {
                        strFileName,
                        iChunk});
            // The out values come in declaration order: the chunk bytes at slot 1, iChunksLeft at
            // slot 2 and iBytesRead at slot 3. The code does not compare iBytesRead with the array
            // length.
            byteArray = ((byte[])(results[1]));
            iChunksLeft = ((int)(results[2]));
            iBytesRead = ((int)(results[3]));
            return ((MethodResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFileChunk(string strFileName, int iChunk, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileChunk", new object[] {
                        strFileName,
                        iChunk}, callback, asyncState);
        }

        /// <summary>
        /// Unpacks exactly like GetFileChunk, so both methods must change together if the response
        /// shape changes.
        /// </summary>
        public MethodResult EndGetFileChunk(System.IAsyncResult asyncResult, out byte[] byteArray, out int iChunksLeft, out int iBytesRead) {
            object[] results = this.EndInvoke(asyncResult);
            byteArray = ((byte[])(results[1]));
            iChunksLeft = ((int)(results[2]));
            iBytesRead = ((int)(results[3]));
            return ((MethodResult)(results[0]));
        }
        
        /// <summary>
        /// The operation returns void and has no out values, so the results array from Invoke is
        /// discarded. Errors still surface as exceptions thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostMappointData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public void PostMappointData(string strCustId, string strAgencyNo, string strEmpCode, int iUnitsUsed, short sCategory) {
            // sCategory is boxed as a short, so it is serialized as a short element and not as an
            // int.
            this.Invoke("PostMappointData", new object[] {
                        strCustId,
                        strAgencyNo,
                        strEmpCode,
                        iUnitsUsed,
                        sCategory});
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginPostMappointData(string strCustId, string strAgencyNo, string strEmpCode, int iUnitsUsed, short sCategory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostMappointData", new object[] {
                        strCustId,
                        strAgencyNo,
                        strEmpCode,
                        iUnitsUsed,
                        sCategory}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is called only to wait for completion and to surface any error. There is
        /// nothing to unpack.
        /// </summary>
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public void EndPostMappointData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
