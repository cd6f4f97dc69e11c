/*
 * Client-side SOAP proxy: every public method packs its arguments into an object array and hands
 * it to the inherited Invoke, BeginInvoke or EndInvoke, then casts slot zero of the reply back to
 * the declared return type. Each remote operation comes as a set of three: a blocking call and a
 * Begin/End pair in the IAsyncResult pattern, where each End method must receive the IAsyncResult
 * that its own Begin method returned. Overloads that share a C# name (AddNewForms, CreateActivity,
 * GenerateForms) are told apart on the wire by a WebMethod MessageName, and that MessageName, not
 * the C# name, is the string handed to Invoke. The constructor sets the only state this class
 * touches, the endpoint address and a partial path, and everything else lives in the inherited
 * protocol base.
 */
namespace CyvoLin.WebServices.ACFMapperSvc {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ACFMapperSvcSoap", Namespace="http://tempuri.org/")]
    public class ACFMapperSvc : DRADEREXSoapHttpClientProtocol {
        /// <summary>
        /// Sets only where requests go. The SOAP binding name and namespace come from the class
        /// attributes, and the debugger steps over these members because of the DebuggerStepThrough
        /// attribute on the class.
        /// </summary>
        public ACFMapperSvc() {
            // The default endpoint is a local-machine address with a versioned path segment. A
            // caller that needs another server can assign Url after construction.
            this.Url = "http://localhost/webservices/v25/acfmapperwsvc/acfmappersvc.asmx";
            // Holds the tail of the Url above, from the service folder onward, in a field declared
            // in the base class. If the path changes, keep both strings in step, because as
            // written this value is exactly the end of Url.
            this.m_strPartialURL = "acfmapperwsvc/acfmappersvc.asmx";
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CompileForms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CompileForms(CyvoLin.Components.ClientUtilities.ELF.ElfTypedId[] aoElfIds) {
            // Invoke finds this method by the name string and reads its SOAP attributes. It
            // serializes the array elements in order as child elements of the wrapped request,
            // named after the C# parameters, then blocks until the reply is parsed. A server fault
            // surfaces as a SoapException. The string must match the method name and the array
            // must follow the parameter order, so renaming or reordering either one breaks the
            // call.
            object[] results = this.Invoke("CompileForms", new object[] {
                        aoElfIds});
            // Slot zero of the reply array holds the deserialized return value. A string cast
            // passes a null through unchanged, so an absent result reaches the caller as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCompileForms(CyvoLin.Components.ClientUtilities.ELF.ElfTypedId[] aoElfIds, System.AsyncCallback callback, object asyncState) {
            // Starts the same CompileForms request without blocking. The callback, if not null,
            // runs when the request finishes, and asyncState comes back through the result's
            // AsyncState. This method has no SOAP attribute, so BeginInvoke finds the message
            // shape through the name string, which must match the blocking method.
            return this.BeginInvoke("CompileForms", new object[] {
                        aoElfIds}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public string EndCompileForms(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request begun by BeginCompileForms has not finished, then
            // rethrows any fault or transport error from it. Call it once for each Begin, passing
            // that Begin's IAsyncResult.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same slot and cast as the blocking CompileForms, so both paths give the
            // caller identical values.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LogElfCheckpoint", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LogElfCheckpoint(CyvoLin.Components.ClientUtilities.Checkpoint.CheckpointParams oParams, CyvoLin.Components.ClientUtilities.ELF.ElfTypedId[] aoElfIds, bool bMarkFormsAsArchived) {
            // Three values go out in declaration order: the checkpoint parameters, the identifier
            // array and the archive flag. The proxy checks none of them for null or emptiness.
            object[] results = this.Invoke("LogElfCheckpoint", new object[] {
                        oParams,
                        aoElfIds,
                        bMarkFormsAsArchived});
            // The reply is unboxed to bool. If slot zero were null, this cast would throw
            // NullReferenceException rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginLogElfCheckpoint(CyvoLin.Components.ClientUtilities.Checkpoint.CheckpointParams oParams, CyvoLin.Components.ClientUtilities.ELF.ElfTypedId[] aoElfIds, bool bMarkFormsAsArchived, System.AsyncCallback callback, object asyncState) {
            // Asynchronous twin of LogElfCheckpoint. The array carries the same three values in
            // the same order. The callback and asyncState stay outside it because they belong to
            // the async call, not to the SOAP message.
            return this.BeginInvoke("LogElfCheckpoint", new object[] {
                        oParams,
                        aoElfIds,
                        bMarkFormsAsArchived}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public bool EndLogElfCheckpoint(System.IAsyncResult asyncResult) {
            // Blocks until the checkpoint request completes. A failure of that request is rethrown
            // here, not at the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the reply exactly as the blocking version does, with the same behaviour if
            // the slot is null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BinderAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult BinderAction(CyvoLin.Components.ClientUtilities.ELF.ElfEPIActionParams oActionParams) {
            // BinderAction and EPIAction take the same parameter type and return the same type.
            // The name string alone decides which server operation runs, so a body copied between
            // them without changing the string would call the wrong one.
            object[] results = this.Invoke("BinderAction", new object[] {
                        oActionParams});
            // The reply is deserialized into the mapping result type and cast. A null result stays
            // null.
            return ((CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginBinderAction(CyvoLin.Components.ClientUtilities.ELF.ElfEPIActionParams oActionParams, System.AsyncCallback callback, object asyncState) {
            // Begins BinderAction. The returned IAsyncResult is the only handle for collecting the
            // outcome through EndBinderAction.
            return this.BeginInvoke("BinderAction", new object[] {
                        oActionParams}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult EndBinderAction(System.IAsyncResult asyncResult) {
            // Completes the call started by BeginBinderAction, waiting if needed and rethrowing
            // any error the request hit.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to the mapping result type, matching the blocking call.
            return ((CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult)(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CertAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult CertAction(CyvoLin.Components.ClientUtilities.ELF.ElfCertActionParams oActionParams) {
            // CertAction takes certificate action parameters instead of the EPI action parameters
            // used by BinderAction and EPIAction, yet returns the same mapping result type.
            object[] results = this.Invoke("CertAction", new object[] {
                        oActionParams});
            // Same cast as the other action methods. Callers handle all three replies as one type.
            return ((CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCertAction(CyvoLin.Components.ClientUtilities.ELF.ElfCertActionParams oActionParams, System.AsyncCallback callback, object asyncState) {
            // Async start of CertAction. Pass the IAsyncResult it returns to EndCertAction.
            return this.BeginInvoke("CertAction", new object[] {
                        oActionParams}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult EndCertAction(System.IAsyncResult asyncResult) {
            // Waits for the certificate action to finish and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to the mapping result, as the blocking CertAction does.
            return ((CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult)(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EPIAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult EPIAction(CyvoLin.Components.ClientUtilities.ELF.ElfEPIActionParams oActionParams) {
            // Same argument and reply types as BinderAction; only the operation name differs. The
            // string here is what reaches the EPIAction operation.
            object[] results = this.Invoke("EPIAction", new object[] {
                        oActionParams});
            // Returns the deserialized mapping result; null passes through.
            return ((CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginEPIAction(CyvoLin.Components.ClientUtilities.ELF.ElfEPIActionParams oActionParams, System.AsyncCallback callback, object asyncState) {
            // Starts EPIAction asynchronously. The returned handle belongs to EndEPIAction.
            return this.BeginInvoke("EPIAction", new object[] {
                        oActionParams}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult EndEPIAction(System.IAsyncResult asyncResult) {
            // Collects the EPIAction reply, blocking until it arrives, and surfaces any fault
            // here.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to the shared mapping result type.
            return ((CyvoLin.Components.ClientUtilities.ELF.ElfMappingResult)(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CopyChangeNotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] CopyChangeNotice(CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // CopyChangeNotice and CreateChangeNotice share one signature, so the name string is
            // the only thing that decides which one runs. The client date goes out as a plain
            // string: the proxy neither parses nor checks its format.
            object[] results = this.Invoke("CopyChangeNotice", new object[] {
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Returns the identifier array from the reply. An array cast keeps null as null, so
            // check for null before indexing.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCopyChangeNotice(CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Async form of CopyChangeNotice. The two values go out in the same order as in the
            // blocking call.
            return this.BeginInvoke("CopyChangeNotice", new object[] {
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndCopyChangeNotice(System.IAsyncResult asyncResult) {
            // Finishes the copy request and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to a Guid array, null included, as the blocking method does.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateChangeNotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] CreateChangeNotice(CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // Same argument list as CopyChangeNotice but a different operation name, so the server
            // runs its create operation instead of the copy.
            object[] results = this.Invoke("CreateChangeNotice", new object[] {
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Identifier array from the reply; a null result reaches the caller unchanged.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCreateChangeNotice(CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Starts CreateChangeNotice without blocking. The callback and state ride outside the
            // message array.
            return this.BeginInvoke("CreateChangeNotice", new object[] {
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndCreateChangeNotice(System.IAsyncResult asyncResult) {
            // Waits for the create request and rethrows any SOAP fault or transport error.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to a Guid array.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateBOPForms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] CreateBOPForms(System.Guid gDestFolderId, CyvoLin.Components.ClientUtilities.ELF.ElfTypedIdWithString[] aoLOBId, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // Sends four values in order: a single destination folder Guid, the typed identifier
            // array with strings, the SDAC parameters and the client date. The array goes out as
            // given, with no null or empty check.
            object[] results = this.Invoke("CreateBOPForms", new object[] {
                        gDestFolderId,
                        aoLOBId,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Returns the Guid array from the reply as is.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCreateBOPForms(System.Guid gDestFolderId, CyvoLin.Components.ClientUtilities.ELF.ElfTypedIdWithString[] aoLOBId, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Async version of CreateBOPForms. The four message values keep the blocking call's
            // order.
            return this.BeginInvoke("CreateBOPForms", new object[] {
                        gDestFolderId,
                        aoLOBId,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndCreateBOPForms(System.IAsyncResult asyncResult) {
            // Completes the request begun by BeginCreateBOPForms and rethrows any error it hit.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to a Guid array, matching the blocking path.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateLossNotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CyvoLin.Components.ClientUtilities.ELF.ElfLossNoticeResult CreateLossNotice(CyvoLin.Components.ClientUtilities.ELF.ElfTypedId[] aoRiskId, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // Sends the risk identifier array, the SDAC parameters and the client date. Unlike the
            // other create operations, the reply is a loss notice result object rather than a Guid
            // array.
            object[] results = this.Invoke("CreateLossNotice", new object[] {
                        aoRiskId,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Casts slot zero to the loss notice result type. A null reply stays null.
            return ((CyvoLin.Components.ClientUtilities.ELF.ElfLossNoticeResult)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCreateLossNotice(CyvoLin.Components.ClientUtilities.ELF.ElfTypedId[] aoRiskId, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Starts CreateLossNotice asynchronously with the same three values.
            return this.BeginInvoke("CreateLossNotice", new object[] {
                        aoRiskId,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public CyvoLin.Components.ClientUtilities.ELF.ElfLossNoticeResult EndCreateLossNotice(System.IAsyncResult asyncResult) {
            // Waits for the loss notice request and rethrows any failure here.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast to the loss notice result type as the blocking call.
            return ((CyvoLin.Components.ClientUtilities.ELF.ElfLossNoticeResult)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SystemMode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SystemMode() {
            // Takes no arguments, so an empty object array is passed; it matches the
            // zero-parameter signature.
            object[] results = this.Invoke("SystemMode", new object[0]);
            // The reply is a string; a null result passes through the cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginSystemMode(System.AsyncCallback callback, object asyncState) {
            // Async start of SystemMode, again with an empty argument array.
            return this.BeginInvoke("SystemMode", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public string EndSystemMode(System.IAsyncResult asyncResult) {
            // Waits for SystemMode to answer and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reply string exactly as the blocking call does.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Obsolete("This method is obsolete - use CreateBinder instead")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateBForms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] CreateBForms(System.Guid[] agBinLOBId, CyvoLin.Components.ClientUtilities.Binder.BinderRiskInfo[] aoRiskInfo, CyvoLin.Components.ClientUtilities.Binder.BinderCAOIInfo[] aoCAOIInfo, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // Marked Obsolete in favour of CreateBinder, so calls compile with a warning but still
            // reach the server operation under this name. Five values go out in order: the Guid
            // array, the risk info array, the CAOI info array, the SDAC parameters and the client
            // date.
            object[] results = this.Invoke("CreateBForms", new object[] {
                        agBinLOBId,
                        aoRiskInfo,
                        aoCAOIInfo,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Returns the Guid array from the reply, null included.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Obsolete("This method is obsolete - use CreateBinder instead")]
        public System.IAsyncResult BeginCreateBForms(System.Guid[] agBinLOBId, CyvoLin.Components.ClientUtilities.Binder.BinderRiskInfo[] aoRiskInfo, CyvoLin.Components.ClientUtilities.Binder.BinderCAOIInfo[] aoCAOIInfo, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Async start of the obsolete CreateBForms, carrying the same five values and the same
            // Obsolete warning.
            return this.BeginInvoke("CreateBForms", new object[] {
                        agBinLOBId,
                        aoRiskInfo,
                        aoCAOIInfo,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Obsolete("This method is obsolete - use CreateBinder instead")]
        public System.Guid[] EndCreateBForms(System.IAsyncResult asyncResult) {
            // Completes the obsolete request and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to a Guid array.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateBinder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] CreateBinder(CyvoLin.Components.ClientUtilities.Binder.BinderParam oBinParam, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams) {
            // The replacement named by the CreateBForms Obsolete attribute. One BinderParam stands
            // in for the separate arrays, and no client date string is sent. The parameter names
            // become the element names, so renaming oBinParam changes the request XML.
            object[] results = this.Invoke("CreateBinder", new object[] {
                        oBinParam,
                        oSDACAbstractionLoadParams});
            // Returns the Guid array from the reply unchanged.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCreateBinder(CyvoLin.Components.ClientUtilities.Binder.BinderParam oBinParam, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, System.AsyncCallback callback, object asyncState) {
            // Starts CreateBinder without blocking, with the same two message values.
            return this.BeginInvoke("CreateBinder", new object[] {
                        oBinParam,
                        oSDACAbstractionLoadParams}, callback, asyncState);
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndCreateBinder(System.IAsyncResult asyncResult) {
            // Waits for the binder request and rethrows its error, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to a Guid array, as the blocking method does.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Obsolete("This method is obsolete - use CreateEPI instead")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateEpiForms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] CreateEpiForms(System.Guid[] agBinLOBId, CyvoLin.Components.ClientUtilities.Binder.BinderRiskInfo[] aoRiskInfo, CyvoLin.Components.ClientUtilities.Binder.BinderCAOIInfo[] aoCAOIInfo, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // Marked Obsolete in favour of CreateEPI. It has the same five-value shape as
            // CreateBForms, so only the operation name string tells the two apart.
            object[] results = this.Invoke("CreateEpiForms", new object[] {
                        agBinLOBId,
                        aoRiskInfo,
                        aoCAOIInfo,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Guid array from the reply; null passes through.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Obsolete("This method is obsolete - use CreateEPI instead")]
        public System.IAsyncResult BeginCreateEpiForms(System.Guid[] agBinLOBId, CyvoLin.Components.ClientUtilities.Binder.BinderRiskInfo[] aoRiskInfo, CyvoLin.Components.ClientUtilities.Binder.BinderCAOIInfo[] aoCAOIInfo, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Async start of the obsolete CreateEpiForms. The argument order matches the blocking
            // call.
            return this.BeginInvoke("CreateEpiForms", new object[] {
                        agBinLOBId,
                        aoRiskInfo,
                        aoCAOIInfo,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Obsolete("This method is obsolete - use CreateEPI instead")]
        public System.Guid[] EndCreateEpiForms(System.IAsyncResult asyncResult) {
            // Completes the obsolete request begun by BeginCreateEpiForms and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to a Guid array.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateEPI", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] CreateEPI(CyvoLin.Components.ClientUtilities.Binder.BinderParam oBinParam, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams) {
            // The replacement for CreateEpiForms. It has the same two-argument shape as
            // CreateBinder, so the name string alone selects the EPI operation.
            object[] results = this.Invoke("CreateEPI", new object[] {
                        oBinParam,
                        oSDACAbstractionLoadParams});
            // Returns the Guid array from the reply as is.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCreateEPI(CyvoLin.Components.ClientUtilities.Binder.BinderParam oBinParam, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, System.AsyncCallback callback, object asyncState) {
            // Starts CreateEPI asynchronously. Pass the returned handle to EndCreateEPI.
            return this.BeginInvoke("CreateEPI", new object[] {
                        oBinParam,
                        oSDACAbstractionLoadParams}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndCreateEPI(System.IAsyncResult asyncResult) {
            // Waits for the EPI request to finish and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to a Guid array.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetPrintDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetPrintDate(System.Guid[] agFormId, int[] aiPageNo, System.Guid[] agFormDetailId, int[] aiPageDetailNo) {
            // Void operation: the array Invoke returns is discarded, so success shows only as the
            // absence of an exception. Four arrays go out separately, and the proxy does no length
            // check, so any pairing between them by index is left to the service.
            this.Invoke("SetPrintDate", new object[] {
                        agFormId,
                        aiPageNo,
                        agFormDetailId,
                        aiPageDetailNo});
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginSetPrintDate(System.Guid[] agFormId, int[] aiPageNo, System.Guid[] agFormDetailId, int[] aiPageDetailNo, System.AsyncCallback callback, object asyncState) {
            // Async start of SetPrintDate with the four arrays in the same order.
            return this.BeginInvoke("SetPrintDate", new object[] {
                        agFormId,
                        aiPageNo,
                        agFormDetailId,
                        aiPageDetailNo}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public void EndSetPrintDate(System.IAsyncResult asyncResult) {
            // Returns nothing but still has to be called, because this is where a failure of the
            // request begun by BeginSetPrintDate is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetPrintDateMethod", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetPrintDateMethod(System.Guid[] agFormId, int[] aiPageNo, System.Guid[] agFormDetailId, int[] aiPageDetailNo, string strMethod) {
            // Same four arrays as SetPrintDate plus strMethod appended last. This is a separate
            // server operation, not an overload, so it has its own action and name string.
            this.Invoke("SetPrintDateMethod", new object[] {
                        agFormId,
                        aiPageNo,
                        agFormDetailId,
                        aiPageDetailNo,
                        strMethod});
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginSetPrintDateMethod(System.Guid[] agFormId, int[] aiPageNo, System.Guid[] agFormDetailId, int[] aiPageDetailNo, string strMethod, System.AsyncCallback callback, object asyncState) {
            // Async start of SetPrintDateMethod. strMethod stays fifth, after the four arrays.
            return this.BeginInvoke("SetPrintDateMethod", new object[] {
                        agFormId,
                        aiPageNo,
                        agFormDetailId,
                        aiPageDetailNo,
                        strMethod}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public void EndSetPrintDateMethod(System.IAsyncResult asyncResult) {
            // Waits for completion; like the other void operations, its only output is an
            // exception on failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateAIDForms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] CreateAIDForms(CyvoLin.Components.ClientUtilities.AutoIdVehicleInfo[] VehicleInfo, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // Sends the vehicle info array, the SDAC parameters and the client date. The
            // capitalised parameter name VehicleInfo is what names its request element, so
            // renaming it changes the XML sent.
            object[] results = this.Invoke("CreateAIDForms", new object[] {
                        VehicleInfo,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Returns the Guid array from the reply; null passes through.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCreateAIDForms(CyvoLin.Components.ClientUtilities.AutoIdVehicleInfo[] VehicleInfo, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Starts CreateAIDForms asynchronously with the same three values.
            return this.BeginInvoke("CreateAIDForms", new object[] {
                        VehicleInfo,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndCreateAIDForms(System.IAsyncResult asyncResult) {
            // Completes the request and rethrows any SOAP fault or transport error.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to a Guid array.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFormsFolders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFormsFolders(System.Guid[] agIds, int[] aiLTBLKey) {
            // Void operation sending a Guid array and an int array side by side. Neither is
            // checked for null, and their lengths are not compared.
            this.Invoke("DeleteFormsFolders", new object[] {
                        agIds,
                        aiLTBLKey});
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginDeleteFormsFolders(System.Guid[] agIds, int[] aiLTBLKey, System.AsyncCallback callback, object asyncState) {
            // Async start of DeleteFormsFolders with both arrays in the same order.
            return this.BeginInvoke("DeleteFormsFolders", new object[] {
                        agIds,
                        aiLTBLKey}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public void EndDeleteFormsFolders(System.IAsyncResult asyncResult) {
            // Nothing is returned, but call this so that a failed delete surfaces as an exception.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateActivity1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateActivityTyped", RequestElementName="CreateActivityTyped", RequestNamespace="http://tempuri.org/", ResponseElementName="CreateActivityTypedResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateActivityTypedResult")]
        public System.Guid CreateActivity(CyvoLin.Components.ClientUtilities.ELF.ElfTypedId[] aoIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // Passes the MessageName CreateActivity1 from the WebMethod attribute, not the C#
            // name, because Invoke finds the method by that name once one is set. On the wire, the
            // request uses the CreateActivityTyped element and action from the SOAP attribute.
            object[] results = this.Invoke("CreateActivity1", new object[] {
                        aoIds,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Unboxes a single Guid, read from the element named by the return attribute. A null
            // in slot zero would throw rather than give a default Guid.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCreateActivity(CyvoLin.Components.ClientUtilities.ELF.ElfTypedId[] aoIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // The async pair keeps the plain name BeginCreateActivity, but it must still pass
            // CreateActivity1, the name under which the blocking method is registered.
            return this.BeginInvoke("CreateActivity1", new object[] {
                        aoIds,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid EndCreateActivity(System.IAsyncResult asyncResult) {
            // Waits for the activity request and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the Guid reply in the same way as the blocking call.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatePageData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePageData(CyvoLin.Components.ClientUtilities.ELF.ElfTypedIdWithData[] aoIds) {
            // Void operation sending one array of typed identifiers with data. The proxy adds
            // nothing to it and returns nothing.
            this.Invoke("UpdatePageData", new object[] {
                        aoIds});
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginUpdatePageData(CyvoLin.Components.ClientUtilities.ELF.ElfTypedIdWithData[] aoIds, System.AsyncCallback callback, object asyncState) {
            // Async start of UpdatePageData with the single array.
            return this.BeginInvoke("UpdatePageData", new object[] {
                        aoIds}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public void EndUpdatePageData(System.IAsyncResult asyncResult) {
            // Call this to learn whether the update failed: an error is rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CopyForms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] CopyForms(System.Guid gDestFolderId, System.Guid[] agElfFormIds) {
            // Sends only a destination folder Guid and a form identifier array. Unlike
            // AddNewForms, no SDAC parameters or client date go out.
            object[] results = this.Invoke("CopyForms", new object[] {
                        gDestFolderId,
                        agElfFormIds});
            // Returns the Guid array from the reply as is.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCopyForms(System.Guid gDestFolderId, System.Guid[] agElfFormIds, System.AsyncCallback callback, object asyncState) {
            // Starts CopyForms asynchronously with the same two values.
            return this.BeginInvoke("CopyForms", new object[] {
                        gDestFolderId,
                        agElfFormIds}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndCopyForms(System.IAsyncResult asyncResult) {
            // Waits for the copy to finish and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to a Guid array.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddNewForms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] AddNewForms(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // The four-argument AddNewForms has no MessageName, so its C# name is both the Invoke
            // key and the wire name. The debug overload below needs a different key.
            object[] results = this.Invoke("AddNewForms", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Returns the Guid array from the reply, null included.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginAddNewForms(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Async start of the four-argument AddNewForms.
            return this.BeginInvoke("AddNewForms", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndAddNewForms(System.IAsyncResult asyncResult) {
            // Completes the request and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to a Guid array.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddNewForms1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddNewFormsDebug", RequestElementName="AddNewFormsDebug", RequestNamespace="http://tempuri.org/", ResponseElementName="AddNewFormsDebugResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("AddNewFormsDebugResult")]
        public System.Guid[] AddNewForms(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, int iFlags, out string strDebugRslt) {
            // Five values go out, and strDebugRslt is not among them: an out parameter has no
            // request element and appears only in the reply. The MessageName AddNewForms1 is the
            // key, while the wire request is named AddNewFormsDebug.
            object[] results = this.Invoke("AddNewForms1", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        iFlags});
            // Out parameters follow the return value in the result array, so slot one holds
            // strDebugRslt and slot zero the Guid array. It has to be assigned here, because C#
            // requires every out parameter to be set before a normal return.
            strDebugRslt = ((string)(results[1]));
            // Returns the Guid array read from the element named by the return attribute.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginAddNewForms1(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, int iFlags, System.AsyncCallback callback, object asyncState) {
            // Carries the suffix 1 to match the MessageName. The debug string is not a parameter
            // here; EndAddNewForms1 hands it back.
            return this.BeginInvoke("AddNewForms1", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        iFlags}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndAddNewForms1(System.IAsyncResult asyncResult, out string strDebugRslt) {
            // Waits for the debug request and rethrows any error before either output is read.
            object[] results = this.EndInvoke(asyncResult);
            // Slot one again carries the debug text, mirroring the blocking overload.
            strDebugRslt = ((string)(results[1]));
            // Slot zero is the Guid array result.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsFA", RequestElementName="GenerateFormsFA", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsFAResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsFAResult")]
        public System.Guid[] GenerateForms(System.Guid[] agDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // Twelve overloads share the C# name GenerateForms and are told apart by the
            // MessageNames GenerateForms1 to GenerateForms11; this one has none, so its C# name is
            // the Invoke key. Its attribute renames the wire request GenerateFormsFA. Overloads 0
            // to 3 take destination folders as a Guid array, 4 to 7 a single Guid, and 8 to 11 an
            // array of dual identifiers.
            object[] results = this.Invoke("GenerateForms", new object[] {
                        agDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Returns the Guid array from the reply; null passes through.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms(System.Guid[] agDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // The async pair for this overload keeps the unsuffixed name, matching its Invoke key.
            return this.BeginInvoke("GenerateForms", new object[] {
                        agDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms(System.IAsyncResult asyncResult) {
            // Waits for the GenerateFormsFA request and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to a Guid array.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsTypeFA", RequestElementName="GenerateFormsTypeFA", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsTypeFAResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsTypeFAResult")]
        public System.Guid[] GenerateForms(System.Guid[] agDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType) {
            // Adds the mapping type after the client date. XmlSerializer writes an enum as its
            // member name by default, so renaming a member of that enum changes the XML sent.
            object[] results = this.Invoke("GenerateForms1", new object[] {
                        agDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType});
            // Returns the Guid array from the reply unchanged.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms1(System.Guid[] agDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 1, with the enum still fifth in the array.
            return this.BeginInvoke("GenerateForms1", new object[] {
                        agDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms1(System.IAsyncResult asyncResult) {
            // Completes the request begun by BeginGenerateForms1 and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to a Guid array.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsDebugFA", RequestElementName="GenerateFormsDebugFA", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsDebugFAResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsDebugFAResult")]
        public System.Guid[] GenerateForms(System.Guid[] agDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, int iFlags, out string strDebugRslt) {
            // Debug variant of the array-destination form: iFlags is sent after the client date,
            // and strDebugRslt returns only in the reply.
            object[] results = this.Invoke("GenerateForms2", new object[] {
                        agDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        iFlags});
            // Slot one holds the out string, because out values follow the return value.
            strDebugRslt = ((string)(results[1]));
            // Slot zero is the Guid array result.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms2(System.Guid[] agDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, int iFlags, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 2. The debug text comes back through EndGenerateForms2.
            return this.BeginInvoke("GenerateForms2", new object[] {
                        agDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        iFlags}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms2(System.IAsyncResult asyncResult, out string strDebugRslt) {
            // Waits for completion and rethrows any fault before the outputs are read.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the debug string from slot one, as the blocking overload does.
            strDebugRslt = ((string)(results[1]));
            // Returns the Guid array from slot zero.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsTypeDebugFA", RequestElementName="GenerateFormsTypeDebugFA", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsTypeDebugFAResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsTypeDebugFAResult")]
        public System.Guid[] GenerateForms(System.Guid[] agDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType, int iFlags, out string strDebugRslt) {
            // Combines the mapping type and the flags, in that order after the date. Swapping them
            // in the array would pair the values with the wrong parameters.
            object[] results = this.Invoke("GenerateForms3", new object[] {
                        agDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType,
                        iFlags});
            // The out string sits in slot one.
            strDebugRslt = ((string)(results[1]));
            // Guid array from slot zero.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms3(System.Guid[] agDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType, int iFlags, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 3 with the enum before the flags.
            return this.BeginInvoke("GenerateForms3", new object[] {
                        agDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType,
                        iFlags}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms3(System.IAsyncResult asyncResult, out string strDebugRslt) {
            // Completes the call and surfaces any error from it.
            object[] results = this.EndInvoke(asyncResult);
            // Debug text from slot one.
            strDebugRslt = ((string)(results[1]));
            // Result array from slot zero.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms4")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateForms", RequestElementName="GenerateForms", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsResult")]
        public System.Guid[] GenerateForms(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // Takes a single destination Guid. This is the overload whose wire request and action
            // are named plain GenerateForms, while the unsuffixed C# overload uses
            // GenerateFormsFA, so the C# and wire names do not line up one to one.
            object[] results = this.Invoke("GenerateForms4", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Returns the Guid array from the reply as is.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms4(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 4, single destination first.
            return this.BeginInvoke("GenerateForms4", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms4(System.IAsyncResult asyncResult) {
            // Waits for overload 4's request and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to a Guid array.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms5")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsType", RequestElementName="GenerateFormsType", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsTypeResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsTypeResult")]
        public System.Guid[] GenerateForms(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType) {
            // Single destination plus the mapping type, sent as the GenerateFormsType request.
            object[] results = this.Invoke("GenerateForms5", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType});
            // Guid array from the reply, null included.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms5(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 5 with the enum fifth.
            return this.BeginInvoke("GenerateForms5", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms5(System.IAsyncResult asyncResult) {
            // Completes the request and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to a Guid array.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms6")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsDebug", RequestElementName="GenerateFormsDebug", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsDebugResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsDebugResult")]
        public System.Guid[] GenerateForms(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, int iFlags, out string strDebugRslt) {
            // Single destination with flags and a debug out string, sent as the GenerateFormsDebug
            // request.
            object[] results = this.Invoke("GenerateForms6", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        iFlags});
            // Slot one carries the debug text.
            strDebugRslt = ((string)(results[1]));
            // Slot zero carries the Guid array.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms6(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, int iFlags, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 6; the debug string is returned through EndGenerateForms6.
            return this.BeginInvoke("GenerateForms6", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        iFlags}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms6(System.IAsyncResult asyncResult, out string strDebugRslt) {
            // Waits for the debug request and surfaces any fault first.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the debug text from slot one.
            strDebugRslt = ((string)(results[1]));
            // Returns the Guid array from slot zero.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms7")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsTypeDebug", RequestElementName="GenerateFormsTypeDebug", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsTypeDebugResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsTypeDebugResult")]
        public System.Guid[] GenerateForms(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType, int iFlags, out string strDebugRslt) {
            // Single destination with the mapping type, then the flags, and a debug out string:
            // six values are sent and two are returned.
            object[] results = this.Invoke("GenerateForms7", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType,
                        iFlags});
            // The out string is taken from slot one.
            strDebugRslt = ((string)(results[1]));
            // The Guid array is taken from slot zero.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms7(System.Guid gDestFolderId, System.Guid[] agElfFormVersionIds, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType, int iFlags, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 7, keeping the enum before the flags.
            return this.BeginInvoke("GenerateForms7", new object[] {
                        gDestFolderId,
                        agElfFormVersionIds,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType,
                        iFlags}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms7(System.IAsyncResult asyncResult, out string strDebugRslt) {
            // Completes the call and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Debug text from slot one.
            strDebugRslt = ((string)(results[1]));
            // Result array from slot zero.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms8")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsObjA", RequestElementName="GenerateFormsObjA", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsObjAResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsObjAResult")]
        public System.Guid[] GenerateForms(CyvoLin.Components.ClientUtilities.ELF.ElfDualId[] aoDestAndVer, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate) {
            // One array of dual identifiers replaces the separate destination and version
            // arguments, so each entry carries its own pair. Sent as the GenerateFormsObjA
            // request.
            object[] results = this.Invoke("GenerateForms8", new object[] {
                        aoDestAndVer,
                        oSDACAbstractionLoadParams,
                        strClientDate});
            // Returns the Guid array from the reply as is.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms8(CyvoLin.Components.ClientUtilities.ELF.ElfDualId[] aoDestAndVer, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 8 with the same three values.
            return this.BeginInvoke("GenerateForms8", new object[] {
                        aoDestAndVer,
                        oSDACAbstractionLoadParams,
                        strClientDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms8(System.IAsyncResult asyncResult) {
            // Waits for overload 8 and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to a Guid array.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms9")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsTypeObjA", RequestElementName="GenerateFormsTypeObjA", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsTypeObjAResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsTypeObjAResult")]
        public System.Guid[] GenerateForms(CyvoLin.Components.ClientUtilities.ELF.ElfDualId[] aoDestAndVer, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType) {
            // Dual identifier array plus the mapping type, placed after the date.
            object[] results = this.Invoke("GenerateForms9", new object[] {
                        aoDestAndVer,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType});
            // Guid array from the reply, null included.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms9(CyvoLin.Components.ClientUtilities.ELF.ElfDualId[] aoDestAndVer, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 9; the enum stays fourth.
            return this.BeginInvoke("GenerateForms9", new object[] {
                        aoDestAndVer,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms9(System.IAsyncResult asyncResult) {
            // Completes the request begun by BeginGenerateForms9.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to a Guid array.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms10")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsTypeDebugObjA", RequestElementName="GenerateFormsTypeDebugObjA", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsTypeDebugObjAResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsTypeDebugObjAResult")]
        public System.Guid[] GenerateForms(CyvoLin.Components.ClientUtilities.ELF.ElfDualId[] aoDestAndVer, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType, int iFlags, out string strDebugRslt) {
            // Dual identifiers with the mapping type, the flags and a debug out string. The plain
            // array form above has no debug-only variant without the mapping type.
            object[] results = this.Invoke("GenerateForms10", new object[] {
                        aoDestAndVer,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType,
                        iFlags});
            // Debug text from slot one of the reply.
            strDebugRslt = ((string)(results[1]));
            // Guid array from slot zero.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms10(CyvoLin.Components.ClientUtilities.ELF.ElfDualId[] aoDestAndVer, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, CyvoLin.Components.Global.ELF_MappingType eFormMapType, int iFlags, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 10 with five message values.
            return this.BeginInvoke("GenerateForms10", new object[] {
                        aoDestAndVer,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        eFormMapType,
                        iFlags}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms10(System.IAsyncResult asyncResult, out string strDebugRslt) {
            // Waits and rethrows any fault before the outputs are read.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the out string from slot one.
            strDebugRslt = ((string)(results[1]));
            // Returns the Guid array from slot zero.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.WebMethodAttribute(MessageName="GenerateForms11")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateFormsObjB", RequestElementName="GenerateFormsObjB", RequestNamespace="http://tempuri.org/", ResponseElementName="GenerateFormsObjBResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GenerateFormsObjBResult")]
        public System.Guid[] GenerateForms(CyvoLin.Components.ClientUtilities.ELF.ElfDualId[] aoDestAndVer, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, bool bDelExisting) {
            // Dual identifiers plus the bDelExisting flag, sent as the GenerateFormsObjB request.
            // A bool always goes out as true or false, never as an absent element.
            object[] results = this.Invoke("GenerateForms11", new object[] {
                        aoDestAndVer,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        bDelExisting});
            // Returns the Guid array from the reply unchanged.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginGenerateForms11(CyvoLin.Components.ClientUtilities.ELF.ElfDualId[] aoDestAndVer, CyvoLin.Components.ClientUtilities.SDAC.SDACAbstractionLoadParams oSDACAbstractionLoadParams, string strClientDate, bool bDelExisting, System.AsyncCallback callback, object asyncState) {
            // Async start of overload 11 with the flag fourth.
            return this.BeginInvoke("GenerateForms11", new object[] {
                        aoDestAndVer,
                        oSDACAbstractionLoadParams,
                        strClientDate,
                        bDelExisting}, callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndGenerateForms11(System.IAsyncResult asyncResult) {
            // Completes the request and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to a Guid array.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ClearMapCache", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearMapCache() {
            // No arguments and no return value; the only visible outcome is an exception if the
            // server call fails.
            this.Invoke("ClearMapCache", new object[0]);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginClearMapCache(System.AsyncCallback callback, object asyncState) {
            // Async start of ClearMapCache with an empty argument array.
            return this.BeginInvoke("ClearMapCache", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public void EndClearMapCache(System.IAsyncResult asyncResult) {
            // Call this to observe a failure of the request begun by BeginClearMapCache.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateCertForms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] CreateCertForms(CyvoLin.Components.ClientUtilities.Certificate.CertParam oCertParams) {
            // Sends one certificate parameter object, whose parameter name oCertParams becomes the
            // request element name.
            object[] results = this.Invoke("CreateCertForms", new object[] {
                        oCertParams});
            // Returns the Guid array from the reply; null passes through.
            return ((System.Guid[])(results[0]));
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.IAsyncResult BeginCreateCertForms(CyvoLin.Components.ClientUtilities.Certificate.CertParam oCertParams, System.AsyncCallback callback, object asyncState) {
            // Starts CreateCertForms asynchronously. Hand the returned IAsyncResult to
            // EndCreateCertForms.
            return this.BeginInvoke("CreateCertForms", new object[] {
                        oCertParams}, callback, asyncState);
        }

        /// <remarks/>
        [CyvoLin.Components.Compression.CompressionAttribute(CyvoLin.Components.Compression.CompressionTypes.GZIP)]
        public System.Guid[] EndCreateCertForms(System.IAsyncResult asyncResult) {
            // Waits for the certificate request to finish and rethrows any SOAP fault or transport
            // error.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot zero to a Guid array, as the blocking call does.
            return ((System.Guid[])(results[0]));
        }
    }
}
