/*
 * Wraps a remote SOAP service whose operations check records out and in, query a record's
 * check-out state and unlock check-outs singly, by workstation or all at once. Each public method
 * packs its arguments into an object array in the order the service expects, then passes that
 * array and the operation name to the inherited Invoke, BeginInvoke or EndInvoke. Only the
 * synchronous methods carry a SoapDocumentMethod attribute with the action and namespaces; each
 * Begin/End pair reaches the same operation through the name string alone. Every method,
 * synchronous or asynchronous, is tagged with the Binary_GZip compression type. All calls go to
 * the endpoint that the constructor sets.
 */
namespace CyvoLin.WebServices.CheckInOutSvc {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Proxy class bound to the CheckInOutSvcSoap binding; request building and transport come from
    /// DRADEREXSoapHttpClientProtocol, and this class only maps typed arguments to and from object
    /// arrays.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CheckInOutSvcSoap", Namespace="http://tempuri.org/")]
    public class CheckInOutSvc : DRADEREXSoapHttpClientProtocol
    {
        /// <summary>
        /// Fills in the default endpoint, so a new instance can be used at once; callers who target
        /// another server assign Url after construction.
        /// </summary>
        public CheckInOutSvc()
        {
            this.Url = "http://localhost/Webservices/v25/UtilityWSvc/CheckInOutSvc.asmx";
            // This relative path is the same as the tail of Url above; if the service moves,
            // change both together so they stay consistent.
            m_strPartialURL = "UtilityWSvc/CheckInOutSvc.asmx";
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckOut", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public CyvoLin.Components.Global.CheckOutState CheckOut(string strRecId, string strDescription, CyvoLin.Components.Global.CheckOutType eCkOutType, string strWorkstationId, string strWorkstationName, out string strCkOutId, out string strMessage) {
            // The array order must match the service's parameter order exactly, because the values
            // are sent by position: RecId, Description, CheckOutType, WorkstationId,
            // WorkstationName.
            object[] results = this.Invoke("CheckOut", new object[] {
                        strRecId,
                        strDescription,
                        eCkOutType,
                        strWorkstationId,
                        strWorkstationName});
            // Invoke returns the return value at index 0 and the out parameters after it, so
            // {state, "id", "msg"} yields strCkOutId = "id" and strMessage = "msg". A result of
            // the wrong type makes these casts throw InvalidCastException.
            strCkOutId = ((string)(results[1]));
            strMessage = ((string)(results[2]));
            return ((CyvoLin.Components.Global.CheckOutState)(results[0]));
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public System.IAsyncResult BeginCheckOut(string strRecId, string strDescription, CyvoLin.Components.Global.CheckOutType eCkOutType, string strWorkstationId, string strWorkstationName, System.AsyncCallback callback, object asyncState) {
            // Returns at once with a handle; no out values exist yet, and they can only be read by
            // passing this handle to EndCheckOut.
            return this.BeginInvoke("CheckOut", new object[] {
                        strRecId,
                        strDescription,
                        eCkOutType,
                        strWorkstationId,
                        strWorkstationName}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public CyvoLin.Components.Global.CheckOutState EndCheckOut(System.IAsyncResult asyncResult, out string strCkOutId, out string strMessage) {
            // Needs the IAsyncResult from the matching BeginCheckOut call; the result array has
            // the same layout as in CheckOut, so the indexes here must change together with those.
            object[] results = this.EndInvoke(asyncResult);
            strCkOutId = ((string)(results[1]));
            strMessage = ((string)(results[2]));
            return ((CyvoLin.Components.Global.CheckOutState)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void CheckIn(string[] astrCkOutId) {
            // The whole string array travels as one parameter, so it is wrapped inside the object
            // array rather than passed as the argument list itself.
            this.Invoke("CheckIn", new object[] {
                        astrCkOutId});
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public System.IAsyncResult BeginCheckIn(string[] astrCkOutId, System.AsyncCallback callback, object asyncState) {
            // Wraps the id array the same way as CheckIn, so the asynchronous call sends the same
            // request shape.
            return this.BeginInvoke("CheckIn", new object[] {
                        astrCkOutId}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void EndCheckIn(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckInByWorkstation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void CheckInByWorkstation(string strWorkstationId) {
            // Sends only the workstation id and expects no return value; any failure reported by
            // the service surfaces as an exception from Invoke.
            this.Invoke("CheckInByWorkstation", new object[] {
                        strWorkstationId});
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public System.IAsyncResult BeginCheckInByWorkstation(string strWorkstationId, System.AsyncCallback callback, object asyncState) {
            // Starts the same operation as CheckInByWorkstation without blocking; pair it with
            // EndCheckInByWorkstation to finish the call.
            return this.BeginInvoke("CheckInByWorkstation", new object[] {
                        strWorkstationId}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void EndCheckInByWorkstation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Inquiry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public CyvoLin.Components.Global.CheckOutState Inquiry(string strRecId, CyvoLin.Components.Global.CheckOutType eCkOutType, string strWorkstationId, out string strMessage) {
            // Unlike CheckOut, this request sends no description or workstation name, only the
            // record id, type and workstation id, in that order.
            object[] results = this.Invoke("Inquiry", new object[] {
                        strRecId,
                        eCkOutType,
                        strWorkstationId});
            // Inquiry has a single out value, so the message sits at index 1 here, whereas
            // CheckOut's message is at index 2.
            strMessage = ((string)(results[1]));
            return ((CyvoLin.Components.Global.CheckOutState)(results[0]));
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public System.IAsyncResult BeginInquiry(string strRecId, CyvoLin.Components.Global.CheckOutType eCkOutType, string strWorkstationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Inquiry", new object[] {
                        strRecId,
                        eCkOutType,
                        strWorkstationId}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public CyvoLin.Components.Global.CheckOutState EndInquiry(System.IAsyncResult asyncResult, out string strMessage) {
            // The index layout mirrors Inquiry: state at 0 and message at 1.
            object[] results = this.EndInvoke(asyncResult);
            strMessage = ((string)(results[1]));
            return ((CyvoLin.Components.Global.CheckOutState)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Unlock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void Unlock(string strCkOutId) {
            // Takes a single check-out id, whereas CheckIn takes an array of ids.
            this.Invoke("Unlock", new object[] {
                        strCkOutId});
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public System.IAsyncResult BeginUnlock(string strCkOutId, System.AsyncCallback callback, object asyncState) {
            // Begins the Unlock request and returns a handle for EndUnlock.
            return this.BeginInvoke("Unlock", new object[] {
                        strCkOutId}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void EndUnlock(System.IAsyncResult asyncResult) {
            // Returns nothing, but calling it is still how the asynchronous Unlock call is
            // completed.
            this.EndInvoke(asyncResult);
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnlockAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void UnlockAll() {
            // An empty array, not null, stands for an operation with no parameters.
            this.Invoke("UnlockAll", new object[0]);
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public System.IAsyncResult BeginUnlockAll(System.AsyncCallback callback, object asyncState) {
            // Uses the same empty argument array as UnlockAll so that both send an identical
            // request.
            return this.BeginInvoke("UnlockAll", new object[0], callback, asyncState);
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void EndUnlockAll(System.IAsyncResult asyncResult) {
            // Completes the call started by BeginUnlockAll; there is no result to read.
            this.EndInvoke(asyncResult);
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnlockByWorkstation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void UnlockByWorkstation(string strWorkstationId) {
            // Sends the workstation id as the only parameter, in the same shape as
            // CheckInByWorkstation but to the UnlockByWorkstation operation.
            this.Invoke("UnlockByWorkstation", new object[] {
                        strWorkstationId});
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public System.IAsyncResult BeginUnlockByWorkstation(string strWorkstationId, System.AsyncCallback callback, object asyncState) {
            // The operation name string must match the synchronous method's name exactly, since
            // this method has no SoapDocumentMethod attribute of its own.
            return this.BeginInvoke("UnlockByWorkstation", new object[] {
                        strWorkstationId}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.Binary_GZip)]
        public void EndUnlockByWorkstation(System.IAsyncResult asyncResult) {
            // Completes the asynchronous call; the call's handle must come from
            // BeginUnlockByWorkstation on this instance.
            this.EndInvoke(asyncResult);
        }
    }
}
