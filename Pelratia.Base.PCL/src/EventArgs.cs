namespace Pelratia.Base
{
    /// <summary>
    /// EventArgs that carry one value.
    /// </summary>
    public class EventArgs<T> : System.EventArgs
    {
        public EventArgs(T data)
        {
            this.Data = data;
        }

        public T Data { get; private set; }
    }
}
