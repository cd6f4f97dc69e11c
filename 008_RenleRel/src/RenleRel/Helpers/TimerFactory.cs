using RenleRel.Interfaces;

namespace RenleRel.Helpers
{
    /// <summary>
    /// Hands out System.Timers timers that fire once after the given duration.
    /// </summary>
    public class TimerFactory : ITimerFactory
    {
        public ITimer GetTimer(double duration)
        {
            return new Timer(duration);
        }

        private class Timer : System.Timers.Timer, ITimer
        {
            public Timer(double duration) : base(duration)
            {
                AutoReset = false;
            }
        }
    }
}
