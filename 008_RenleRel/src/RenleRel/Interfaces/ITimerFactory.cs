/*
 * Factory producing ITimer instances, each built from a double duration.
 */
namespace RenleRel.Interfaces
{
    public interface ITimerFactory
    {
        ITimer GetTimer(double duration);
    }
}
