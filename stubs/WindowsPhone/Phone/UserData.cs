// Stand-in for Microsoft.Phone.UserData: the phone's address book, read from PhoneContacts.xml beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Linq;

namespace Microsoft.Phone.UserData
{
    public enum FilterKind { None = 0 }

    public sealed class Contact
    {
        public string DisplayName { get; internal set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    public sealed class ContactsSearchEventArgs : EventArgs
    {
        internal ContactsSearchEventArgs(IEnumerable<Contact> results)
        {
            Results = results;
        }

        public IEnumerable<Contact> Results { get; private set; }
    }

    public sealed class Contacts
    {
        public const string FileName = "PhoneContacts.xml";

        public event EventHandler<ContactsSearchEventArgs> SearchCompleted;

        /// <summary>Searches the address book (FilterKind.None: every contact); the results come later, on the UI thread.</summary>
        public void SearchAsync(string filter, FilterKind filterKind, object state)
        {
            // The filter and state arguments are ignored and the results are every contact. Unlike
            // the phone's ContactsSearchEventArgs, these carry no State, Filter or FilterKind.
            var args = new ContactsSearchEventArgs(Load());
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                if (SearchCompleted != null)
                    SearchCompleted(this, args);
            });
        }

        private static List<Contact> Load()
        {
            string path = Path.Combine(AppContext.BaseDirectory, FileName);
            if (!File.Exists(path))
                return new List<Contact>();
            return XDocument.Load(path).Root.Elements("contact").Select(c => new Contact { DisplayName = (string)c.Attribute("displayName") }).ToList();
        }
    }
}
