using System;

namespace BrileVan.Common.CustomException
{
    /// <summary>
    /// An error whose HelpLink page is opened in the browser after the message is shown.
    /// </summary>
    public class HelpLinkException : Exception
    {
        public HelpLinkException(string message, string helpLink) : base(message)
        {
            this.HelpLink = helpLink;
        }
    }
}
