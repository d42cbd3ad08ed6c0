// Stand-in for Microsoft.Phone.UserData: the phone's address book, read from PhoneContacts.xml beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Linq;

namespace Microsoft.Phone.UserData
{
    public enum FilterKind { None = 0, PinnedToStart = 1, EmailAddress = 2, PhoneNumber = 3, DisplayName = 4 }

    public sealed class ContactEmailAddress
    {
        public string EmailAddress { get; internal set; }
    }

    public sealed class ContactPhoneNumber
    {
        public string PhoneNumber { get; internal set; }
    }

    public sealed class Contact
    {
        public string DisplayName { get; internal set; }
        public IEnumerable<ContactEmailAddress> EmailAddresses { get; internal set; }
        public IEnumerable<ContactPhoneNumber> PhoneNumbers { get; internal set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    public sealed class ContactsSearchEventArgs : EventArgs
    {
        internal ContactsSearchEventArgs(string filter, FilterKind kind, object state, IEnumerable<Contact> results)
        {
            Filter = filter;
            FilterKind = kind;
            State = state;
            Results = results;
        }

        public string Filter { get; private set; }
        public FilterKind FilterKind { get; private set; }
        public object State { get; private set; }
        public IEnumerable<Contact> Results { get; private set; }
    }

    public sealed class Contacts
    {
        public const string FileName = "PhoneContacts.xml";

        public event EventHandler<ContactsSearchEventArgs> SearchCompleted;

        /// <summary>Searches the address book; the results come later, on the UI thread.</summary>
        public void SearchAsync(string filter, FilterKind filterKind, object state)
        {
            List<Contact> all = Load();
            string f = filter ?? string.Empty;
            IEnumerable<Contact> results = filterKind == FilterKind.DisplayName ? all.Where(c => c.DisplayName.IndexOf(f, StringComparison.CurrentCultureIgnoreCase) >= 0)
                : filterKind == FilterKind.EmailAddress ? all.Where(c => c.EmailAddresses.Any(e => string.Equals(e.EmailAddress, f, StringComparison.OrdinalIgnoreCase)))
                : filterKind == FilterKind.PhoneNumber ? all.Where(c => c.PhoneNumbers.Any(p => p.PhoneNumber.Replace(" ", "").EndsWith(f.Replace(" ", ""), StringComparison.Ordinal)))
                : filterKind == FilterKind.PinnedToStart ? Enumerable.Empty<Contact>()
                : all;
            var args = new ContactsSearchEventArgs(filter, filterKind, state, results.ToList());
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
            return XDocument.Load(path).Root.Elements("contact").Select(c => new Contact
            {
                DisplayName = (string)c.Attribute("displayName"),
                EmailAddresses = c.Attributes("email").Select(a => new ContactEmailAddress { EmailAddress = a.Value }).ToList(),
                PhoneNumbers = c.Attributes("phone").Select(a => new ContactPhoneNumber { PhoneNumber = a.Value }).ToList()
            }).ToList();
        }
    }
}
