// Stand-in for Caliburn v1's action messages (Caliburn.PresentationFramework.Actions): a control's
// event calls a method of its data context, written in the view as
//   cal:Message.Attach="[Event Loaded] = [Action Start]; [Event Click] = [Action Exit($application)]"
// ("Next" alone means "[Event Click] = [Action Next]"). Parameters: $eventArgs, $application, or text.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using Caliburn.PresentationFramework.Filters;

namespace Caliburn.PresentationFramework.Actions
{
    /// <summary>
    /// Attaches actions of the data context to a control's events.
    /// </summary>
    public static class Message
    {
        private static readonly Regex s_message = new Regex(
            @"^\s*(?:\[Event\s+(?<event>\w+)\]\s*=\s*\[Action\s+(?<action>\w+)(?:\((?<parameters>[^)]*)\))?\]|(?<action>\w+)(?:\((?<parameters>[^)]*)\))?)\s*$");

        public static readonly DependencyProperty AttachProperty = DependencyProperty.RegisterAttached(
            "Attach", typeof(string), typeof(Message), new PropertyMetadata(null, OnAttachChanged));

        public static string GetAttach(DependencyObject d)
        {
            return (string)d.GetValue(AttachProperty);
        }

        public static void SetAttach(DependencyObject d, string value)
        {
            d.SetValue(AttachProperty, value);
        }

        private static void OnAttachChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            foreach (var text in ((string)e.NewValue).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var match = s_message.Match(text);
                if (!match.Success)
                    throw new ArgumentException("Not an action message: " + text);

                var eventName = match.Groups["event"].Success ? match.Groups["event"].Value : "Click";
                var parameters = match.Groups["parameters"].Value
                    .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
                var action = new ActionMessage((FrameworkElement)d, match.Groups["action"].Value, parameters);

                var evt = d.GetType().GetEvent(eventName);
                evt.AddEventHandler(d, Delegate.CreateDelegate(evt.EventHandlerType, action, typeof(ActionMessage).GetMethod("Execute")));
            }
        }

        /// <summary>
        /// One action of the data context, called from one event of the control.
        /// </summary>
        private class ActionMessage
        {
            private readonly FrameworkElement m_element;
            private readonly string m_methodName;
            private readonly string[] m_parameters;

            public ActionMessage(FrameworkElement element, string methodName, string[] parameters)
            {
                m_element = element;
                m_methodName = methodName;
                m_parameters = parameters;
            }

            public void Execute(object sender, EventArgs e)
            {
                var target = m_element.DataContext;
                if (target == null) return;
                var method = target.GetType().GetMethods()
                    .First(m => m.Name == m_methodName && m.GetParameters().Length == m_parameters.Length);
                var args = m_parameters.Select(p => p == "$eventArgs" ? e : p == "$application" ? Application.Current : (object)p).ToArray();

                if (method.IsDefined(typeof(AutoCheckAvailabilityAttribute), true))
                {
                    var guard = target.GetType().GetMethod("Can" + m_methodName, Type.EmptyTypes);
                    if (guard != null && !(bool)guard.Invoke(target, null)) return;
                }

                var async = (AsyncActionAttribute)method.GetCustomAttributes(typeof(AsyncActionAttribute), true).FirstOrDefault();
                if (async == null)
                {
                    Invoke(method, target, args);
                    return;
                }

                if (async.BlockInteraction) m_element.IsHitTestVisible = false;
                var dispatcher = m_element.Dispatcher;
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    Exception failure = null;
                    try
                    {
                        Invoke(method, target, args);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    dispatcher.BeginInvoke(new Action(() =>
                    {
                        m_element.IsHitTestVisible = true;
                        if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
                        if (async.Callback != null) target.GetType().GetMethod(async.Callback, Type.EmptyTypes).Invoke(target, null);
                    }));
                });
            }

            private static void Invoke(MethodInfo method, object target, object[] args)
            {
                try
                {
                    method.Invoke(target, args);
                }
                catch (TargetInvocationException ex)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
        }
    }
}
