/*
 * Client-side proxy that sends invoice posting and voiding requests to an accounting web service
 * over SOAP and returns each reply as an AcctResults. Every operation comes in three forms. A
 * blocking call packs its arguments into an object array and passes them, with the operation's
 * name, to the inherited Invoke. A Begin form starts the same request and returns an IAsyncResult.
 * An End form takes that IAsyncResult back and unpacks the reply. The constructor sets the
 * endpoint fields, and this file sets no other state.
 */
namespace CyvoLin.WebServices.InvoicePostingSvc {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using CyvoLin.Components.Compression;
    using CyvoLin.Components.Acct;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InvoicePostingSvcSoap", Namespace="http://tempuri.org/")]
    public class InvoicePostingSvc : DRADEREXSoapHttpClientProtocol {
        
        /// <remarks/>
        public InvoicePostingSvc() {
            // Default endpoint is on localhost under a versioned web-service root. A caller aiming
            // at another host has to overwrite Url before the first call, because each request
            // goes to whatever Url holds when it is sent.
            this.Url = "http://localhost/webservices/v25/AccountingWSvc/invoicepostingsvc.asmx";
            // Holds only the path after that root, and it matches the tail of the default Url
            // above, including the lower-case file name. If the service path changes, change both
            // values together.
            m_strPartialURL = "AccountingWSvc/invoicepostingsvc.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Post", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults Post(System.Guid guidCustId, System.Guid guidPolId, System.Guid guidBHId, System.Guid guidGrpId, string strPostDate, int iSource, int iBillDaysInAdvOverride) {
            // Values are matched to the method's parameters by position, so this array has to list
            // them one-for-one in the same order as Post's parameter list. Under the Wrapped,
            // Literal binding, each parameter name becomes an element name in the request, so
            // renaming a parameter changes what goes over the wire.
            object[] results = this.Invoke("Post", new object[] {
                        guidCustId,
                        guidPolId,
                        guidBHId,
                        guidGrpId,
                        strPostDate,
                        iSource,
                        iBillDaysInAdvOverride});
            // Slot 0 of the returned array carries the operation's return value. The cast throws
            // InvalidCastException if that slot holds anything other than an AcctResults.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginPost(System.Guid guidCustId, System.Guid guidPolId, System.Guid guidBHId, System.Guid guidGrpId, string strPostDate, int iSource, int iBillDaysInAdvOverride, System.AsyncCallback callback, object asyncState) {
            // Passes the same operation name and argument order as Post, so it issues the
            // identical request without blocking. When the reply arrives, callback runs, and
            // asyncState comes back through the returned IAsyncResult.
            return this.BeginInvoke("Post", new object[] {
                        guidCustId,
                        guidPolId,
                        guidBHId,
                        guidGrpId,
                        strPostDate,
                        iSource,
                        iBillDaysInAdvOverride}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndPost(System.IAsyncResult asyncResult) {
            // asyncResult must be the value that BeginPost returned. A SOAP fault or transport
            // failure during the call surfaces here rather than in BeginPost.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostGlobalChange", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults PostGlobalChange(string strPostDate) {
            // The whole request is just the posting date. Unlike Post, it carries no Guid
            // identifiers to narrow the call.
            object[] results = this.Invoke("PostGlobalChange", new object[] {
                        strPostDate});
            // Unpacks the reply the same way Post does, from slot 0.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginPostGlobalChange(string strPostDate, System.AsyncCallback callback, object asyncState) {
            // The single-element array still has to match PostGlobalChange's one parameter.
            return this.BeginInvoke("PostGlobalChange", new object[] {
                        strPostDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndPostGlobalChange(System.IAsyncResult asyncResult) {
            // Pass only the IAsyncResult from BeginPostGlobalChange. A result from a different
            // Begin call does not belong to this operation.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Void", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults Void(System.Guid guidBHId, System.Guid guidInvId, bool bVoidAllInst, string strVoidDate, string strVoidReason, string strClearPolTPReconciled) {
            // Only bVoidAllInst is typed as bool. strClearPolTPReconciled travels as a string, so
            // this code does not limit which text values it may carry.
            object[] results = this.Invoke("Void", new object[] {
                        guidBHId,
                        guidInvId,
                        bVoidAllInst,
                        strVoidDate,
                        strVoidReason,
                        strClearPolTPReconciled});
            // Same slot-0 unpacking as the other blocking calls.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginVoid(System.Guid guidBHId, System.Guid guidInvId, bool bVoidAllInst, string strVoidDate, string strVoidReason, string strClearPolTPReconciled, System.AsyncCallback callback, object asyncState) {
            // Argument order has to stay identical to Void's so that both forms send the same
            // request.
            return this.BeginInvoke("Void", new object[] {
                        guidBHId,
                        guidInvId,
                        bVoidAllInst,
                        strVoidDate,
                        strVoidReason,
                        strClearPolTPReconciled}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndVoid(System.IAsyncResult asyncResult) {
            // Completes a BeginVoid call. Errors from the remote call are raised here.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VoidDBE", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults VoidDBE(System.Guid guidDBEHId, string strStmtStatus, string strVoidDate, string strVoidReason, string strWorkstationId, string strWorkstationName) {
            // Names its target with a single Guid instead of Void's two, and adds a statement
            // status string and workstation id and name strings. This code passes all of them
            // through unchanged.
            object[] results = this.Invoke("VoidDBE", new object[] {
                        guidDBEHId,
                        strStmtStatus,
                        strVoidDate,
                        strVoidReason,
                        strWorkstationId,
                        strWorkstationName});
            // Slot 0 holds the AcctResults reply.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginVoidDBE(System.Guid guidDBEHId, string strStmtStatus, string strVoidDate, string strVoidReason, string strWorkstationId, string strWorkstationName, System.AsyncCallback callback, object asyncState) {
            // Mirrors VoidDBE's array exactly, with callback and asyncState added after it.
            return this.BeginInvoke("VoidDBE", new object[] {
                        guidDBEHId,
                        strStmtStatus,
                        strVoidDate,
                        strVoidReason,
                        strWorkstationId,
                        strWorkstationName}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndVoidDBE(System.IAsyncResult asyncResult) {
            // Pair this only with BeginVoidDBE.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VoidDBS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults VoidDBS(System.Guid guidDBSHId, string strStmtStatus, string strVoidDate, string strVoidReason, string strClearPolTPReconciled, string strWorkstationId, string strWorkstationName) {
            // Same shape as VoidDBE, with strClearPolTPReconciled inserted as the fifth value.
            // Because values are positional, that insertion moves the workstation id and name one
            // slot later than in VoidDBE: sixth and seventh instead of fifth and sixth.
            object[] results = this.Invoke("VoidDBS", new object[] {
                        guidDBSHId,
                        strStmtStatus,
                        strVoidDate,
                        strVoidReason,
                        strClearPolTPReconciled,
                        strWorkstationId,
                        strWorkstationName});
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginVoidDBS(System.Guid guidDBSHId, string strStmtStatus, string strVoidDate, string strVoidReason, string strClearPolTPReconciled, string strWorkstationId, string strWorkstationName, System.AsyncCallback callback, object asyncState) {
            // Keeps the seven values in VoidDBS's order, including the inserted fifth value.
            return this.BeginInvoke("VoidDBS", new object[] {
                        guidDBSHId,
                        strStmtStatus,
                        strVoidDate,
                        strVoidReason,
                        strClearPolTPReconciled,
                        strWorkstationId,
                        strWorkstationName}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndVoidDBS(System.IAsyncResult asyncResult) {
            // Completes BeginVoidDBS. Faults surface here.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot 0 just like the synchronous VoidDBS.
            return ((AcctResults)(results[0]));
        }
    }
}
