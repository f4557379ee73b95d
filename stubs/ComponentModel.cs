// Stand-in for Workflow Foundation 3 (System.Workflow.ComponentModel), which can't be had here:
// only the members that this project calls.
using System;
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    public class Activity
    {
        public string Name { get; set; }

        // This activity, or the one of that name below it.
        internal virtual Activity GetActivityByName(string name)
        {
            return Name == name ? this : null;
        }
    }

    public class CompositeActivity : Activity
    {
        public IList<Activity> Activities { get; } = new List<Activity>();

        protected bool CanModifyActivities { get; set; }

        internal override Activity GetActivityByName(string name)
        {
            Activity found = base.GetActivityByName(name);
            for (int i = 0; found == null && i < Activities.Count; i++)
            {
                found = Activities[i].GetActivityByName(name);
            }
            return found;
        }
    }

    public sealed class DependencyProperty
    {
        internal DependencyProperty()
        {
        }
    }

    public sealed class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        // Writes the value into the property Path of the activity Name, found from the root down.
        internal void SetValue(Activity root, object value)
        {
            Activity target = root.GetActivityByName(Name);
            target.GetType().GetProperty(Path).SetValue(target, value);
        }
    }

    public sealed class WorkflowParameterBinding
    {
        public static readonly DependencyProperty ValueProperty = new DependencyProperty();

        public string ParameterName { get; set; }

        internal ActivityBind ValueBinding { get; private set; }

        // Value is the one property of a parameter binding that can be bound.
        public void SetBinding(DependencyProperty property, ActivityBind bind)
        {
            ValueBinding = bind;
        }
    }

    public abstract class ActivityCondition
    {
    }
}

namespace System.Workflow.ComponentModel.Serialization
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
    // Placeholder: this namespace is only named by using directives, and it needs a type to exist.
    internal static class NamespacePlaceholder
    {
    }
}

namespace System.Workflow.ComponentModel.Design
{
    // Placeholder: this namespace is only named by using directives, and it needs a type to exist.
    internal static class NamespacePlaceholder
    {
    }
}
