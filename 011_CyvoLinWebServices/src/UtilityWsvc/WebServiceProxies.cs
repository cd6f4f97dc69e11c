/*
 * Typed SOAP client proxies for three ASMX services, LargeDataTransfer, ServiceAgent and
 * ActivityLogSvc, each deriving from DRADEREXSoapHttpClientProtocol. Every web method comes in
 * three forms. The synchronous form packs its arguments into an object array, passes them to
 * Invoke with the operation name, and casts the first element of the returned array to the
 * declared type. A BeginX/EndX pair does the same work asynchronously through BeginInvoke and
 * EndInvoke. Each constructor sets a default localhost Url and a matching relative path in
 * m_strPartialURL, a field held by the base class. All operations carry a Zip CompressionAttribute
 * except GetResultsUncompressed and its asynchronous pair.
 */
namespace CyvoLin.WebServices.UtilityWsvc {
    using System.Xml.Serialization;
    using CyvoLin.Components.Compression;
    using CyvoLin.Components.ClientUtilities;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members. XmlInclude registers
    /// ControlBlock with the XmlSerializer, so that type can be written and read in messages whose
    /// declared types do not name it directly.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.Web.Services.WebServiceBinding(Name = "LargeDataTransferSoap", Namespace = "http://tempuri.org/"), System.Xml.Serialization.XmlInclude(typeof(CyvoLin.Components.LargeDataTransfer.ControlBlock))]
    public class LargeDataTransfer : DRADEREXSoapHttpClientProtocol {
        /// <summary>
        /// Callers may overwrite Url before the first call to point at another server.
        /// m_strPartialURL repeats the service-relative tail of that address, so a change to the
        /// endpoint path belongs in both strings.
        /// </summary>
        public LargeDataTransfer() {
            this.Url = "http://localhost/webservices/v25/utility2wsvc/largedatatransfer.asmx";
            m_strPartialURL = "utility2wsvc/largedatatransfer.asmx";
        }
        /// <summary>
        /// Document/literal wrapped style sends one request element named after the operation, with
        /// one child element per parameter, and expects the reply wrapped the same way.
        /// </summary>
        [CompressionAttribute(CompressionTypes.Zip), System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/SendData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.LargeDataTransfer.ResultControlBlock[] SendData([System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] abyData) {
            // Invoke finds the operation's metadata by this name string, so it must match the
            // method's own name. The array order must follow the parameter order. Because of the
            // XmlElement DataType, the byte array travels as base64 text.
            object[] results = this.Invoke("SendData", new object[] {
                        abyData});
            // Invoke returns the deserialized return value first, followed by any out or ref
            // values. There are none here, so only index 0 is read.
            return ((CyvoLin.Components.LargeDataTransfer.ResultControlBlock[])(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.IAsyncResult BeginSendData(byte[] abyData, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke looks up the metadata of the synchronous SendData, so the SOAP settings
            // declared there also govern this call. The callback runs when the reply arrives, and
            // asyncState comes back through the returned IAsyncResult.
            return this.BeginInvoke("SendData", new object[] {
                        abyData}, callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public CyvoLin.Components.LargeDataTransfer.ResultControlBlock[] EndSendData(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call started by BeginSendData and rethrows any SOAP or
            // transport error raised by it. The IAsyncResult passed in must come from
            // BeginSendData, because the cast below expects a ResultControlBlock array.
            object[] results = this.EndInvoke(asyncResult);
            return ((CyvoLin.Components.LargeDataTransfer.ResultControlBlock[])(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip), System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/RequestData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.LargeDataTransfer.StageRequestResult RequestData(CyvoLin.Components.LargeDataTransfer.StageRequestParam oReqParam) {
            // Sends the StageRequestParam as a single wrapped element. The reply is cast to
            // StageRequestResult, the same type DeleteStagedData returns.
            object[] results = this.Invoke("RequestData", new object[] {
                        oReqParam});
            return ((CyvoLin.Components.LargeDataTransfer.StageRequestResult)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.IAsyncResult BeginRequestData(CyvoLin.Components.LargeDataTransfer.StageRequestParam oReqParam, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of RequestData, taking its SOAP settings from that method and
            // passing the same single argument.
            return this.BeginInvoke("RequestData", new object[] {
                        oReqParam}, callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public CyvoLin.Components.LargeDataTransfer.StageRequestResult EndRequestData(System.IAsyncResult asyncResult) {
            // Pair this only with BeginRequestData, since the cast assumes a StageRequestResult
            // reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((CyvoLin.Components.LargeDataTransfer.StageRequestResult)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip), System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetChunk", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.LargeDataTransfer.RetrieveChunkResult GetChunk(System.Guid gBSId, int iQueueOrder) {
            // gBSId must come before iQueueOrder in the array to line up with the parameter order
            // the serializer uses for the two child elements.
            object[] results = this.Invoke("GetChunk", new object[] {
            gBSId,
            iQueueOrder});
            // The single RetrieveChunkResult reply sits at index 0, as with the other operations.
            return ((CyvoLin.Components.LargeDataTransfer.RetrieveChunkResult)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.IAsyncResult BeginGetChunk(System.Guid gBSId, int iQueueOrder, System.AsyncCallback callback, object asyncState) {
            // The argument order must match GetChunk's parameters, because BeginInvoke serializes
            // by position against that method's metadata.
            return this.BeginInvoke("GetChunk", new object[] {
            gBSId,
            iQueueOrder}, callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public CyvoLin.Components.LargeDataTransfer.RetrieveChunkResult EndGetChunk(System.IAsyncResult asyncResult) {
            // Waits for BeginGetChunk's call and rethrows its failure before the cast to
            // RetrieveChunkResult.
            object[] results = this.EndInvoke(asyncResult);
            return ((CyvoLin.Components.LargeDataTransfer.RetrieveChunkResult)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip), System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/DeleteStagedData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.LargeDataTransfer.StageRequestResult DeleteStagedData(System.Guid gBSId) {
            // Takes only the Guid that GetChunk also accepts as its first argument, and shares the
            // StageRequestResult reply type with RequestData.
            object[] results = this.Invoke("DeleteStagedData", new object[] {
                        gBSId});
            return ((CyvoLin.Components.LargeDataTransfer.StageRequestResult)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.IAsyncResult BeginDeleteStagedData(System.Guid gBSId, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of DeleteStagedData, sending the same single Guid.
            return this.BeginInvoke("DeleteStagedData", new object[] {
                        gBSId}, callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public CyvoLin.Components.LargeDataTransfer.StageRequestResult EndDeleteStagedData(System.IAsyncResult asyncResult) {
            // The IAsyncResult must come from BeginDeleteStagedData; the result is cast the same
            // way as in the synchronous method.
            object[] results = this.EndInvoke(asyncResult);
            return ((CyvoLin.Components.LargeDataTransfer.StageRequestResult)(results[0]));
        }
    }
}

namespace CyvoLin.WebServices.UtilityWsvc {
    using System.Xml.Serialization;
    using CyvoLin.Components.Compression;
    using CyvoLin.Components.ClientUtilities;

    /// <summary>
    /// XmlInclude names the AgentResult array type up front for the serializer. GetResults and
    /// GetResultsUncompressed both return it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.Web.Services.WebServiceBinding(Name = "ServiceAgentSoap", Namespace = "http://tempuri.org/"), System.Xml.Serialization.XmlInclude(typeof(CyvoLin.Components.ClientUtilities.ServiceAgent.AgentResult[]))]
    public class ServiceAgent : DRADEREXSoapHttpClientProtocol {
        public ServiceAgent() {
            // The endpoint path here is utilitywsvc; LargeDataTransfer uses utility2wsvc.
            // m_strPartialURL repeats whichever tail Url carries.
            this.Url = "http://localhost/webservices/v25/utilitywsvc/Serviceagent.asmx";
            m_strPartialURL = "utilitywsvc/Serviceagent.asmx";
        }
        [CompressionAttribute(CompressionTypes.Zip), System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/ExecuteAgent", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExecuteAgent(string agentName, string parameters) {
            // Both arguments are sent as plain strings and the reply is cast to string. Any
            // structure inside parameters or the result is left to the caller and the service.
            object[] results = this.Invoke("ExecuteAgent", new object[] {
                        agentName,
                        parameters});
            return ((string)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.IAsyncResult BeginExecuteAgent(string agentName, string parameters, System.AsyncCallback callback, object asyncState) {
            // Argument order must match ExecuteAgent's agentName, parameters order, because
            // BeginInvoke serializes by position against that method.
            return this.BeginInvoke("ExecuteAgent", new object[] {
                        agentName,
                        parameters}, callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public string EndExecuteAgent(System.IAsyncResult asyncResult) {
            // Returns the same string ExecuteAgent would have returned, after rethrowing any
            // failure from the asynchronous call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip), System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetRequestStatus", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.ClientUtilities.ServiceAgent.RequestStatus GetRequestStatus(string requestId) {
            // The only argument is the requestId string. The reply is cast to the RequestStatus
            // type from ClientUtilities.
            object[] results = this.Invoke("GetRequestStatus", new object[] {
                        requestId});
            return ((CyvoLin.Components.ClientUtilities.ServiceAgent.RequestStatus)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.IAsyncResult BeginGetRequestStatus(string requestId, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of GetRequestStatus, taking its SOAP settings from that method.
            return this.BeginInvoke("GetRequestStatus", new object[] {
                        requestId}, callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public CyvoLin.Components.ClientUtilities.ServiceAgent.RequestStatus EndGetRequestStatus(System.IAsyncResult asyncResult) {
            // Pair only with BeginGetRequestStatus, since the cast expects a RequestStatus reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((CyvoLin.Components.ClientUtilities.ServiceAgent.RequestStatus)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip), System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetResults", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.ClientUtilities.ServiceAgent.AgentResult[] GetResults(string requestId) {
            // Returns the whole AgentResult array in one reply, keyed by the same kind of
            // requestId string that GetRequestStatus takes.
            object[] results = this.Invoke("GetResults", new object[] {
                        requestId});
            return ((CyvoLin.Components.ClientUtilities.ServiceAgent.AgentResult[])(results[0]));
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.IAsyncResult BeginGetResults(string requestId, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of GetResults, sharing its SOAP settings and its Zip attribute.
            return this.BeginInvoke("GetResults", new object[] {
                        requestId}, callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.Zip)]
        public CyvoLin.Components.ClientUtilities.ServiceAgent.AgentResult[] EndGetResults(System.IAsyncResult asyncResult) {
            // Waits for BeginGetResults and casts the reply to the AgentResult array, rethrowing
            // any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((CyvoLin.Components.ClientUtilities.ServiceAgent.AgentResult[])(results[0]));
        }
        /// <summary>
        /// Same parameter and return type as GetResults, but this method and its Begin/End pair
        /// carry no CompressionAttribute. This gives a second operation, keyed by the same
        /// requestId string, that is declared without the Zip setting.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetResultsUncompressed", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.ClientUtilities.ServiceAgent.AgentResult[] GetResultsUncompressed(string requestId) {
            object[] results = this.Invoke("GetResultsUncompressed", new object[] {
                        requestId});
            return ((CyvoLin.Components.ClientUtilities.ServiceAgent.AgentResult[])(results[0]));
        }
        /// <summary>
        /// BeginInvoke takes its SOAP settings from GetResultsUncompressed, which has no
        /// CompressionAttribute either.
        /// </summary>
        public System.IAsyncResult BeginGetResultsUncompressed(string requestId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetResultsUncompressed", new object[] {
                        requestId}, callback, asyncState);
        }
        /// <summary>
        /// Casts exactly as EndGetResults does. Only the operation name carried in the IAsyncResult
        /// differs.
        /// </summary>
        public CyvoLin.Components.ClientUtilities.ServiceAgent.AgentResult[] EndGetResultsUncompressed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CyvoLin.Components.ClientUtilities.ServiceAgent.AgentResult[])(results[0]));
        }
    }
}

namespace CyvoLin.WebServices.ActivityLogSvc {
    using CyvoLin.Components.Compression;
    using CyvoLin.Components.ClientUtilities;

    /// <summary>
    /// Unlike the other two proxies, this class registers no extra types with XmlInclude, and it
    /// lives in the ActivityLogSvc namespace rather than UtilityWsvc.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.ComponentModel.DesignerCategory("code"), System.Web.Services.WebServiceBinding(Name = "ActivityLogSvcSoap", Namespace = "http://tempuri.org/")]
    public class ActivityLogSvc : DRADEREXSoapHttpClientProtocol {
        /// <summary>
        /// This path is written UtilityWSvc in mixed case, and m_strPartialURL keeps that same
        /// casing.
        /// </summary>
        public ActivityLogSvc() {
            this.Url = "http://localhost/webservices/v25/UtilityWSvc/activitylogsvc.asmx";
            m_strPartialURL = "UtilityWSvc/activitylogsvc.asmx";
        }
        [CompressionAttribute(CompressionTypes.Zip), System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/LogFormLetterActivity", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid LogFormLetterActivity(CyvoLin.Components.ClientUtilities.FormLetterActivity oFLA) {
            // The reply is unboxed to System.Guid, a value type, so results[0] must hold a Guid
            // for the cast to succeed.
            object[] results = this.Invoke("LogFormLetterActivity", new object[] {
                        oFLA});
            return ((System.Guid)(results[0]));
        }
        
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.IAsyncResult BeginLogFormLetterActivity(CyvoLin.Components.ClientUtilities.FormLetterActivity oFLA, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of LogFormLetterActivity, sending the same FormLetterActivity
            // object.
            return this.BeginInvoke("LogFormLetterActivity", new object[] {
                        oFLA}, callback, asyncState);
        }
        
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.Guid EndLogFormLetterActivity(System.IAsyncResult asyncResult) {
            // Waits for BeginLogFormLetterActivity and unboxes the reply to a Guid, as the
            // synchronous method does.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        [CompressionAttribute(CompressionTypes.Zip), System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetTargetListAndLogActivity", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetTargetListAndLogActivity(CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oAbsLoadParms, System.Guid gImageId, string strHeader, string strDocName, bool bSummaryOnly, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtClientTime, string strDescription) {
            // Seven arguments go out as seven child elements in declared order, including the bool
            // flag and the WSDateTime client time. Adding or reordering a parameter means changing
            // this array, the method signature, and the asynchronous pair together.
            object[] results = this.Invoke("GetTargetListAndLogActivity", new object[] {
                        oAbsLoadParms,
                        gImageId,
                        strHeader,
                        strDocName,
                        bSummaryOnly,
                        dtClientTime,
                        strDescription});
            // The reply is cast to a DataSet, which the XmlSerializer rebuilds from the response
            // element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.IAsyncResult BeginGetTargetListAndLogActivity(CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oAbsLoadParms, System.Guid gImageId, string strHeader, string strDocName, bool bSummaryOnly, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtClientTime, string strDescription, System.AsyncCallback callback, object asyncState) {
            // The array must list the same seven values in the same order as
            // GetTargetListAndLogActivity, because BeginInvoke serializes by position against that
            // method's metadata.
            return this.BeginInvoke("GetTargetListAndLogActivity", new object[] {
                        oAbsLoadParms,
                        gImageId,
                        strHeader,
                        strDocName,
                        bSummaryOnly,
                        dtClientTime,
                        strDescription}, callback, asyncState);
        }
        
        [CompressionAttribute(CompressionTypes.Zip)]
        public System.Data.DataSet EndGetTargetListAndLogActivity(System.IAsyncResult asyncResult) {
            // Waits for BeginGetTargetListAndLogActivity, rethrows any error from it, then casts
            // index 0 to the returned DataSet.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
