/*
 * Contract for objects that can be started, stopped and asked about their run state.
 */
namespace Bralalor
{
    public interface IStartable
    {
        void Start();

        void Stop();

        bool IsRun { get; } 

        bool CanRun { get; }
    }
}
