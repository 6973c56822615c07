using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BoardStandIn;
using JalmeZa.Forms;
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
        private static Exception uiException;

        static Gui()
        {
            // An exception in a window's event handler fails the test instead of opening Mono's
            // exception dialog, which nothing would answer.
            Application.ThreadException += (s, e) => uiException = e.Exception;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static string Text(object form, string name)
        {
            return Get<Control>(form, name).Text;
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
            while (true)
            {
                Application.DoEvents();
                if (uiException != null)
                {
                    Exception e = uiException;
                    uiException = null;
                    throw new Exception("a window's event handler threw", e);
                }
                if (condition()) return;
                Assert.True(DateTime.Now < end, "timed out waiting");
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the next modal dialog whose type name holds typeName (a form, a message box or a
        /// file dialog)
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
        /// Chooses a list entry as a user does with the mouse, then moves on: Mono raises
        /// SelectedIndexChanged, then SelectionChangeCommitted, then the list's Leave.
        /// </summary>
        public static void Choose(object form, string name, int index)
        {
            ComboBox list = Get<ComboBox>(form, name);
            list.Focus();
            list.SelectedIndex = index;
            Raise(list, "OnSelectionChangeCommitted");
            Leave(list);
        }

        /// <summary>
        /// Clicks the button with this text on the next message box, and returns the box's text.
        /// </summary>
        public static Func<string> AnswerMessageBox(string button)
        {
            string text = null;
            OnDialog("MessageBox", box =>
            {
                text = Get<string>(box, "msgbox_text");
                Controls(box).OfType<Button>().First(b => b.Text == button).PerformClick();
            });
            return () => text;
        }

        /// <summary>
        /// Answers the next open or save file dialog with this file name, running the action first
        /// if one is given.
        /// </summary>
        public static void AnswerFileDialog(string path, Action before = null)
        {
            OnDialog("DialogForm", dialog =>
            {
                before?.Invoke();
                Controls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
            });
        }

        /// <summary>
        /// A value typed into the field, then the focus moved on, as a user leaves a field; with a
        /// pause, the message loop runs until it holds before the focus moves.
        /// </summary>
        public static void Type(object form, string name, decimal value, Func<bool> pause = null)
        {
            NumericUpDown field = Get<NumericUpDown>(form, name);
            field.Focus();
            field.Value = value;
            if (pause != null) WaitFor(pause);
            Leave(field);
        }

        /// <summary>
        /// Text typed into the box, then the focus moved on.
        /// </summary>
        public static void Type(object form, string name, string text)
        {
            TextBox box = Get<TextBox>(form, name);
            box.Focus();
            box.Text = text;
            Leave(box);
        }

        private static void Leave(Control field)
        {
            field.FindForm().SelectNextControl(field, true, true, true, true);
            Assert.False(field.Focused, "the focus did not leave " + field.Name);
        }

        /// <summary>
        /// A click on a check box: it toggles, then raises Click.
        /// </summary>
        public static void Toggle(object form, string name)
        {
            Raise(Get<CheckBox>(form, name), "OnClick");
        }

        private static void Raise(Control control, string method)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The main window, shown, and the device window its button opens.
        /// </summary>
        public static T Open<T>(FrmMain main, string button) where T : Form
        {
            main.Show();
            Click(main, button);
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Clicks a button that asks "Quiere salir del programa?" and answers Yes.
        /// </summary>
        public static void Exit(Form window, Action close)
        {
            Func<string> message = AnswerMessageBox("Yes");
            close();
            WaitFor(() => window.IsDisposed);
            Assert.Contains("Quiere salir del programa?", message());
        }

        /// <summary>
        /// A board log that hands each line to an action, on the board's thread.
        /// </summary>
        public class LogWatch : TextWriter
        {
            private readonly Action<string> line;
            public LogWatch(Action<string> line) { this.line = line; }
            public override System.Text.Encoding Encoding { get { return System.Text.Encoding.UTF8; } }
            public override void WriteLine(string value) { line(value); }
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
