using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BoardStandIn;
using JalmeZa.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalmeZa.Tests
{
    /// <summary>
    /// What the tests do as a user would: reach a window's controls, let its events run, answer its
    /// dialogs; and the board stand-in they talk to over Modbus TCP.
    /// </summary>
    static class Gui
    {
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Click(object form, string name)
        {
            object control = Get<object>(form, name);
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((Button)control).PerformClick();
        }

        /// <summary>
        /// Lets the message loop run until the condition holds; fails after the time-out.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the next modal dialog of type TDialog (a form, a message box or a file dialog)
        /// with the action, from a timer started before the call that opens it.
        /// </summary>
        public static void OnDialog(string typeName, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.GetType().Name.Contains(typeName) && f.Visible);
                if (dialog == null) return;
                timer.Stop();
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Clicks the button with this text on the next message box, and returns the box's text.
        /// </summary>
        public static Func<string> AnswerMessageBox(string button)
        {
            string text = null;
            OnDialog("MessageBox", box =>
            {
                text = string.Join(" ", Controls(box).Where(c => !(c is Button)).Select(c => c.Text)) + " " + box.Text;
                text += " " + Get<string>(box, "msgbox_text");
                Controls(box).OfType<Button>().First(b => b.Text == button).PerformClick();
            });
            return () => text;
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c)) yield return child;
            }
        }

        /// <summary>
        /// A board stand-in serving Modbus TCP on a free loopback port, with the settings pointed
        /// at it.
        /// </summary>
        public static Board StartBoard(byte address = 1)
        {
            Board board = new Board { SlaveAddress = address, Log = TextWriter.Null };
            TcpListener listener = board.ServeTcp(0);
            Settings.Default.DefaultCommIP = true;
            Settings.Default.IPAdd = "127.0.0.1";
            Settings.Default.IPPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            Settings.Default.Address = 1;
            Settings.Default.AutoAddress = false;
            Settings.Default.Refresh = 200;
            return board;
        }
    }
}
