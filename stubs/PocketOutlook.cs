// Stand-in for Microsoft.WindowsMobile.PocketOutlook, the Windows Mobile API over the phone's
// Pocket Outlook contact store. On the phone that store is the device's own database; here it is
// contacts.txt in the working directory, one contact's FileAs a line. A missing file is an empty store.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class OutlookSession : IDisposable
    {
        private const string StorePath = "contacts.txt";

        public ContactFolder Contacts { get; } = new ContactFolder(StorePath);

        // On the phone this closes the session's handles on the store; the file here is opened only
        // while it is read or written, so there is nothing left to close.
        public void Dispose()
        {
        }
    }

    public class ContactFolder
    {
        private readonly string path;

        internal ContactFolder(string path)
        {
            this.path = path;
        }

        // A contact for each line of the store, in store order.
        public IEnumerable<Contact> Items
        {
            get
            {
                string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
                for (int i = 0; i < lines.Length; i++)
                {
                    yield return new Contact(path, i, lines[i]);
                }
            }
        }
    }

    public sealed class Contact
    {
        private readonly string path;
        private readonly int line;

        internal Contact(string path, int line, string fileAs)
        {
            this.path = path;
            this.line = line;
            FileAs = fileAs;
        }

        public string FileAs { get; set; }

        // Saves this contact's FileAs to its own line of the store; the other lines stay as they are.
        public void Update()
        {
            string[] lines = File.ReadAllLines(path);
            lines[line] = FileAs;
            File.WriteAllLines(path, lines);
        }

        public override string ToString()
        {
            return FileAs;
        }
    }
}
