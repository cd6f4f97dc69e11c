/*
 * Client for five remote operations, each of which returns one string. Every operation exists as a
 * blocking call and as a Begin/End pair. Begin starts the request and returns an IAsyncResult,
 * which must later be passed to the matching End to obtain the string. All forms pack their
 * arguments, in declared order, into an object array for the inherited Invoke, BeginInvoke and
 * EndInvoke. They name the operation by a string that must match the synchronous method carrying
 * the SOAP attributes. The response comes back as an object array whose first element is the
 * return value.
 */
namespace CyvoLin.WebServices.DPServ {
    using CyvoLin.Components.ClientUtilities.SDAC;
    using CyvoLin.Components.Compression;
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DPServSoap", Namespace="http://QuaviDex.com/webservices/")]
    public class DPServ : DRADEREXSoapHttpClientProtocol {
        
        public DPServ() 
        {
            // The default endpoint is on the local machine. m_strPartialURL repeats the trailing
            // part of that address, keeping the service's relative path separate from the host and
            // the leading folders.
            this.Url = "http://localhost/webservices/v25/utilitywsvc/dpserv.asmx";
            m_strPartialURL = "utilitywsvc/dpserv.asmx";
        }

        /// <summary>
        /// The SOAP action, the request and response namespaces and the wrapped literal style
        /// declared here must match the server's contract. The Begin/End forms carry no such
        /// attribute. They are serialized with this method's metadata, found through the
        /// "CreateMergeFieldList" name string, so renaming this method without changing those
        /// strings breaks them.
        /// </summary>
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QuaviDex.com/webservices/CreateMergeFieldList", RequestNamespace="http://QuaviDex.com/webservices/", ResponseNamespace="http://QuaviDex.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateMergeFieldList(System.Guid gMergeTemplateId) {
            // A Guid is a value type, so it is boxed into the argument array. Guid.Empty is still
            // sent as a value, not left out.
            object[] results = this.Invoke("CreateMergeFieldList", new object[] {
                        gMergeTemplateId});
            // A cast to string accepts null, so an empty or nil return element reaches the caller
            // as null rather than as an exception.
            return ((string)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginCreateMergeFieldList(System.Guid gMergeTemplateId, System.AsyncCallback callback, object asyncState) {
            // Returns as soon as the request has started. The callback, if given, runs when the
            // response arrives, and asyncState comes back unchanged through the IAsyncResult.
            // Neither value is sent to the server.
            return this.BeginInvoke("CreateMergeFieldList", new object[] {
                        gMergeTemplateId}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public string EndCreateMergeFieldList(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the response is available and rethrows any SOAP fault or
            // transport error raised while the call ran.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QuaviDex.com/webservices/CreateDataSource", RequestNamespace="http://QuaviDex.com/webservices/", ResponseNamespace="http://QuaviDex.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateDataSource(System.Guid gMergeTemplateId, string[] astrFields, string strCC1, string strCC2, SDACUserParam[] oParams) {
            // Array elements are matched to parameters by position, so this order must follow the
            // parameter list exactly. Swapping strCC1 and strCC2 here would compile and run,
            // sending each value under the other's name.
            object[] results = this.Invoke("CreateDataSource", new object[] {
                        gMergeTemplateId,
                        astrFields,
                        strCC1,
                        strCC2,
                        oParams});
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginCreateDataSource(System.Guid gMergeTemplateId, string[] astrFields, string strCC1, string strCC2, SDACUserParam[] oParams, System.AsyncCallback callback, object asyncState) {
            // Must list the same five values in the same order as the synchronous
            // CreateDataSource, because both are serialized against that method's parameter list.
            return this.BeginInvoke("CreateDataSource", new object[] {
                        gMergeTemplateId,
                        astrFields,
                        strCC1,
                        strCC2,
                        oParams}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public string EndCreateDataSource(System.IAsyncResult asyncResult) {
            // Gives the same string the synchronous CreateDataSource would have returned; calling
            // it twice with one IAsyncResult is not a supported pattern of the underlying
            // protocol.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QuaviDex.com/webservices/CreateSPSDataSource", RequestNamespace="http://QuaviDex.com/webservices/", ResponseNamespace="http://QuaviDex.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateSPSDataSource(System.Guid gMergeTemplateId, string strSPSMergeTemplate, string[] astrFields, string strCC1, string strCC2, SDACUserParam[] oParams) {
            // Differs from CreateDataSource only by strSPSMergeTemplate in second place. Placing
            // it anywhere else in this array would shift every later argument onto the wrong
            // parameter.
            object[] results = this.Invoke("CreateSPSDataSource", new object[] {
                        gMergeTemplateId,
                        strSPSMergeTemplate,
                        astrFields,
                        strCC1,
                        strCC2,
                        oParams});
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginCreateSPSDataSource(System.Guid gMergeTemplateId, string strSPSMergeTemplate, string[] astrFields, string strCC1, string strCC2, SDACUserParam[] oParams, System.AsyncCallback callback, object asyncState) {
            // Keeps strSPSMergeTemplate second, mirroring the synchronous call, so that both forms
            // send an identical request body.
            return this.BeginInvoke("CreateSPSDataSource", new object[] {
                        gMergeTemplateId,
                        strSPSMergeTemplate,
                        astrFields,
                        strCC1,
                        strCC2,
                        oParams}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public string EndCreateSPSDataSource(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QuaviDex.com/webservices/CreateTargetListDataSource", RequestNamespace="http://QuaviDex.com/webservices/", ResponseNamespace="http://QuaviDex.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateTargetListDataSource(System.Guid gMergeTemplateId, string[] astrFields, string strCC1, string strCC2, System.Guid gTargetListId, string strClientTime, string strDocName, System.Guid gImageId, bool bSummaryOnly, string strActivityDescription, bool bOnePerCustomer) {
            // Sends eleven values, including three Guids and two bools. The bools are boxed and
            // always sent, so false is sent explicitly rather than left out. strClientTime and
            // strDocName are passed through exactly as given, with no formatting or checks here.
            object[] results = this.Invoke("CreateTargetListDataSource", new object[] {
                        gMergeTemplateId,
                        astrFields,
                        strCC1,
                        strCC2,
                        gTargetListId,
                        strClientTime,
                        strDocName,
                        gImageId,
                        bSummaryOnly,
                        strActivityDescription,
                        bOnePerCustomer});
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginCreateTargetListDataSource(System.Guid gMergeTemplateId, string[] astrFields, string strCC1, string strCC2, System.Guid gTargetListId, string strClientTime, string strDocName, System.Guid gImageId, bool bSummaryOnly, string strActivityDescription, bool bOnePerCustomer, System.AsyncCallback callback, object asyncState) {
            // The async signature has thirteen parameters, but only the first eleven go into the
            // request. The callback and state stay on the client.
            return this.BeginInvoke("CreateTargetListDataSource", new object[] {
                        gMergeTemplateId,
                        astrFields,
                        strCC1,
                        strCC2,
                        gTargetListId,
                        strClientTime,
                        strDocName,
                        gImageId,
                        bSummaryOnly,
                        strActivityDescription,
                        bOnePerCustomer}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public string EndCreateTargetListDataSource(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast to string never fails on a null element, so an End call can return null
            // even when the request succeeded.
            return ((string)(results[0]));
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://QuaviDex.com/webservices/CreateCampaignDataSource", RequestNamespace="http://QuaviDex.com/webservices/", ResponseNamespace="http://QuaviDex.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateCampaignDataSource(string strDocumentName, System.Guid gImageId, System.Guid gMergeTemplateId, System.Guid gCampaignActionId, System.Guid gSuspenseId, string[] astrFields, string strClientTime, bool bLogActivity, bool bSummaryOnly, string strActivityDescription) {
            // Unlike the other operations here, this one leads with strDocumentName and places
            // gMergeTemplateId third. Three Guids sit side by side (image, merge template,
            // campaign action) and two more bools follow later. Any mix-up in that run still
            // compiles, so the order must be checked against the parameter list by eye.
            object[] results = this.Invoke("CreateCampaignDataSource", new object[] {
                        strDocumentName,
                        gImageId,
                        gMergeTemplateId,
                        gCampaignActionId,
                        gSuspenseId,
                        astrFields,
                        strClientTime,
                        bLogActivity,
                        bSummaryOnly,
                        strActivityDescription});
            return ((string)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginCreateCampaignDataSource(string strDocumentName, System.Guid gImageId, System.Guid gMergeTemplateId, System.Guid gCampaignActionId, System.Guid gSuspenseId, string[] astrFields, string strClientTime, bool bLogActivity, bool bSummaryOnly, string strActivityDescription, System.AsyncCallback callback, object asyncState) {
            // The ten request values must appear in the same order as in CreateCampaignDataSource
            // above.
            return this.BeginInvoke("CreateCampaignDataSource", new object[] {
                        strDocumentName,
                        gImageId,
                        gMergeTemplateId,
                        gCampaignActionId,
                        gSuspenseId,
                        astrFields,
                        strClientTime,
                        bLogActivity,
                        bSummaryOnly,
                        strActivityDescription}, callback, asyncState);
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public string EndCreateCampaignDataSource(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the first response element as a string. Any further elements the server
            // might send are ignored.
            return ((string)(results[0]));
        }
    }
}
