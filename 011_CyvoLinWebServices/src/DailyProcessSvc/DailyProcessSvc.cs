/*
 * Client for one remote operation that takes six strings, four WSDateTime values and two
 * workstation strings, and returns a bool. It offers a blocking call and a Begin/End pair. Its
 * binding, SOAP action and namespaces use a different namespace URI from the event and merge-field
 * clients, and these must match what the server publishes. The constructor sets a local default
 * endpoint and the relative service path.
 */
namespace CyvoLin.WebServices.DailyProcessSvc {
    using CyvoLin.Components.ClientUtilities.CommonUtil;
    using CyvoLin.Components.Compression;
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DailyProcessSvcSoap", Namespace="http://tempuri.org/")]
    public class DailyProcessSvc : DRADEREXSoapHttpClientProtocol {
        
        public DailyProcessSvc() 
        {
            this.Url = "http://localhost/WebServices/v25/AccountingWSvc/DailyProcessSvc.asmx";
            m_strPartialURL = "AccountingWSvc/DailyProcessSvc.asmx";
        }
        
        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DailyProcess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DailyProcess(string strCutOffDate, string strProcessInv, string strProcessGraph, string strProcessJE, string strProcessCheck, string strProcessNote, WSDateTime dtLCEndDate, WSDateTime dtProcessDate, WSDateTime dtRunDate, WSDateTime dtCustTaskDate, string strWorkstationId, string strWorkstationName) {
            // The twelve values are sent in declared order. The first six are plain strings,
            // passed through with no parsing, so any value format the server needs must be
            // supplied by the caller. The WSDateTime arguments are serialized as objects by the
            // XML serializer.
            object[] results = this.Invoke("DailyProcess", new object[] {
                        strCutOffDate,
                        strProcessInv,
                        strProcessGraph,
                        strProcessJE,
                        strProcessCheck,
                        strProcessNote,
                        dtLCEndDate,
                        dtProcessDate,
                        dtRunDate,
                        dtCustTaskDate,
                        strWorkstationId,
                        strWorkstationName});
            // This is an unboxing cast. If the first result element were null, it would throw
            // rather than yield false.
            return ((bool)(results[0]));
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public System.IAsyncResult BeginDailyProcess(string strCutOffDate, string strProcessInv, string strProcessGraph, string strProcessJE, string strProcessCheck, string strProcessNote, WSDateTime dtLCEndDate, WSDateTime dtProcessDate, WSDateTime dtRunDate, WSDateTime dtCustTaskDate, string strWorkstationId, string strWorkstationName, System.AsyncCallback callback, object asyncState) {
            // Must list the same twelve values in the same order as DailyProcess, since this
            // request is serialized against that method's parameter list.
            return this.BeginInvoke("DailyProcess", new object[] {
                        strCutOffDate,
                        strProcessInv,
                        strProcessGraph,
                        strProcessJE,
                        strProcessCheck,
                        strProcessNote,
                        dtLCEndDate,
                        dtProcessDate,
                        dtRunDate,
                        dtCustTaskDate,
                        strWorkstationId,
                        strWorkstationName}, callback, asyncState);
        }

        [CyvoLin.Components.Compression.Compression(Components.Compression.CompressionTypes.Zip)]
        public bool EndDailyProcess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the synchronous form: it rethrows any fault from the call, and a
            // null element cannot become false.
            return ((bool)(results[0]));
        }
    }
}
