/*
 * Client proxy for a SOAP utility service that reads and writes per-employee user settings, keyed
 * by employee code, setting type and theme id. Each operation has a blocking form that calls
 * Invoke and a Begin/End pair for the asynchronous pattern. Every form passes the operation name
 * and a positional argument array to the inherited base class. Reads return either a DataSet or an
 * XML string, and the two write operations return nothing. The constructor sets a default
 * localhost address and stores the relative service path in the inherited m_strPartialURL field.
 */
namespace cyvolin.webservices.usersettingssvc {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="UserSettingSvcSoap", Namespace="http://tempuri.org/")]
    public class UserSettingSvc : CyvoLin.WebServices.DRADEREXSoapHttpClientProtocol {

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public UserSettingSvc() {
            // This localhost address is the default; m_strPartialURL, declared in the base class,
            // holds the same service path without host and virtual root.
            this.Url = "http://localhost/webservices/v25/UtilityWSvc/usersettingsvc.asmx";
            m_strPartialURL = "UtilityWSvc/usersettingsvc.asmx";
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserSettings", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public System.Data.DataSet GetUserSettings(string strEmpCode, int iSettingType, System.Guid ThemeId) {
            // Invoke finds the proxy method by this name and serializes the array positionally
            // against that method's parameters, so the element order must match the signature.
            object[] results = this.Invoke("GetUserSettings", new object[] {
                        strEmpCode,
                        iSettingType,
                        ThemeId});
            // results[0] is the return value, deserialized to the method's declared DataSet return
            // type.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public System.IAsyncResult BeginGetUserSettings(string strEmpCode, int iSettingType, System.Guid ThemeId, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking; callback and asyncState come back through the
            // IAsyncResult, which must then be passed to EndGetUserSettings.
            return this.BeginInvoke("GetUserSettings", new object[] {
                        strEmpCode,
                        iSettingType,
                        ThemeId}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public System.Data.DataSet EndGetUserSettings(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call completes and rethrows any error raised during it.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserSettingsXML", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public string GetUserSettingsXML(string strEmpCode, int iSettingType, System.Guid ThemeId) {
            // Takes the same arguments as GetUserSettings, but the settings come back as an XML
            // string instead of a DataSet.
            object[] results = this.Invoke("GetUserSettingsXML", new object[] {
                        strEmpCode,
                        iSettingType,
                        ThemeId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public System.IAsyncResult BeginGetUserSettingsXML(string strEmpCode, int iSettingType, System.Guid ThemeId, System.AsyncCallback callback, object asyncState) {
            // Pairs with EndGetUserSettingsXML, which returns the string result.
            return this.BeginInvoke("GetUserSettingsXML", new object[] {
                        strEmpCode,
                        iSettingType,
                        ThemeId}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public string EndGetUserSettingsXML(System.IAsyncResult asyncResult) {
            // Blocks until completion and rethrows any failure before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetUserSettings", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public void SetUserSettings(System.Data.DataSet ds) {
            // The whole DataSet is serialized into the request; the returned array has no value
            // for a void operation and is discarded.
            this.Invoke("SetUserSettings", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public System.IAsyncResult BeginSetUserSettings(System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            // Completion is observed through EndSetUserSettings, which returns nothing but still
            // surfaces errors.
            return this.BeginInvoke("SetUserSettings", new object[] {
                        ds}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public void EndSetUserSettings(System.IAsyncResult asyncResult) {
            // Called only to finish the call and rethrow failures; there is no result to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetUserSettingsValues", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public void SetUserSettingsValues(string strEmpCode, int iSettingType, System.Guid ThemeId, char chScope, string strSetting) {
            // Writes one setting string for an employee, setting type and theme, with chScope sent
            // alongside as a char; arguments follow the positional order of the signature.
            this.Invoke("SetUserSettingsValues", new object[] {
                        strEmpCode,
                        iSettingType,
                        ThemeId,
                        chScope,
                        strSetting});
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public System.IAsyncResult BeginSetUserSettingsValues(string strEmpCode, int iSettingType, System.Guid ThemeId, char chScope, string strSetting, System.AsyncCallback callback, object asyncState) {
            // Starts the same write without blocking; the IAsyncResult must be passed to
            // EndSetUserSettingsValues.
            return this.BeginInvoke("SetUserSettingsValues", new object[] {
                        strEmpCode,
                        iSettingType,
                        ThemeId,
                        chScope,
                        strSetting}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [CyvoLin.Components.Compression.Compression(CyvoLin.Components.Compression.CompressionTypes.gzCompress_Asp_Net_StandAlone)]
        public void EndSetUserSettingsValues(System.IAsyncResult asyncResult) {
            // Completes the asynchronous write and rethrows any error from it.
            this.EndInvoke(asyncResult);
        }
    }
}
