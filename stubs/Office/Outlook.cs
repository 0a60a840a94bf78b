// Stand-in for Microsoft.Office.Interop.Outlook: Outlook cannot run here. Only the members that the
// add-in and the Outlook stand-in (stubs/Outlook) call, working in memory.
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    public delegate void NewInspectorEventHandler(Inspector Inspector);
    public delegate void OptionsPagesAddEventHandler(PropertyPages Pages);
    public delegate void PropertyChangeEventHandler(string Name);

    public enum OlUserPropertyType
    {
        olInteger = 20
    }

    /// <summary>
    /// Also the service provider that the add-in's GetHostItem asks for the Application.
    /// </summary>
    public class Application : IServiceProvider
    {
        public Application()
        {
            Inspectors = new Inspectors();
        }

        public Inspectors Inspectors { get; private set; }

        public event OptionsPagesAddEventHandler OptionsPagesAdd;

        /// <summary>
        /// What Outlook does when its options dialog opens: every add-in adds its pages.
        /// </summary>
        public PropertyPages CollectOptionsPages()
        {
            PropertyPages pages = new PropertyPages();
            OptionsPagesAdd?.Invoke(pages);
            return pages;
        }

        public object GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(this) ? this : null;
        }
    }

    public class Inspectors
    {
        public event NewInspectorEventHandler NewInspector;

        /// <summary>
        /// Opens an inspector for the item and raises NewInspector.
        /// </summary>
        public Inspector Add(object Item)
        {
            Inspector inspector = new Inspector(Item);
            NewInspector?.Invoke(inspector);
            return inspector;
        }
    }

    public class Inspector
    {
        public Inspector(object item)
        {
            CurrentItem = item;
        }

        public object CurrentItem { get; private set; }
    }

    public class AppointmentItem
    {
        private string subject;
        private string location;
        private DateTime start = DateTime.Today.AddHours(10);
        private DateTime end = DateTime.Today.AddHours(11);
        private bool allDayEvent;

        public AppointmentItem()
        {
            Recipients = new Recipients();
            ItemProperties = new ItemProperties();
        }

        /// <summary>
        /// Raised with the property's name after each change, as Outlook does.
        /// </summary>
        public event PropertyChangeEventHandler PropertyChange;
        public event Action Sent;
        public event Action Saved;
        public event Action Deleted;

        public Recipients Recipients { get; private set; }
        public ItemProperties ItemProperties { get; private set; }

        public string Subject
        {
            get { return subject; }
            set { subject = value; Changed("Subject"); }
        }

        public string Location
        {
            get { return location; }
            set { location = value; Changed("Location"); }
        }

        public DateTime Start
        {
            get { return start; }
            set { start = value; Changed("Start"); }
        }

        public DateTime End
        {
            get { return end; }
            set { end = value; Changed("End"); }
        }

        public bool AllDayEvent
        {
            get { return allDayEvent; }
            set { allDayEvent = value; Changed("AllDayEvent"); }
        }

        /// <summary>
        /// The recipients as "Name &lt;mail&gt;" entries split by ';'; setting it replaces them.
        /// </summary>
        public string RequiredAttendees
        {
            get { return string.Join("; ", Recipients.Cast<Recipient>().Select(r => r.ToString())); }
            set
            {
                Recipients.Clear();
                foreach (string entry in (value ?? "").Split(';').Select(s => s.Trim()).Where(s => s != ""))
                {
                    Recipients.Add(entry);
                }
                Changed("RequiredAttendees");
            }
        }

        /// <summary>
        /// Prints the invitation on standard output; no mail leaves this machine.
        /// </summary>
        public void Send()
        {
            Console.WriteLine("Einladung gesendet: \"" + Subject + "\" an " + RequiredAttendees);
            Sent?.Invoke();
        }

        public void Save()
        {
            Saved?.Invoke();
        }

        public void Delete()
        {
            Deleted?.Invoke();
        }

        private void Changed(string name)
        {
            PropertyChange?.Invoke(name);
        }
    }

    public class Recipients : IEnumerable
    {
        private readonly List<Recipient> list = new List<Recipient>();

        public Recipient this[string name]
        {
            get { return list.FirstOrDefault(r => r.Name == name); }
        }

        /// <summary>
        /// "Name &lt;mail&gt;" resolves with that address, a bare address with itself as its name;
        /// anything else stays unresolved.
        /// </summary>
        public Recipient Add(string Name)
        {
            Recipient recipient = new Recipient(this, Name);
            list.Add(recipient);
            return recipient;
        }

        /// <summary>
        /// Index counts from 1, as Recipient.Index does.
        /// </summary>
        public void Remove(int Index)
        {
            list.RemoveAt(Index - 1);
        }

        public void Clear()
        {
            list.Clear();
        }

        internal int IndexOf(Recipient recipient)
        {
            return list.IndexOf(recipient) + 1;
        }

        /// <summary>
        /// Runs over a copy, so that a recipient can be removed while the loop goes on.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return list.ToList().GetEnumerator();
        }
    }

    public class Recipient
    {
        private static readonly Regex NamedAddress = new Regex(@"^(.*?)\s*<([^<>\s]+@[^<>\s]+)>$");
        private static readonly Regex BareAddress = new Regex(@"^[^<>\s@]+@[^<>\s@]+\.[^<>\s@]+$");
        private readonly Recipients owner;
        private readonly string address;

        internal Recipient(Recipients owner, string entry)
        {
            this.owner = owner;
            Match named = NamedAddress.Match(entry);
            if (named.Success)
            {
                Name = named.Groups[1].Value.Trim('"', ' ');
                address = named.Groups[2].Value;
                Name = Name == "" ? address : Name;
            }
            else
            {
                Name = entry;
                address = BareAddress.IsMatch(entry) ? entry : null;
            }
            PropertyAccessor = new PropertyAccessor(address);
        }

        public string Name { get; private set; }

        public bool Resolved
        {
            get { return address != null; }
        }

        public int Index
        {
            get { return owner.IndexOf(this); }
        }

        public PropertyAccessor PropertyAccessor { get; private set; }

        public override string ToString()
        {
            return address == null || address == Name ? Name : Name + " <" + address + ">";
        }
    }

    public class PropertyAccessor
    {
        private const string SmtpAddress = "http://schemas.microsoft.com/mapi/proptag/0x39FE001E";
        private readonly string smtpAddress;

        internal PropertyAccessor(string smtpAddress)
        {
            this.smtpAddress = smtpAddress;
        }

        public object GetProperty(string SchemaName)
        {
            if (SchemaName != SmtpAddress || smtpAddress == null)
            {
                throw new ArgumentException("Eigenschaft nicht vorhanden: " + SchemaName);
            }
            return smtpAddress;
        }
    }

    public class ItemProperties
    {
        private readonly Dictionary<string, ItemProperty> properties = new Dictionary<string, ItemProperty>();

        /// <summary>
        /// Null when the item has no property of that name.
        /// </summary>
        public ItemProperty this[string name]
        {
            get
            {
                ItemProperty property;
                return properties.TryGetValue(name, out property) ? property : null;
            }
        }

        public ItemProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields, object DisplayFormat)
        {
            ItemProperty property = new ItemProperty();
            properties[Name] = property;
            return property;
        }
    }

    public class ItemProperty
    {
        public object Value { get; set; }
    }

    public class PropertyPages
    {
        /// <summary>
        /// The pages in the order they were added, each with its title.
        /// </summary>
        public readonly List<KeyValuePair<string, object>> Pages = new List<KeyValuePair<string, object>>();

        public void Add(object Page, string Title)
        {
            Pages.Add(new KeyValuePair<string, object>(Title, Page));
        }
    }

    public interface PropertyPage
    {
        void GetPageInfo(ref string HelpFile, ref int HelpContext);
        void Apply();
        bool Dirty { get; }
    }

    public interface PropertyPageSite
    {
        void OnStatusChange();
    }
}
