/*
 * Logging categories; LightLogger maps each to an event type and setting.
 */
namespace CyvoLin.Components.Compression
{
    public enum MessageCategory
    {
        Error,
        Warning,
        Information,
        Debug,
        Performance
    }
}
