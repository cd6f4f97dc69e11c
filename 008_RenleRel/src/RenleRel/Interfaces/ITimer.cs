/*
 * Timer abstraction raising System.Timers elapsed events, with start, stop, dispose.
 */
namespace RenleRel.Interfaces
{
    public interface ITimer
    {
        event System.Timers.ElapsedEventHandler Elapsed;

        void Start();
        void Stop();
        void Dispose();
    }
}
