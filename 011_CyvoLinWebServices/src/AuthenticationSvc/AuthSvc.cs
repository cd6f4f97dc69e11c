/*
 * Client proxy for an RPC-style SOAP authentication service. Each remote operation has a blocking
 * method and a Begin/End pair for asynchronous calls, all built on the inherited Invoke,
 * BeginInvoke and EndInvoke. Arguments go out as an object array, and the reply comes back as an
 * object array whose slots are cast by position to the declared return or out types. The class
 * keeps no state of its own beyond the endpoint set in the constructor. A Begin call is finished
 * by passing its IAsyncResult to the matching End method on the same proxy. Every method carries a
 * GZip CompressionAttribute, whose effect is defined in the compression component rather than
 * here.
 */
namespace CyvoLin.WebServices.AuthenticationSvc {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using CyvoLin.Components.Compression;

    /// <summary>
    /// DebuggerStepThrough on the class makes the debugger step over every proxy method in it. The
    /// binding name ties these operations to the AuthSvcSoap binding.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthSvcSoap", Namespace="http://tempuri.org/")]
    public class AuthSvc : DRADEREXSoapHttpClientProtocol {
        /// <summary>
        /// Sets the default endpoint Url and puts the tail of that same path in the inherited
        /// m_strPartialURL field, so if the service path changes, both strings must change
        /// together.
        /// </summary>
        public AuthSvc() {
            this.Url = "http://localhost/webservices/v25/AuthenticationWSvc/AuthSvc.asmx";
            m_strPartialURL = "AuthenticationWSvc/AuthSvc.asmx";
        }
        
        /// <summary>
        /// Sends the password as the only RPC argument and reads the answer from slot 0. If that
        /// slot is null or not a bool, the unboxing cast throws rather than returning false.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/ValidatePassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public bool ValidatePassword(string strPW) {
            object[] results = this.Invoke("ValidatePassword", new object[] {
                        strPW});
            return ((bool)(results[0]));
        }
        /// <summary>
        /// This method has no SOAP method attribute of its own. The operation name string must
        /// match the synchronous ValidatePassword, whose SoapRpcMethod attribute describes the
        /// message.
        /// </summary>
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginValidatePassword(string strPW, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidatePassword", new object[] {
                        strPW}, callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public bool EndValidatePassword(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply if it has not arrived yet, and rethrows any fault from
            // the call, so the cast below runs only on a completed response.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Takes no arguments and receives eleven values in one round trip. The reply slots follow
        /// the order of the out parameters, so reordering or inserting a parameter misassigns
        /// values or breaks the casts.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/GetAuthInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public void GetAuthInfo(out string AgencyName, out string AgencyNo, out string RoleList, out string EmpCode, out string EmpShortName, out int[] RoleNoList, out string LicenseMasksCSV, out string ProductsCSV, out string LoginId, out bool IsFederated, out string SSOStatus) {
            // The method is void, so the reply has no return-value slot and slot 0 is the first
            // out parameter. For example, slot 5 is the int[] of role numbers and slot 9 is the
            // bool.
            object[] results = this.Invoke("GetAuthInfo", new object[0]);
            AgencyName = ((string)(results[0]));
            AgencyNo = ((string)(results[1]));
            RoleList = ((string)(results[2]));
            EmpCode = ((string)(results[3]));
            EmpShortName = ((string)(results[4]));
            RoleNoList = ((int[])(results[5]));
            LicenseMasksCSV = ((string)(results[6]));
            ProductsCSV = ((string)(results[7]));
            LoginId = ((string)(results[8]));
            // Unboxing to bool throws if this slot is null, while the string and int[] casts above
            // let null through.
            IsFederated = ((bool)(results[9]));
            SSOStatus = ((string)(results[10]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginGetAuthInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthInfo", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public void EndGetAuthInfo(System.IAsyncResult asyncResult, out string AgencyName, out string AgencyNo, out string RoleList, out string EmpCode, out string EmpShortName, out int[] RoleNoList, out string LicenseMasksCSV, out string ProductsCSV, out string LoginId, out bool IsFederated, out string SSOStatus) {
            object[] results = this.EndInvoke(asyncResult);
            AgencyName = ((string)(results[0]));
            AgencyNo = ((string)(results[1]));
            RoleList = ((string)(results[2]));
            EmpCode = ((string)(results[3]));
            EmpShortName = ((string)(results[4]));
            RoleNoList = ((int[])(results[5]));
            LicenseMasksCSV = ((string)(results[6]));
            ProductsCSV = ((string)(results[7]));
            LoginId = ((string)(results[8]));
            IsFederated = ((bool)(results[9]));
            SSOStatus = ((string)(results[10]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/GetMFAStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public void GetMFAStatus(out string MFAStatus) {
            object[] results = this.Invoke("GetMFAStatus", new object[0]);
            MFAStatus = ((string)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginGetMFAStatus(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMFAStatus", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public void EndGetMFAStatus(System.IAsyncResult asyncResult, out string MFAStatus) {
            object[] results = this.EndInvoke(asyncResult);
            MFAStatus = ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/GetUserAccessType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public void GetUserAccessType(out string UserAccessType) {
            object[] results = this.Invoke("GetUserAccessType", new object[0]);
            UserAccessType = ((string)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginGetUserAccessType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserAccessType", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public void EndGetUserAccessType(System.IAsyncResult asyncResult, out string UserAccessType) {
            object[] results = this.EndInvoke(asyncResult);
            UserAccessType = ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/ResetSecurityGroups", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public void ResetSecurityGroups(out string RoleList, out int[] RoleNoList) {
            object[] results = this.Invoke("ResetSecurityGroups", new object[0]);
            RoleList = ((string)(results[0]));
            RoleNoList = ((int[])(results[1]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginResetSecurityGroups(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetSecurityGroups", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public void EndResetSecurityGroups(System.IAsyncResult asyncResult, out string RoleList, out int[] RoleNoList) {
            // Must decode slots 0 and 1 exactly as ResetSecurityGroups does.
            object[] results = this.EndInvoke(asyncResult);
            RoleList = ((string)(results[0]));
            RoleNoList = ((int[])(results[1]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/AgencyName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public string AgencyName() {
            object[] results = this.Invoke("AgencyName", new object[0]);
            return ((string)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginAgencyName(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AgencyName", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public string EndAgencyName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/AgencyNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public string AgencyNo() {
            object[] results = this.Invoke("AgencyNo", new object[0]);
            return ((string)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginAgencyNo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AgencyNo", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public string EndAgencyNo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RoleList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public string RoleList() {
            object[] results = this.Invoke("RoleList", new object[0]);
            return ((string)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginRoleList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RoleList", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public string EndRoleList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/EmpCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public string EmpCode() {
            object[] results = this.Invoke("EmpCode", new object[0]);
            return ((string)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginEmpCode(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EmpCode", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public string EndEmpCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/EmpShortName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public string EmpShortName() {
            object[] results = this.Invoke("EmpShortName", new object[0]);
            return ((string)(results[0]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginEmpShortName(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EmpShortName", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public string EndEmpShortName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RoleNoList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public int[] RoleNoList() {
            object[] results = this.Invoke("RoleNoList", new object[0]);
            return ((int[])(results[0]));
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginRoleNoList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RoleNoList", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public int[] EndRoleNoList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/LicenseMask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        [CompressionAttribute(CompressionTypes.GZip)]
        public int LicenseMask() {
            object[] results = this.Invoke("LicenseMask", new object[0]);
            return ((int)(results[0]));
        }
        /// <summary>
        /// This overload acts as the Begin method even though it shares the LicenseMask name. C#
        /// picks it by its (AsyncCallback, object) parameters, and the overload that takes an
        /// IAsyncResult acts as the End method.
        /// </summary>
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult LicenseMask(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LicenseMask", new object[0], callback, asyncState);
        }
        [CompressionAttribute(CompressionTypes.GZip)]
        public int LicenseMask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
    }
}
