// Stand-in for the workflow runtime (System.Activities), which Mono lacks and no registry serves.
// It holds only what HelloWFService uses: an activity runs its Implementation, and an argument's
// expression "[name]" stands for the root activity's argument or property of that name.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.Statements")]

namespace System.Activities
{
    public class Activity
    {
        public Activity Implementation { get; set; }

        protected internal virtual void Execute(ActivityContext context)
        {
            Implementation?.Execute(context);
        }
    }

    /// <summary>The values of the root activity's arguments and properties during one run, by name.</summary>
    public class ActivityContext
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
    }

    [ContentProperty("Expression")]
    public abstract class Argument
    {
        /// <summary>"[name]": the root activity's argument or property of that name.</summary>
        public string Expression { get; set; }

        internal string Name
        {
            get { return Expression.Trim('[', ']'); }
        }
    }

    public class InArgument : Argument
    {
        public object Value { get; set; }

        public object Get(ActivityContext context)
        {
            return context.Values[Name];
        }
    }

    public class OutArgument : Argument
    {
        public void Set(ActivityContext context, object value)
        {
            context.Values[Name] = value;
        }
    }

    public class InArgument<T> : InArgument
    {
        public InArgument()
        {
        }

        public InArgument(T value)
        {
            Value = value;
        }

        public static implicit operator InArgument<T>(T value)
        {
            return new InArgument<T>(value);
        }
    }

    public class OutArgument<T> : OutArgument
    {
    }

    public static class WorkflowInvoker
    {
        /// <summary>Runs the workflow with its arguments' values and returns its OutArguments by name.</summary>
        public static IDictionary<string, object> Invoke(Activity workflow)
        {
            var context = new ActivityContext();
            var properties = workflow.GetType().GetProperties();
            foreach (var property in properties)
            {
                object value = property.GetValue(workflow);
                if (value is Argument)
                {
                    // An InArgument gives its value; an OutArgument starts empty.
                    value = (value as InArgument)?.Value;
                }
                context.Values[property.Name] = value;
            }
            workflow.Execute(context);
            var outputs = new Dictionary<string, object>();
            foreach (var property in properties)
            {
                if (typeof(OutArgument).IsAssignableFrom(property.PropertyType))
                {
                    outputs[property.Name] = context.Values[property.Name];
                }
            }
            return outputs;
        }
    }
}

namespace System.Activities.Statements
{
    [ContentProperty("Activities")]
    public class Sequence : Activity
    {
        public Collection<Activity> Activities { get; } = new Collection<Activity>();

        protected internal override void Execute(ActivityContext context)
        {
            foreach (var activity in Activities)
            {
                activity.Execute(context);
            }
        }
    }
}
