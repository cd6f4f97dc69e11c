/*
 * Client-side proxy for a journal and vendor-payables accounting service. Each public method
 * forwards its arguments as one SOAP request and returns the service's AcctResults. Every
 * operation has a blocking form built on the inherited Invoke and a Begin/End pair built on
 * BeginInvoke and EndInvoke for asynchronous use. Each End call must receive the IAsyncResult from
 * its matching Begin. Payloads range from single Guids to whole DataSets, XML held in strings and
 * raw CSV bytes, and the XML serialization layer encodes all of them rather than this class. The
 * constructor's endpoint settings are the only state set in this file.
 */
namespace CyvoLin.WebServices.JournalPostingSvc {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Xml.Schema;
    using CyvoLin.Components.Compression;
    using CyvoLin.Components.Acct;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="JournalPostingSvcSoap", Namespace="http://tempuri.org/")]
    public class JournalPostingSvc : DRADEREXSoapHttpClientProtocol {
        
        /// <remarks/>
        public JournalPostingSvc() {
            // Default endpoint is on localhost. A caller aiming at a real server has to replace
            // Url before calling any operation, because every request goes to the current Url.
            this.Url = "http://localhost/webservices/v25/AccountingWSvc/JournalPostingSvc.asmx";
            // Path relative to the web-service root. It matches the tail of the default Url above
            // character for character, mixed-case file name included.
            m_strPartialURL = "AccountingWSvc/JournalPostingSvc.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Post", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults Post(System.Data.DataSet dsPrePostingData, bool bSavePrePostingData) {
            // The DataSet is written into the request as XML, so the request grows with every
            // table and row it holds. bSavePrePostingData travels alongside as a plain boolean.
            // Under the Wrapped, Literal binding, the parameter names become element names, so
            // renaming either one changes the wire format.
            object[] results = this.Invoke("Post", new object[] {
                        dsPrePostingData,
                        bSavePrePostingData});
            // Slot 0 of the returned array is the reply. The cast fails with InvalidCastException
            // if it is not an AcctResults.
            return ((AcctResults)(results[0]));
        }

        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginPost(System.Data.DataSet dsPrePostingData, bool bSavePrePostingData, System.AsyncCallback callback, object asyncState) {
            // Same two values in the same order as Post, so both forms produce the same request.
            return this.BeginInvoke("Post", new object[] {
                        dsPrePostingData,
                        bSavePrePostingData}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndPost(System.IAsyncResult asyncResult) {
            // asyncResult has to come from BeginPost on this proxy. Faults from the remote call
            // surface here.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostAndVoid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults PostAndVoid(System.Guid guidAttachId, int iAttachType, string strVoidDate, string strVoidReason, bool bCopyStatement, bool bVoidWaiveLateChargeGJ, bool bVoidWaiveSmallBalanceGJ, System.Data.DataSet dsPrePostingData) {
            // Sends Void's seven values in Void's order and appends the DataSet as the eighth.
            // Because arguments are matched by position, the first seven slots mean the same thing
            // in both operations.
            object[] results = this.Invoke("PostAndVoid", new object[] {
                        guidAttachId,
                        iAttachType,
                        strVoidDate,
                        strVoidReason,
                        bCopyStatement,
                        bVoidWaiveLateChargeGJ,
                        bVoidWaiveSmallBalanceGJ,
                        dsPrePostingData});
            // Unpacks slot 0 like every other blocking call here.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginPostAndVoid(System.Guid guidAttachId, int iAttachType, string strVoidDate, string strVoidReason, bool bCopyStatement, bool bVoidWaiveLateChargeGJ, bool bVoidWaiveSmallBalanceGJ, System.Data.DataSet dsPrePostingData, System.AsyncCallback callback, object asyncState) {
            // Must keep the DataSet last, exactly as in PostAndVoid, or the values would land in
            // the wrong parameters.
            return this.BeginInvoke("PostAndVoid", new object[] {
                        guidAttachId,
                        iAttachType,
                        strVoidDate,
                        strVoidReason,
                        bCopyStatement,
                        bVoidWaiveLateChargeGJ,
                        bVoidWaiveSmallBalanceGJ,
                        dsPrePostingData}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndPostAndVoid(System.IAsyncResult asyncResult) {
            // Completes BeginPostAndVoid. Errors raised during the call come out here.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostDeposit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults PostDeposit(System.Guid guidCRHId) {
            // A single Guid makes up the entire request.
            object[] results = this.Invoke("PostDeposit", new object[] {
                        guidCRHId});
            // Reply is read from slot 0.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginPostDeposit(System.Guid guidCRHId, System.AsyncCallback callback, object asyncState) {
            // One-element array, matching PostDeposit's single parameter.
            return this.BeginInvoke("PostDeposit", new object[] {
                        guidCRHId}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndPostDeposit(System.IAsyncResult asyncResult) {
            // Pair only with BeginPostDeposit.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostJournal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults PostJournal(System.Guid guidAttachId, int iAttachType) {
            // Opens with the same guidAttachId and iAttachType pair that Void and PostAndVoid
            // start with, so these operations address their target the same way.
            object[] results = this.Invoke("PostJournal", new object[] {
                        guidAttachId,
                        iAttachType});
            // Returns the reply from slot 0.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginPostJournal(System.Guid guidAttachId, int iAttachType, System.AsyncCallback callback, object asyncState) {
            // Keeps the Guid first and the int second, as PostJournal does.
            return this.BeginInvoke("PostJournal", new object[] {
                        guidAttachId,
                        iAttachType}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndPostJournal(System.IAsyncResult asyncResult) {
            // Completes BeginPostJournal.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults Save(System.Data.DataSet dsPostingData) {
            // Takes a DataSet like Post but has no save flag. Its parameter is named
            // dsPostingData, and because the name becomes the request element name, it cannot be
            // aligned with Post's without changing the message.
            object[] results = this.Invoke("Save", new object[] {
                        dsPostingData});
            // Slot 0 cast, as elsewhere.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginSave(System.Data.DataSet dsPostingData, System.AsyncCallback callback, object asyncState) {
            // Sends the DataSet alone, matching Save.
            return this.BeginInvoke("Save", new object[] {
                        dsPostingData}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndSave(System.IAsyncResult asyncResult) {
            // asyncResult must come from BeginSave.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Void", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults Void(System.Guid guidAttachId, int iAttachType, string strVoidDate, string strVoidReason, bool bCopyStatement, bool bVoidWaiveLateChargeGJ, bool bVoidWaiveSmallBalanceGJ) {
            // Seven values: the target Guid and type, the void date and reason as strings, and
            // three boolean switches. The date is a string, so this code does not check its
            // format.
            object[] results = this.Invoke("Void", new object[] {
                        guidAttachId,
                        iAttachType,
                        strVoidDate,
                        strVoidReason,
                        bCopyStatement,
                        bVoidWaiveLateChargeGJ,
                        bVoidWaiveSmallBalanceGJ});
            // Reply unpacked from slot 0.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginVoid(System.Guid guidAttachId, int iAttachType, string strVoidDate, string strVoidReason, bool bCopyStatement, bool bVoidWaiveLateChargeGJ, bool bVoidWaiveSmallBalanceGJ, System.AsyncCallback callback, object asyncState) {
            // Order must match Void's parameter list exactly, because the values are positional.
            return this.BeginInvoke("Void", new object[] {
                        guidAttachId,
                        iAttachType,
                        strVoidDate,
                        strVoidReason,
                        bCopyStatement,
                        bVoidWaiveLateChargeGJ,
                        bVoidWaiveSmallBalanceGJ}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndVoid(System.IAsyncResult asyncResult) {
            // Faults from the asynchronous void surface when this is called.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostVendorInvoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults PostVendorInvoice(System.Guid guidVInvId) {
            // Identified only by a vendor-invoice Guid.
            object[] results = this.Invoke("PostVendorInvoice", new object[] {
                        guidVInvId});
            // Slot 0 carries the AcctResults reply.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginPostVendorInvoice(System.Guid guidVInvId, System.AsyncCallback callback, object asyncState) {
            // Single Guid, as in PostVendorInvoice.
            return this.BeginInvoke("PostVendorInvoice", new object[] {
                        guidVInvId}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndPostVendorInvoice(System.IAsyncResult asyncResult) {
            // Pair with BeginPostVendorInvoice only.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PayVendors", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults PayVendors(string strTranDate, string strCheckType, string strXML_VInv, System.Guid guidCkOutId) {
            // strXML_VInv is a string, so any XML inside it is escaped as text within the SOAP
            // body rather than embedded as elements. Nothing here checks that it is well formed.
            // guidCkOutId goes last.
            object[] results = this.Invoke("PayVendors", new object[] {
                        strTranDate,
                        strCheckType,
                        strXML_VInv,
                        guidCkOutId});
            // Slot 0 holds the reply.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginPayVendors(string strTranDate, string strCheckType, string strXML_VInv, System.Guid guidCkOutId, System.AsyncCallback callback, object asyncState) {
            // Keeps PayVendors' order of date, check type, XML and Guid.
            return this.BeginInvoke("PayVendors", new object[] {
                        strTranDate,
                        strCheckType,
                        strXML_VInv,
                        guidCkOutId}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndPayVendors(System.IAsyncResult asyncResult) {
            // Completes BeginPayVendors. Remote errors appear here.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VendorPayablesInterbankTransfer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults VendorPayablesInterbankTransfer(string strTranDate, string strFromBankCode, string strToBankCode, string strMemo, string strXML_VInv, System.Guid guidCkOutId) {
            // Shares strTranDate, strXML_VInv and guidCkOutId with PayVendors but puts them in the
            // first, fifth and sixth slots instead of the first, third and fourth. The two bank
            // codes and the memo sit between them.
            object[] results = this.Invoke("VendorPayablesInterbankTransfer", new object[] {
                        strTranDate,
                        strFromBankCode,
                        strToBankCode,
                        strMemo,
                        strXML_VInv,
                        guidCkOutId});
            // Reply taken from slot 0.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginVendorPayablesInterbankTransfer(string strTranDate, string strFromBankCode, string strToBankCode, string strMemo, string strXML_VInv, System.Guid guidCkOutId, System.AsyncCallback callback, object asyncState) {
            // Six values in the same positions as the synchronous transfer call.
            return this.BeginInvoke("VendorPayablesInterbankTransfer", new object[] {
                        strTranDate,
                        strFromBankCode,
                        strToBankCode,
                        strMemo,
                        strXML_VInv,
                        guidCkOutId}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndVendorPayablesInterbankTransfer(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult from BeginVendorPayablesInterbankTransfer.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VoidVendorInvoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults VoidVendorInvoice(System.Guid VInvId, string strVoidDate, string strVoidReason) {
            // The Guid parameter is named VInvId, without the guid prefix used elsewhere. That
            // name becomes the request element name, so renaming it would change the message the
            // service receives.
            object[] results = this.Invoke("VoidVendorInvoice", new object[] {
                        VInvId,
                        strVoidDate,
                        strVoidReason});
            // Slot 0 is the AcctResults reply.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginVoidVendorInvoice(System.Guid VInvId, string strVoidDate, string strVoidReason, System.AsyncCallback callback, object asyncState) {
            // Same three values in the same order as VoidVendorInvoice.
            return this.BeginInvoke("VoidVendorInvoice", new object[] {
                        VInvId,
                        strVoidDate,
                        strVoidReason}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndVoidVendorInvoice(System.IAsyncResult asyncResult) {
            // Completes BeginVoidVendorInvoice.
            object[] results = this.EndInvoke(asyncResult);
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/JEImport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [Compression(CompressionTypes.GZip)]
        public AcctResults JEImport(byte[] csvData, bool bPost) {
            // csvData is a byte array, which XML serialization writes as base64 text. That text is
            // about a third larger than the raw bytes: for example, 3000 CSV bytes become 4000
            // characters. bPost travels as a separate boolean.
            object[] results = this.Invoke("JEImport", new object[] {
                        csvData,
                        bPost});
            // Slot 0 holds the import result.
            return ((AcctResults)(results[0]));
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public System.IAsyncResult BeginJEImport(byte[] csvData, bool bPost, System.AsyncCallback callback, object asyncState) {
            // Sends the same byte array and flag without blocking. The base64 growth applies here
            // too.
            return this.BeginInvoke("JEImport", new object[] {
                        csvData,
                        bPost}, callback, asyncState);
        }
        
        /// <remarks/>
        [Compression(CompressionTypes.GZip)]
        public AcctResults EndJEImport(System.IAsyncResult asyncResult) {
            // asyncResult must come from BeginJEImport. Faults from the import surface here.
            object[] results = this.EndInvoke(asyncResult);
            // Casts slot 0 just like the synchronous JEImport.
            return ((AcctResults)(results[0]));
        }
    }
}
