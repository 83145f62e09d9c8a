// Stand-in for the Outlook interop assembly (Microsoft.Office.Interop.Outlook), which no registry
// here serves and whose desktop program can't be had: only the members Utilities.SendEmail calls.
// Display fails plainly, as on a machine without Outlook.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public class Recipients : List<string> { }

    public class Attachments : List<object>
    {
        public object Add(object source, object type, object position, object displayName) { Add(source); return source; }
    }

    public class MailItem
    {
        public Recipients Recipients { get; } = new Recipients();
        public Attachments Attachments { get; } = new Attachments();
        public string Subject { get; set; }
        public string Body { get; set; }

        public void Display(object modal)
        {
            throw new NotSupportedException("Outlook is not installed on this machine");
        }
    }

    public class Application
    {
        public object CreateItem(OlItemType itemType) { return new MailItem(); }
    }
}
