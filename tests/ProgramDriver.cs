using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReaderStandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What the main program's tests share: RFIDDemo's frmMain shown under Xvfb in a temporary working folder
    /// (its settings land there), linked over TCP to the reader stand-in, driven through its own handlers.
    /// </summary>
    public abstract class ProgramDriver : IDisposable
    {
        private readonly string mOldDir = Environment.CurrentDirectory;
        protected readonly string mDir = Path.Combine(Path.GetTempPath(), "rfid" + Guid.NewGuid().ToString("N"));
        protected readonly StringWriter mFrames = new StringWriter();
        protected StandIn mStandIn;
        protected Form mMain;
        protected int mBoxes;
        private DialogResult mAnswer;
        private Timer mBoxTimer;

        protected ProgramDriver()
        {
            Directory.CreateDirectory(mDir);
            Environment.CurrentDirectory = mDir;
        }

        public virtual void Dispose()
        {
            if (mBoxTimer != null) mBoxTimer.Dispose();
            if (mMain != null && !mMain.IsDisposed) mMain.Close();
            Pump(300);
            if (mStandIn != null) mStandIn.Dispose();
            Environment.CurrentDirectory = mOldDir;
        }

        protected static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        protected static bool WaitFor(Func<bool> done, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (done()) return true;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        protected static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>A field of frmMain.</summary>
        protected T Field<T>(string name)
        {
            return F<T>(mMain, name);
        }

        /// <summary>Runs a private click handler, with the button of the same name as sender.</summary>
        protected static void Click(object o, string handler)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo method = t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (method == null) continue;
                FieldInfo button = t.GetField(handler.Substring(0, handler.Length - 6), BindingFlags.Instance | BindingFlags.NonPublic);
                method.Invoke(o, new object[] { button == null ? null : button.GetValue(o), EventArgs.Empty });
                return;
            }
            throw new MissingMethodException(o.GetType().Name, handler);
        }

        /// <summary>The reader stand-in with the given tags (tags file lines; null: none), its frames logged.</summary>
        protected void StartStandIn(string mode, string tags, string type = null, string cls = "2A")
        {
            string file = null;
            if (tags != null)
            {
                file = Path.Combine(mDir, "tags.txt");
                File.WriteAllText(file, tags);
            }
            mStandIn = StandIn.Start(0, mode, file, type, cls);
            mStandIn.Log = mFrames;
        }

        /// <summary>Starts RFIDDemo's window (frmMain stands in AutoUpdate too, so it is looked up in RFIDDemo).</summary>
        protected void StartMain()
        {
            mMain = (Form)Activator.CreateInstance(typeof(ADCommand).Assembly.GetType("Valsanex.frmMain"));
            mMain.Show();
            Pump(300);
        }

        /// <summary>Connects over TCP to 127.0.0.1:port, as the comm panel does.</summary>
        protected void LinkTo(int port)
        {
            Field<RadioButton>("rdbNet").Checked = true;
            Field<ComboBox>("cmbRemoteIP").Text = "127.0.0.1";
            Field<TextBox>("txtRemotePort").Text = port.ToString();
            Field<ToolStripMenuItem>("tsmiConnect").PerformClick();
        }

        /// <summary>The stand-in, frmMain linked to it, and the page of type T docked; keys typed first (e.g. OLDMM).</summary>
        protected T ConnectPage<T>(string mode, string tags, string type = null, string cls = "2A", string keys = "") where T : Control
        {
            StartStandIn(mode, tags, type, cls);
            StartMain();
            Type(keys);
            LinkTo(mStandIn.Port);
            Assert.True(WaitFor(() => Field<Control>("baseControl") is T), typeof(T).Name + " not docked");
            return Field<T>("baseControl");
        }

        /// <summary>Types a key word into frmMain, as a user does.</summary>
        protected void Type(string keys)
        {
            MethodInfo passOnKeys = mMain.GetType().GetMethod("PassOnKeys");
            foreach (char c in keys)
                passOnKeys.Invoke(mMain, new object[] { mMain, new KeyEventArgs((Keys)c) });
            if (keys.Length > 0) Pump(200);
        }

        /// <summary>From now on every message box that opens is answered with the result; mBoxes counts them.</summary>
        protected void Answer(DialogResult result = DialogResult.OK)
        {
            mAnswer = result;
            if (mBoxTimer != null) return;
            mBoxTimer = new Timer { Interval = 50, Enabled = true };
            mBoxTimer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal && form.GetType().FullName.Contains("MessageBox") && form.DialogResult == DialogResult.None)
                    {
                        mBoxes++;
                        form.DialogResult = mAnswer;
                    }
                }
            };
        }

        /// <summary>The frames the stand-in saw and sent, one a line ("&lt;&lt; 7C ..." in, "&gt;&gt; CC ..." out).</summary>
        protected string Frames()
        {
            lock (mFrames) return mFrames.ToString();
        }

        protected int Count(string frame)
        {
            string all = Frames();
            int n = 0;
            for (int i = all.IndexOf(frame); i >= 0; i = all.IndexOf(frame, i + 1)) n++;
            return n;
        }
    }
}
