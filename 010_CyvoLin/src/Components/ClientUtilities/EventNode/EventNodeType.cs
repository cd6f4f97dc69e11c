namespace CyvoLin.Components.ClientUtilities.EventNode
{   
    /// <summary>
    /// Invalid is declared first, so it is the value 0 and the default for an unassigned field.
    /// Inserting members before it shifts every later value.
    /// </summary>
    public enum EventNodeType
    {
        /// <summary>
        /// Uninitialized state
        /// </summary>
        Invalid,
        /// <summary>
        /// Events ponted to TDD (TableManager.Detailbase.Load 
        /// </summary>
        WinformLoad,
        /// <summary>
        /// Any other events
        /// </summary>
        WinformUser,
        /// <summary>
        /// Web services
        /// </summary>
        Webservice,
        /// <summary>
        /// Winform 
        /// </summary>
        Control,
        /// <summary>
        /// Custom classes
        /// </summary>
        Component,
        /// <summary>
        /// Any new type of events 
        /// </summary>
        Unknown
    }
}
