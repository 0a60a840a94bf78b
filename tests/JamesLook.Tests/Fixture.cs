using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using James;
using JamesLook.Properties;
using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json.Linq;
using Outlook;
using Xunit;
using Application = System.Windows.Forms.Application;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JamesLook.Tests
{
    /// <summary>
    /// The James stand-in on a free loopback port, and the add-in loaded once by the Outlook stand-in
    /// with the settings pointing at it, as a user's would.
    /// </summary>
    public class Service : IDisposable
    {
        public readonly int Port;
        public readonly Microsoft.Office.Interop.Outlook.Application Outlook = new Microsoft.Office.Interop.Outlook.Application();
        public readonly AddInHost Host;
        public JamesServer Server;

        public Service()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            StartServer();
            Settings.Default.jamesurl = "http://localhost:" + Port;
            Settings.Default.james_email = "empfang@example.com";
            Settings.Default.james_password = "james";
            Settings.Default.ad_auth = false;
            Host = new AddInHost(typeof(ThisAddIn).Assembly, Outlook);
        }

        /// <summary>
        /// A new stand-in with the shipped data: sessions and appointments of the last one are gone.
        /// </summary>
        public void StartServer(Action<JObject> change = null)
        {
            Server?.Stop();
            JObject data = JamesServer.LoadData(Path.Combine(Path.GetDirectoryName(typeof(Service).Assembly.Location), "james-data.json"));
            change?.Invoke(data);
            Server = new JamesServer(data);
            Server.Start(Port);
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("James")]
    public class JamesCollection : ICollectionFixture<Service>
    {
    }

    /// <summary>
    /// One appointment window of the Outlook stand-in on the test's thread, with its James pane;
    /// every message box is answered with Yes and its text kept.
    /// </summary>
    public class Window : IDisposable
    {
        public readonly AppointmentItem Item;
        public readonly InspectorWindow Form;
        public readonly AddAppointmentControl Pane;
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Events = new List<string>();
        private readonly System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly SynchronizationContext before = SynchronizationContext.Current;

        public Window(Service service, AppointmentItem item = null)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            boxes.Tick += (sender, e) => CloseBoxes();
            boxes.Start();
            Item = item ?? new AppointmentItem();
            Item.Sent += () => Events.Add("Sent");
            Item.Saved += () => Events.Add("Saved");
            Item.Deleted += () => Events.Add("Deleted");
            Form = new InspectorWindow(service.Outlook, service.Host.AddIn, Item);
            Form.Show();
            Pane = (AddAppointmentControl)service.Host.AddIn.CustomTaskPanes.Last().Control;
            Until(() => Get<ComboBox>("comboBoxReminder").Items.Count > 0);
        }

        public T Get<T>(string field)
        {
            return Field<T>(Pane, field);
        }

        /// <summary>
        /// A private field of a control or form, as the user sees it on the screen.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void CloseBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Messages.Add(Field<string>(box, "msgbox_text"));
                box.DialogResult = DialogResult.Yes;
            }
        }

        public void Dispose()
        {
            boxes.Dispose();
            Form.Dispose();
            SynchronizationContext.SetSynchronizationContext(before);
        }
    }
}
