using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;


/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="PolicyCompareSvcSoap", Namespace="http://tempuri.org/")]
public class PolicyCompareSvc : CyvoLin.WebServices.DRADEREXSoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback GetPolicyDiffrencesOperationCompleted;

    /// <remarks/>
    public PolicyCompareSvc() {
        this.Url = "http://localhost/webservices/v25/UtilityWSvc/policycomparesvc.asmx";
        m_strPartialURL = "UtilityWSvc/policycomparesvc.asmx";
    }
    
    /// <remarks/>
    public event GetPolicyDiffrencesCompletedEventHandler GetPolicyDiffrencesCompleted;
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPolicyDiffrences", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetPolicyDiffrences(string strBeforePolId, string strBeforeEndEffDate, string strAfterPolId, string strAfterEndEffDate) {
        object[] results = this.Invoke("GetPolicyDiffrences", new object[] {
                    strBeforePolId,
                    strBeforeEndEffDate,
                    strAfterPolId,
                    strAfterEndEffDate});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetPolicyDiffrences(string strBeforePolId, string strBeforeEndEffDate, string strAfterPolId, string strAfterEndEffDate, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetPolicyDiffrences", new object[] {
                    strBeforePolId,
                    strBeforeEndEffDate,
                    strAfterPolId,
                    strAfterEndEffDate}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndGetPolicyDiffrences(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GetPolicyDiffrencesAsync(string strBeforePolId, string strBeforeEndEffDate, string strAfterPolId, string strAfterEndEffDate) {
        this.GetPolicyDiffrencesAsync(strBeforePolId, strBeforeEndEffDate, strAfterPolId, strAfterEndEffDate, null);
    }
    
    /// <remarks/>
    public void GetPolicyDiffrencesAsync(string strBeforePolId, string strBeforeEndEffDate, string strAfterPolId, string strAfterEndEffDate, object userState) {
        if ((this.GetPolicyDiffrencesOperationCompleted == null)) {
            this.GetPolicyDiffrencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyDiffrencesOperationCompleted);
        }
        this.InvokeAsync("GetPolicyDiffrences", new object[] {
                    strBeforePolId,
                    strBeforeEndEffDate,
                    strAfterPolId,
                    strAfterEndEffDate}, this.GetPolicyDiffrencesOperationCompleted, userState);
    }
    
    private void OnGetPolicyDiffrencesOperationCompleted(object arg) {
        if ((this.GetPolicyDiffrencesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetPolicyDiffrencesCompleted(this, new GetPolicyDiffrencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class GetPolicyDiffrencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetPolicyDiffrencesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public string Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((string)(this.results[0]));
        }
    }
}
