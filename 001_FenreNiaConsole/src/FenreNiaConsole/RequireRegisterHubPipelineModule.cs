/*
 * Replaces a hub-method error with a HubException carrying "Register Call Required" and data {
 * MyError = true }, but only for an ApplicationException whose inner ArgumentException is named
 * requireRegister; all other errors pass through unchanged.
 */
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using System;

namespace FenreNiaConsole
{
    public class RequireRegisterHubPipelineModule : HubPipelineModule
    {
        protected override void OnIncomingError(ExceptionContext exceptionContext, IHubIncomingInvokerContext invokerContext)
        {
            ApplicationException appException = exceptionContext.Error as ApplicationException;
            if (appException != null)
            {
                ArgumentException argException = appException.InnerException as ArgumentException;
                if (argException != null && argException.ParamName == "requireRegister")
                {
                    exceptionContext.Error = new HubException("Register Call Required", new { MyError = true });
                }
            }
        }
    }
}
