// Stand-in for the workflow runtime (System.Activities), which Mono lacks and no registry serves.
// It holds only what HelloWFService uses.
namespace System.Activities
{
    public class Activity
    {
    }

    public class InArgument<T>
    {
    }

    public class OutArgument<T>
    {
    }
}
