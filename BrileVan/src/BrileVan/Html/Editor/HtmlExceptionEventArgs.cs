using System;

namespace BrileVan.Html.Editor
{
    /// <summary>
    /// Event data for HtmlExceptionEventHandler: the operation that failed and its exception.
    /// </summary>
    public class HtmlExceptionEventArgs : EventArgs
    {
        public HtmlExceptionEventArgs(string operation, Exception exception)
        {
            Operation = operation;
            ExceptionObject = exception;
        }

        public string Operation { get; private set; }

        public Exception ExceptionObject { get; private set; }
    }
}
