namespace HP.EPrint.Tools
{
    using System;

    /// <summary>
    /// Event data carrying one value.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T value)
        {
            this.Value = value;
        }

        public T Value { get; }
    }

    /// <summary>
    /// Event data carrying two values.
    /// </summary>
    public class EventArgs<T1, T2> : EventArgs
    {
        public EventArgs(T1 value, T2 value2)
        {
            this.Value = value;
            this.Value2 = value2;
        }

        public T1 Value { get; }

        public T2 Value2 { get; }
    }
}
