// Stand-in for the program's framework (DORREVEX.Notification.Task): the states of a task.
namespace DORREVEX.Notification.Task
{
    public enum TaskState
    {
        Idle,
        Waiting,
        Starting,
        Running,
        Completed,
        Failed,
        IsCancellationRequest,
        Cancelled
    }
}
