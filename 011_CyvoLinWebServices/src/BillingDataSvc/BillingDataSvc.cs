/*
 * Client-side SOAP proxy for a billing web service. Each operation writes its arguments into a
 * document/literal wrapped request, sends it to the address in Url, and turns the reply's object
 * array back into typed values. Every operation has a blocking call plus a Begin/End pair: Begin
 * starts the same named request, and End, given that Begin's IAsyncResult, waits for the reply and
 * unpacks it. Operations that produce identifiers return them as out Guids read from fixed slots
 * after the AcctResults in slot zero. The constructor sets Url and the inherited m_strPartialURL;
 * the transport behaviour comes from DRADEREXSoapHttpClientProtocol.
 */
namespace CyvoLin.WebServices.BillingDataSvc
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using CyvoLin.Components.Compression;
    using CyvoLin.Components.Acct;
    using CyvoLin.Components.ClientUtilities;
    using CyvoLin.Components.ClientUtilities.CommonUtil;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BillingDataSvcSoap", Namespace="http://tempuri.org/")]
    public class BillingDataSvc : DRADEREXSoapHttpClientProtocol {
        
        /// <remarks/>
        public BillingDataSvc() {
            // The default endpoint is on the local machine. To reach another server, assign Url
            // after construction and before the first call, because each Invoke and BeginInvoke
            // reads it when it sends.
            this.Url = "http://localhost/webservices/v25/AccountingWSvc/billingdatasvc.asmx";
            // Stores the service path relative to the virtual directory root in the inherited
            // m_strPartialURL. Keep it in step with the path part of the default Url above.
            m_strPartialURL = "AccountingWsvc/billingdatasvc.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreatePolicyInvoices", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults CreatePolicyInvoices(System.Guid gPolId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtEffDate, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // The name passed to Invoke must match this method's name, because the protocol finds
            // the SOAP action and parameter layout on the method with that name. The argument
            // array must follow parameter order. The reply is an object array holding the return
            // value first, then each out parameter in declaration order, for example [AcctResults,
            // gBHId, gBillSeqId]. A server fault is thrown from here as a SoapException.
            object[] results = this.Invoke("CreatePolicyInvoices", new object[] {
                        gPolId,
                        dtEffDate});
            // Slot 1 holds gBHId and slot 2 holds gBillSeqId because they follow the return value
            // in out-parameter order. Reordering the out parameters in the signature would require
            // swapping these indices.
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            // The AcctResults in slot 0 carries the service outcome. This wrapper does not inspect
            // it, so callers must check it themselves.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginCreatePolicyInvoices(System.Guid gPolId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtEffDate, System.AsyncCallback callback, object asyncState) {
            // Only the inputs are sent; the out Guids have no slot here because they come back in
            // the reply and are read in EndCreatePolicyInvoices. The callback runs when the reply
            // arrives, and asyncState is returned through the IAsyncResult.
            return this.BeginInvoke("CreatePolicyInvoices", new object[] {
                        gPolId,
                        dtEffDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndCreatePolicyInvoices(System.IAsyncResult asyncResult, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // Must receive the IAsyncResult from BeginCreatePolicyInvoices. EndInvoke waits for
            // that request to finish and rethrows any fault here rather than in Begin. On success
            // it returns the same three-slot layout as the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateChgCoInvoices", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults CreateChgCoInvoices(System.Guid gPolId, CyvoLin.Components.ClientUtilities.UserParam[] aoUserParam, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // Same reply shape as CreatePolicyInvoices, but a UserParam array takes the place of
            // the effective date. The array is serialized element by element inside the wrapped
            // request element.
            object[] results = this.Invoke("CreateChgCoInvoices", new object[] {
                        gPolId,
                        aoUserParam});
            // The out Guids are unboxed from slots 1 and 2 in declaration order. A reply value of
            // another type would make these casts throw InvalidCastException.
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginCreateChgCoInvoices(System.Guid gPolId, CyvoLin.Components.ClientUtilities.UserParam[] aoUserParam, System.AsyncCallback callback, object asyncState) {
            // Sends the policy Guid and the UserParam array in the same order as the blocking
            // CreateChgCoInvoices, so both forms produce the same request.
            return this.BeginInvoke("CreateChgCoInvoices", new object[] {
                        gPolId,
                        aoUserParam}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndCreateChgCoInvoices(System.IAsyncResult asyncResult, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // Pair only with BeginCreateChgCoInvoices. The three-slot array is unpacked exactly as
            // in the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateChgPersInvoices", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults CreateChgPersInvoices(System.Guid gPolId, CyvoLin.Components.ClientUtilities.UserParam[] aoUserParam, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // Identical in shape to CreateChgCoInvoices; only the operation name, and therefore
            // the SOAP action, differs. Copying one into the other without changing the name
            // string would call the wrong server operation.
            object[] results = this.Invoke("CreateChgPersInvoices", new object[] {
                        gPolId,
                        aoUserParam});
            // Slot indexes match the other Create...Invoices calls: 1 for gBHId, 2 for gBillSeqId.
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginCreateChgPersInvoices(System.Guid gPolId, CyvoLin.Components.ClientUtilities.UserParam[] aoUserParam, System.AsyncCallback callback, object asyncState) {
            // The operation name here must stay the same as in CreateChgPersInvoices, or the
            // request would go to a different action.
            return this.BeginInvoke("CreateChgPersInvoices", new object[] {
                        gPolId,
                        aoUserParam}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndCreateChgPersInvoices(System.IAsyncResult asyncResult, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // The IAsyncResult must come from BeginCreateChgPersInvoices. Faults from that request
            // appear here.
            object[] results = this.EndInvoke(asyncResult);
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateChgCommInvoices", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults CreateChgCommInvoices(System.Guid gPolId, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // Sends only the policy Guid, yet the reply still has three slots because the method
            // declares two out Guids after its return value.
            object[] results = this.Invoke("CreateChgCommInvoices", new object[] {
                        gPolId});
            // Reads the out values as in every Create...Invoices call, so callers get the same two
            // identifiers from each.
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginCreateChgCommInvoices(System.Guid gPolId, System.AsyncCallback callback, object asyncState) {
            // Single-argument request. The out Guids are left to EndCreateChgCommInvoices.
            return this.BeginInvoke("CreateChgCommInvoices", new object[] {
                        gPolId}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndCreateChgCommInvoices(System.IAsyncResult asyncResult, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // Waits for the request begun by BeginCreateChgCommInvoices and unpacks the same
            // three-slot array as the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateCorrectionInvoices", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults CreateCorrectionInvoices(System.Guid gPolId, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // Same argument list and reply layout as CreateChgCommInvoices. Only the operation
            // name differs.
            object[] results = this.Invoke("CreateCorrectionInvoices", new object[] {
                        gPolId});
            // Slot 1 is gBHId and slot 2 is gBillSeqId, following out-parameter order.
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginCreateCorrectionInvoices(System.Guid gPolId, System.AsyncCallback callback, object asyncState) {
            // Starts CreateCorrectionInvoices with the policy Guid only.
            return this.BeginInvoke("CreateCorrectionInvoices", new object[] {
                        gPolId}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndCreateCorrectionInvoices(System.IAsyncResult asyncResult, out System.Guid gBHId, out System.Guid gBillSeqId) {
            // Pair with BeginCreateCorrectionInvoices. The result is unpacked as in the blocking
            // call.
            object[] results = this.EndInvoke(asyncResult);
            gBHId = ((System.Guid)(results[1]));
            gBillSeqId = ((System.Guid)(results[2]));
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteSuspendedBilling", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults DeleteSuspendedBilling(System.Guid gBHId, System.Guid gBillSeqId) {
            // Takes two Guids with the same names and types as the out values of the
            // Create...Invoices calls. With no out parameters, the reply has only slot 0.
            object[] results = this.Invoke("DeleteSuspendedBilling", new object[] {
                        gBHId,
                        gBillSeqId});
            // Only the AcctResults is returned. Any other information about the outcome has to be
            // read from it.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginDeleteSuspendedBilling(System.Guid gBHId, System.Guid gBillSeqId, System.AsyncCallback callback, object asyncState) {
            // Same two-Guid request as DeleteSuspendedBilling, sent without waiting.
            return this.BeginInvoke("DeleteSuspendedBilling", new object[] {
                        gBHId,
                        gBillSeqId}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndDeleteSuspendedBilling(System.IAsyncResult asyncResult) {
            // Pair with BeginDeleteSuspendedBilling. The reply array holds only the AcctResults.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ValidateBillingStructure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults ValidateBillingStructure(System.Guid gBHId, System.Guid gBillSeqId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtBillingDate, System.Guid gPolId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtEffDate, string strInvBEText) {
            // Sends six inputs in this exact order: the two billing identifiers, the billing date,
            // the policy, the effective date, and strInvBEText passed through unchanged. In
            // wrapped literal style each parameter name becomes an element name, so renaming a
            // parameter changes the request the server receives.
            object[] results = this.Invoke("ValidateBillingStructure", new object[] {
                        gBHId,
                        gBillSeqId,
                        dtBillingDate,
                        gPolId,
                        dtEffDate,
                        strInvBEText});
            // This validation call returns only the AcctResults. Nothing else comes back through
            // parameters.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginValidateBillingStructure(System.Guid gBHId, System.Guid gBillSeqId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtBillingDate, System.Guid gPolId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtEffDate, string strInvBEText, System.AsyncCallback callback, object asyncState) {
            // The argument order must match ValidateBillingStructure, because the request layout
            // is read from that method's signature.
            return this.BeginInvoke("ValidateBillingStructure", new object[] {
                        gBHId,
                        gBillSeqId,
                        dtBillingDate,
                        gPolId,
                        dtEffDate,
                        strInvBEText}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndValidateBillingStructure(System.IAsyncResult asyncResult) {
            // Pair with BeginValidateBillingStructure. Only slot 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ValidateChgCoBillingStructure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults ValidateChgCoBillingStructure(System.Guid gBHId, System.Guid gBillSeqId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtBillingDate, System.Guid gPolId, CyvoLin.Components.ClientUtilities.UserParam[] aoUserParam, string strInvBEText) {
            // Differs from ValidateBillingStructure only in its fifth argument, where a UserParam
            // array replaces the effective date, and in the operation name.
            object[] results = this.Invoke("ValidateChgCoBillingStructure", new object[] {
                        gBHId,
                        gBillSeqId,
                        dtBillingDate,
                        gPolId,
                        aoUserParam,
                        strInvBEText});
            // The reply has one slot, holding the AcctResults.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginValidateChgCoBillingStructure(System.Guid gBHId, System.Guid gBillSeqId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtBillingDate, System.Guid gPolId, CyvoLin.Components.ClientUtilities.UserParam[] aoUserParam, string strInvBEText, System.AsyncCallback callback, object asyncState) {
            // Same six arguments in the same order as the blocking ValidateChgCoBillingStructure.
            return this.BeginInvoke("ValidateChgCoBillingStructure", new object[] {
                        gBHId,
                        gBillSeqId,
                        dtBillingDate,
                        gPolId,
                        aoUserParam,
                        strInvBEText}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndValidateChgCoBillingStructure(System.IAsyncResult asyncResult) {
            // Pair with BeginValidateChgCoBillingStructure.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ValidateChgPersBillingStructure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults ValidateChgPersBillingStructure(System.Guid gBHId, System.Guid gBillSeqId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtBillingDate, System.Guid gPolId, CyvoLin.Components.ClientUtilities.UserParam[] aoUserParam, string strInvBEText) {
            // Same argument shape as ValidateChgCoBillingStructure. Only the operation name, and
            // therefore the server action, differs.
            object[] results = this.Invoke("ValidateChgPersBillingStructure", new object[] {
                        gBHId,
                        gBillSeqId,
                        dtBillingDate,
                        gPolId,
                        aoUserParam,
                        strInvBEText});
            // Returns the AcctResults from slot 0, with no out values.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginValidateChgPersBillingStructure(System.Guid gBHId, System.Guid gBillSeqId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtBillingDate, System.Guid gPolId, CyvoLin.Components.ClientUtilities.UserParam[] aoUserParam, string strInvBEText, System.AsyncCallback callback, object asyncState) {
            // Mirrors the blocking ValidateChgPersBillingStructure argument for argument.
            return this.BeginInvoke("ValidateChgPersBillingStructure", new object[] {
                        gBHId,
                        gBillSeqId,
                        dtBillingDate,
                        gPolId,
                        aoUserParam,
                        strInvBEText}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndValidateChgPersBillingStructure(System.IAsyncResult asyncResult) {
            // Pair with BeginValidateChgPersBillingStructure.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReplaceBinderBilling", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults ReplaceBinderBilling(System.Guid gPolId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtBinderEffDate, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtReplacingEffDate) {
            // Sends the binder effective date before the replacing effective date. Both are
            // WSDateTime, so swapping the two arguments compiles but sends the dates in each
            // other's places.
            object[] results = this.Invoke("ReplaceBinderBilling", new object[] {
                        gPolId,
                        dtBinderEffDate,
                        dtReplacingEffDate});
            // The reply contains only the AcctResults.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginReplaceBinderBilling(System.Guid gPolId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtBinderEffDate, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtReplacingEffDate, System.AsyncCallback callback, object asyncState) {
            // Uses the same date order as ReplaceBinderBilling: binder date, then replacing date.
            return this.BeginInvoke("ReplaceBinderBilling", new object[] {
                        gPolId,
                        dtBinderEffDate,
                        dtReplacingEffDate}, callback, asyncState);
        }

        /// <summary>
        /// Pair with BeginReplaceBinderBilling. Only slot 0 is read.
        /// </summary>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndReplaceBinderBilling(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AutoReconcile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults AutoReconcile(string strStmtForType, string strStmtForCode, string strGLDivCode, string strIncludePersonal, string strIncludeCommercial, string strIncludeNonPC, string strIncludeBenefit, string strIncludeLife, string strIncludeHealth, string strIncludeFinServ, string strTranThruDate, string strTranFromDate, System.Guid gCustId) {
            // Thirteen arguments, all strings except the customer Guid. The inclusion switches and
            // the two transaction dates are not parsed or checked on this side, so their format is
            // whatever the server accepts. The order must follow the parameter order exactly.
            object[] results = this.Invoke("AutoReconcile", new object[] {
                        strStmtForType,
                        strStmtForCode,
                        strGLDivCode,
                        strIncludePersonal,
                        strIncludeCommercial,
                        strIncludeNonPC,
                        strIncludeBenefit,
                        strIncludeLife,
                        strIncludeHealth,
                        strIncludeFinServ,
                        strTranThruDate,
                        strTranFromDate,
                        gCustId});
            // Returns the AcctResults only.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginAutoReconcile(string strStmtForType, string strStmtForCode, string strGLDivCode, string strIncludePersonal, string strIncludeCommercial, string strIncludeNonPC, string strIncludeBenefit, string strIncludeLife, string strIncludeHealth, string strIncludeFinServ, string strTranThruDate, System.Guid gCustId, System.AsyncCallback callback, object asyncState) {
            // Takes twelve inputs instead of thirteen. The twelfth slot, which the blocking call
            // fills with strTranFromDate, is sent as null here, and gCustId stays in thirteenth
            // place so the positions still line up with the AutoReconcile signature.
            return this.BeginInvoke("AutoReconcile", new object[] {
                        strStmtForType,
                        strStmtForCode,
                        strGLDivCode,
                        strIncludePersonal,
                        strIncludeCommercial,
                        strIncludeNonPC,
                        strIncludeBenefit,
                        strIncludeLife,
                        strIncludeHealth,
                        strIncludeFinServ,
                        strTranThruDate,
                        null,
                        gCustId}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndAutoReconcile(System.IAsyncResult asyncResult) {
            // Pair with BeginAutoReconcile. The reply layout is the same single slot as the
            // blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateDirectBillStmt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults CreateDirectBillStmt(System.Guid gDBSHId, System.Guid gCustId, string strWorkstationId, string strWorkstationName) {
            // Sends the two Guids, then the workstation id and name as plain strings, in that
            // order.
            object[] results = this.Invoke("CreateDirectBillStmt", new object[] {
                        gDBSHId,
                        gCustId,
                        strWorkstationId,
                        strWorkstationName});
            // The reply carries only the AcctResults.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginCreateDirectBillStmt(System.Guid gDBSHId, System.Guid gCustId, string strWorkstationId, string strWorkstationName, System.AsyncCallback callback, object asyncState) {
            // Same four arguments in the same order as CreateDirectBillStmt.
            return this.BeginInvoke("CreateDirectBillStmt", new object[] {
                        gDBSHId,
                        gCustId,
                        strWorkstationId,
                        strWorkstationName}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndCreateDirectBillStmt(System.IAsyncResult asyncResult) {
            // Pair with BeginCreateDirectBillStmt.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPolTPToDBStmt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults AddPolTPToDBStmt(System.Guid gDBSHId, System.Data.DataSet oPolTPDataSet, string strWorkstationId, string strWorkstationName) {
            // The DataSet is written into the request with its schema and data, so request size
            // grows with the rows it holds. It is sent second, between the statement Guid and the
            // workstation strings.
            object[] results = this.Invoke("AddPolTPToDBStmt", new object[] {
                        gDBSHId,
                        oPolTPDataSet,
                        strWorkstationId,
                        strWorkstationName});
            // Only the AcctResults comes back. The DataSet is an input and is not returned.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginAddPolTPToDBStmt(System.Guid gDBSHId, System.Data.DataSet oPolTPDataSet, string strWorkstationId, string strWorkstationName, System.AsyncCallback callback, object asyncState) {
            // Starts AddPolTPToDBStmt with the same argument order, including the DataSet.
            return this.BeginInvoke("AddPolTPToDBStmt", new object[] {
                        gDBSHId,
                        oPolTPDataSet,
                        strWorkstationId,
                        strWorkstationName}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndAddPolTPToDBStmt(System.IAsyncResult asyncResult) {
            // Pair with BeginAddPolTPToDBStmt.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostDirectBillStmt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults PostDirectBillStmt(System.Guid gDBSHId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtGLDate) {
            // Sends the statement Guid and the GL date as a WSDateTime.
            object[] results = this.Invoke("PostDirectBillStmt", new object[] {
                        gDBSHId,
                        dtGLDate});
            // The reply contains only the AcctResults.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginPostDirectBillStmt(System.Guid gDBSHId, CyvoLin.Components.ClientUtilities.CommonUtil.WSDateTime dtGLDate, System.AsyncCallback callback, object asyncState) {
            // Same two arguments as PostDirectBillStmt, sent without waiting.
            return this.BeginInvoke("PostDirectBillStmt", new object[] {
                        gDBSHId,
                        dtGLDate}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndPostDirectBillStmt(System.IAsyncResult asyncResult) {
            // Pair with BeginPostDirectBillStmt. Faults from that request appear here.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostDirectBillEntry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults PostDirectBillEntry(System.Guid gDBEHId, string strWorkstationId, string strWorkstationName) {
            // Takes gDBEHId, not the gDBSHId used by the statement calls above, followed by the
            // two workstation strings.
            object[] results = this.Invoke("PostDirectBillEntry", new object[] {
                        gDBEHId,
                        strWorkstationId,
                        strWorkstationName});
            // Returns the AcctResults from slot 0.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public System.IAsyncResult BeginPostDirectBillEntry(System.Guid gDBEHId, string strWorkstationId, string strWorkstationName, System.AsyncCallback callback, object asyncState) {
            // Same three arguments in the same order as PostDirectBillEntry.
            return this.BeginInvoke("PostDirectBillEntry", new object[] {
                        gDBEHId,
                        strWorkstationId,
                        strWorkstationName}, callback, asyncState);
        }
        
        /// <remarks/>
        [CompressionAttribute(CompressionTypes.ZLib)]
        public AcctResults EndPostDirectBillEntry(System.IAsyncResult asyncResult) {
            // Pair with BeginPostDirectBillEntry. The reply array holds the single AcctResults
            // read below.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
    }
}
