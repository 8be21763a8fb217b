// Stand-in for Caliburn v1's action filters (Caliburn.PresentationFramework.Filters), read by
// Caliburn.PresentationFramework.Actions.Message when a view's control calls an action.
using System;

namespace Caliburn.PresentationFramework.Filters
{
    /// <summary>
    /// The action runs off the UI thread; <see cref="Callback"/> names a method of the same object
    /// called on the UI thread when it is done.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AsyncActionAttribute : Attribute
    {
        /// <summary>The control that called the action takes no input while it runs.</summary>
        public bool BlockInteraction { get; set; }

        public string Callback { get; set; }
    }

    /// <summary>
    /// The action runs only while its guard, the method "Can" + the action's name, answers true.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AutoCheckAvailabilityAttribute : Attribute
    {
    }
}
