/*
 * Client for three remote lookups, each taking one string and returning a DataSet, with a blocking
 * call and a Begin/End pair for each. Every DataSet is rebuilt on the client from the SOAP
 * response. The synchronous methods hold the SOAP attributes, and the asynchronous forms reach
 * them through the operation name strings. Unlike the neighbouring clients, only the constructor
 * is marked to be stepped over, so the debugger still steps into these call methods.
 */
namespace CyvoLin.WebServices.DataDictionary {
    using CyvoLin.Components.Compression;
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="DataDictionarySvcSoap", Namespace="http://tempuri.org/")]
    public class DataDictionarySvc : DRADEREXSoapHttpClientProtocol {
        
        /// <summary>
        /// The step-through attribute sits on the constructor alone, so the debugger skips
        /// construction but still enters each call.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public DataDictionarySvc() {
            this.Url = "http://localhost/WebServices/v25/UtilityWSvc/DataDictionarySvc.asmx";
            // This relative path must stay consistent with the tail of Url above; both point at
            // the same service file.
            m_strPartialURL = "UtilityWSvc/DataDictionarySvc.asmx";
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNFormCollection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet GetNFormCollection(string strFormName) {
            // strFormName is passed as given. The proxy does no trimming, case folding or
            // empty-string check.
            object[] results = this.Invoke("GetNFormCollection", new object[] {
                        strFormName});
            // The cast yields null when the response carries no DataSet, so callers must check
            // before reading its Tables.
            return ((DataSet)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginGetNFormCollection(string strFormName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNFormCollection", new object[] {
                        strFormName}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public DataSet EndGetNFormCollection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNFormVersions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet GetNFormVersions(string strCollectionName) {
            // Follows the same pattern as GetNFormCollection. Only the operation name and the
            // argument differ, so that name string alone decides which server method runs.
            object[] results = this.Invoke("GetNFormVersions", new object[] {
                        strCollectionName});
            return ((DataSet)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginGetNFormVersions(string strCollectionName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNFormVersions", new object[] {
                        strCollectionName}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public DataSet EndGetNFormVersions(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the call, so a DataSet is returned only when the
            // request completed.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMenuAttributes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet GetMenuAttributes(string strVersionDate) {
            // strVersionDate is a string, not a DateTime, so its format is whatever the caller
            // supplies and is not checked here.
            object[] results = this.Invoke("GetMenuAttributes", new object[] {
                        strVersionDate});
            return ((DataSet)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginGetMenuAttributes(string strVersionDate, System.AsyncCallback callback, object asyncState) {
            // The request is serialized using GetMenuAttributes' metadata, found by this name
            // string.
            return this.BeginInvoke("GetMenuAttributes", new object[] {
                        strVersionDate}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public DataSet EndGetMenuAttributes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the deserialized DataSet, or null if the response held no element for it.
            return ((DataSet)(results[0]));
        }
    }
}
