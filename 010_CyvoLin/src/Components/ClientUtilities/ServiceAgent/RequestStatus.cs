using System.Linq;
using System.Windows.Forms;

namespace CyvoLin.Components.ClientUtilities.ServiceAgent
{
    /// <summary>
    /// 
    /// --------   
    /// | Init |
    /// --------
    ///    |                |
    ///    V                |
    /// -----------         |
    /// | Executing |       |
    /// -----------         |
    ///    |                |
    ///    |                |
    ///    V                |
    /// -------------       |
    /// | Completed |       |
    /// -------------       |
    ///  |                  |
    ///  |-->MarkedForDelete|
    ///  |                  |
    ///  /                  |
    ///  /                  |
    ///  \                  |
    ///  \                  |
    ///  V                  |
    /// -------------       |
    /// | ToBeCleared |     |
    /// -------------       |
    ///   |                 |
    ///   |                 |
    ///   |--->Failed <-----|
    /// </summary>
    public enum RequestStatus
    {        
        /// <summary>
        /// Determined by IRequsetDispatcher from IAgent's events, not publicly modifiable
        /// </summary>
        Init,

        /// <summary>
        /// When the request is being executed, IRequestExecutor set the state Excuting before the actual dispatcher.dispatch
        /// </summary>
        Executing,       
        /// <summary>
        /// When succeeded IAgent.AfterExec, set the state as completed
        /// </summary>
        Completed,
        /// <summary>
        /// IAgent sets when the request has been marked for immediate deletion
        /// Other components can determine either to ignore this request or clean any resourse allocated in the request scope
        /// </summary>
        MarkedForDeletion,
        /// <summary>
        /// Determined by IWatcher, indicating Scan() has been completed, and it's garbage cleaned up envent publisher has been triggered
        /// </summary>
        ToBeCleared,

        /// <summary>
        /// If request fails, the fatal should contain proper error code,  
        /// Some objects might require that the request to be completed successfully for ToBeCleared event to be published
        /// </summary>
        Failed,

        /// <summary>
        /// Some argument failed to be processed, but request has been executed successfully
        /// </summary>
        PartiallyCompleted,
        /// <summary>
        /// Unspecified state
        /// </summary>
        Unknown
    } // end of enum RequestStatus
}
