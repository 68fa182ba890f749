// Plain stand-in for .NET Framework's System.Activities: only what this project calls.
using System.Collections.Generic;

namespace System.Activities
{
    public class InArgument<T>
    {
        public InArgument(T value)
        {
            this.Value = value;
        }

        public T Value { get; }
    }

    public class InOutArgument<T> : InArgument<T>
    {
        public InOutArgument(T value) : base(value)
        {
        }
    }

    public class Activity
    {
        protected Func<Activity> Implementation { get; set; }

        internal virtual void Run()
        {
            this.Implementation().Run();
        }
    }

    public class CodeActivity : Activity
    {
        private readonly Action action;

        public CodeActivity(Action action)
        {
            this.action = action;
        }

        internal override void Run()
        {
            this.action();
        }
    }

    public static class WorkflowInvoker
    {
        /// <summary>
        /// Returns nothing, unlike System.Activities, whose Invoke returns the workflow's output
        /// arguments as a dictionary.
        /// </summary>
        public static void Invoke(Activity workflow, IDictionary<string, object> inputs)
        {
            foreach (var input in inputs)
            {
                var property = workflow.GetType().GetProperty(input.Key);
                property.SetValue(workflow, Activator.CreateInstance(property.PropertyType, input.Value));
            }

            workflow.Run();
        }
    }
}
