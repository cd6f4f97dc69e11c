/*
 * Client proxy for a document-literal SOAP service that handles sign-in and sign-out per
 * workstation. The authentication calls send credentials with a workstation Guid and name, and get
 * back a Results value plus a ticket string. The sign-out calls send the workstation Guid and
 * return nothing. Replies are decoded by position: slot 0 is the return value and later slots are
 * the out parameters. Most operations also have Begin/End pairs for asynchronous use.
 */
namespace CyvoLin.WebServices.AuthenticationSvc {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using CyvoLin.Components.Compression;

    /// <summary>
    /// With the wrapped document-literal style used below, each parameter name becomes the name of
    /// an element inside the request wrapper, so renaming a parameter changes the message on the
    /// wire.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="TollBoothSoap", Namespace="http://tempuri.org/")]
    public class TollBooth : DRADEREXSoapHttpClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public TollBooth() {
            this.Url = "http://localhost/webservices/v25/AuthenticationWSvc/tollbooth.asmx";
            m_strPartialURL = "AuthenticationWSvc/tollbooth.asmx";
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AuthenticateConcurrent", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.GZip)]
        public Results AuthenticateConcurrent(string AgencyNo, string UserId, string Password, System.Guid WorkstationId, string WorkstationName, out string Ticket) {
            object[] results = this.Invoke("AuthenticateConcurrent", new object[] {
                        AgencyNo,
                        UserId,
                        Password,
                        WorkstationId,
                        WorkstationName});
            // The Results return value sits in slot 0 and the only out parameter, the ticket, in
            // slot 1. These two lines read them in the reverse order.
            Ticket = ((string)(results[1]));
            return ((Results)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginAuthenticateConcurrent(string AgencyNo, string UserId, string Password, System.Guid WorkstationId, string WorkstationName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AuthenticateConcurrent", new object[] {
                        AgencyNo,
                        UserId,
                        Password,
                        WorkstationId,
                        WorkstationName}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        public Results EndAuthenticateConcurrent(System.IAsyncResult asyncResult, out string Ticket) {
            // Must use the same slot layout as AuthenticateConcurrent: Results in 0, ticket in 1.
            object[] results = this.EndInvoke(asyncResult);
            Ticket = ((string)(results[1]));
            return ((Results)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReAuthenticate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CompressionAttribute(CompressionTypes.GZip)]
        public Results ReAuthenticate(string Password, System.Guid WorkstationId, string WorkstationName, out string Ticket) {
            object[] results = this.Invoke("ReAuthenticate", new object[] {
                        Password,
                        WorkstationId,
                        WorkstationName});
            Ticket = ((string)(results[1]));
            return ((Results)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginReAuthenticate(string Password, System.Guid WorkstationId, string WorkstationName, System.AsyncCallback callback, object asyncState) {
            // Three arguments in the same order as ReAuthenticate; the out ticket is returned
            // later by EndReAuthenticate.
            return this.BeginInvoke("ReAuthenticate", new object[] {
                        Password,
                        WorkstationId,
                        WorkstationName}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        public Results EndReAuthenticate(System.IAsyncResult asyncResult, out string Ticket) {
            object[] results = this.EndInvoke(asyncResult);
            Ticket = ((string)(results[1]));
            return ((Results)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SignOut", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SignOut(System.Guid workstationId) {
            this.Invoke("SignOut", new object[] {
                        workstationId});
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginSignOut(System.Guid workstationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SignOut", new object[] {
                        workstationId}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        public void EndSignOut(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SignOutWithStatusUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SignOutWithStatusUpdate(System.Guid workstationId, string loginId) {
            this.Invoke("SignOutWithStatusUpdate", new object[] {
                        workstationId,
                        loginId});
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        public System.IAsyncResult BeginSignOutWithStatusUpdate(System.Guid workstationId, string loginId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SignOutWithStatusUpdate", new object[] {
                        workstationId,
                        loginId}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        public void EndSignOutWithStatusUpdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CompressionAttribute(CompressionTypes.GZip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeniedConcurrentLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeniedConcurrentLogin(string AgencyNo, string LoginId, string Password, System.Guid WorkstationId, string WorkstationName, out string strMsg) {
            object[] results = this.Invoke("DeniedConcurrentLogin", new object[] {
                        AgencyNo,
                        LoginId,
                        Password,
                        WorkstationId,
                        WorkstationName});
            // The message is assigned first. If slot 0 is null, the unboxing on the next line
            // throws even though strMsg has already been set.
            strMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }
}
