/*
 * Calls a remote SOAP service that reports details of a customer. One combined call returns five
 * strings, and five single-value calls each return one of those strings. Each operation has three
 * forms: a blocking method built on Invoke, and a Begin/End pair built on BeginInvoke and
 * EndInvoke. All three forms read the same positional results array. The constructor sets a
 * default endpoint and a relative path on the inherited client base class before any call is made.
 * No operation here sends any parameters, so nothing in these methods identifies which customer is
 * asked about.
 */
namespace CyvoLin.WebServices.DRADEREXAuthInfo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// The methods use RPC-style SOAP attributes. Invoke locates each method's attribute by the
    /// method-name string it is given, so renaming a C# method without changing that string breaks
    /// the call at run time. DebuggerStepThrough makes the debugger step over these members instead
    /// of into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DRADEREXAuthInfoSoap", Namespace="http://tempuri.org/")]
    public class DRADEREXAuthInfo : DRADEREXAuthSoapHttpClientProtocol {
        
        /// <summary>
        /// Url is the full default endpoint and can be reassigned before calling. m_strPartialURL
        /// is a field inherited from the base class and holds a relative service path.
        /// </summary>
        public DRADEREXAuthInfo() {
            this.Url = "http://localhost/webservices/v25/amsauthenticationwsvc/DRADEREXAuthInfo.asmx";
            m_strPartialURL = "DRADEREXAuthenticationWSvc/DRADEREXAuthInfo.asmx";
        }
        
        /// <summary>
        /// Because this operation returns void, Invoke puts only the out values in the results
        /// array, in the order they are declared. For example, results[2] fills CustNo.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/GetAuthInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public void GetAuthInfo(out string DRADEREXCustId, out string DRADEREXCustName, out string CustNo, out string DRADEREXCustStatus, out string DRADEREXCustEMailAddr) {
            // An empty argument array is passed because the operation takes no inputs.
            object[] results = this.Invoke("GetAuthInfo", new object[0]);
            // If the server sends a value that is not a string in any of these five slots, the
            // cast throws InvalidCastException. The remaining out parameters are then left
            // unassigned for the caller.
            DRADEREXCustId = ((string)(results[0]));
            DRADEREXCustName = ((string)(results[1]));
            CustNo = ((string)(results[2]));
            DRADEREXCustStatus = ((string)(results[3]));
            DRADEREXCustEMailAddr = ((string)(results[4]));
        }
        
        /// <summary>
        /// This returns as soon as the request is started. The returned IAsyncResult must later be
        /// passed to EndGetAuthInfo to get the five values.
        /// </summary>
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginGetAuthInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthInfo", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public void EndGetAuthInfo(System.IAsyncResult asyncResult, out string DRADEREXCustId, out string DRADEREXCustName, out string CustNo, out string DRADEREXCustStatus, out string DRADEREXCustEMailAddr) {
            // EndInvoke blocks until the call completes and rethrows any SoapException or
            // transport error here. The five-slot unpacking that follows must stay identical to
            // GetAuthInfo.
            object[] results = this.EndInvoke(asyncResult);
            DRADEREXCustId = ((string)(results[0]));
            DRADEREXCustName = ((string)(results[1]));
            CustNo = ((string)(results[2]));
            DRADEREXCustStatus = ((string)(results[3]));
            DRADEREXCustEMailAddr = ((string)(results[4]));
        }
        
        /// <summary>
        /// This is a single-value operation, so results[0] holds the string return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/DRADEREXCustId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string DRADEREXCustId() {
            object[] results = this.Invoke("DRADEREXCustId", new object[0]);
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginDRADEREXCustId(System.AsyncCallback callback, object asyncState) {
            // Pair this with EndDRADEREXCustId, passing it the same IAsyncResult.
            return this.BeginInvoke("DRADEREXCustId", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string EndDRADEREXCustId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same shape as DRADEREXCustId: there are no inputs and one string comes back in
        /// results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/DRADEREXCustName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string DRADEREXCustName() {
            object[] results = this.Invoke("DRADEREXCustName", new object[0]);
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginDRADEREXCustName(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DRADEREXCustName", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string EndDRADEREXCustName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The operation name string passed to Invoke must stay identical to this method's name, as
        /// it must for each method here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/CustNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string CustNo() {
            object[] results = this.Invoke("CustNo", new object[0]);
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginCustNo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CustNo", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string EndCustNo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns the status string exactly as received, with no parsing or checking.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/DRADEREXCustStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string DRADEREXCustStatus() {
            object[] results = this.Invoke("DRADEREXCustStatus", new object[0]);
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginDRADEREXCustStatus(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DRADEREXCustStatus", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string EndDRADEREXCustStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This is the last single-value operation. Its Begin/End pair below reads results[0] the
        /// same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/DRADEREXCustEMailAddr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string DRADEREXCustEMailAddr() {
            object[] results = this.Invoke("DRADEREXCustEMailAddr", new object[0]);
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]

        public System.IAsyncResult BeginDRADEREXCustEMailAddr(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DRADEREXCustEMailAddr", new object[0], callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.GZip)]
        public string EndDRADEREXCustEMailAddr(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

    }
}
