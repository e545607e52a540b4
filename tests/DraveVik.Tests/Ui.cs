using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DraveVik.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraveVik.Tests
{
    /// <summary>
    /// Test helper: the database the start creates, private handlers called by name, and Mono's message boxes
    /// (and any other modal form a test names) answered from a background poll while the handler waits on them.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Both lists are shared with the poll thread and are only touched under lock(Messages).
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// These are answers for the next message boxes, in order. When the queue is empty, an
        /// OK-only box gets OK and any other box gets Yes.
        /// </summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>Called (on the form's thread) for each other modal form that opens; the test closes it.</summary>
        public static Action<Form> OnDialog;
        /// <summary>
        /// These forms have already been answered, so the poll doesn't answer one twice.
        /// </summary>
        static readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// The timer is held in a static field so that it stays referenced and keeps firing.
        /// </summary>
        static readonly System.Threading.Timer poll;

        static Ui()
        {
            // The test host runs from the SDK's folder: the program's files (db/, config.ini) go beside the tests,
            // new for each run, and the start creates the database as on a first run.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Redirect(typeof(TConst), "DBPath", Path.Combine(dir, "db"));
            // The order matters: DBFile reads the redirected DBPath, and the connection string
            // reads the redirected DBFile.
            Redirect(typeof(TConst), "DBFile", Path.Combine(TConst.DBPath, "zy.db"));
            Redirect(typeof(TConst), "DBConnectString", "data source=" + TConst.DBFile + ";password=" + TConst.DBPassword);
            Redirect(typeof(com.PelraVo.Common.TConfigFile), "mFile", Path.Combine(dir, "config.ini"));
            // Removing the old database and config.ini makes CreateDatabase run as on a first
            // start.
            if (Directory.Exists(TConst.DBPath)) Directory.Delete(TConst.DBPath, true);
            File.Delete(Path.Combine(dir, "config.ini"));
            Program.CreateDatabase();
            // The poll starts only once the database exists, and then fires every 100 ms.
            poll = new System.Threading.Timer(_ => Answer(), null, 100, 100);
        }

        static void Redirect(Type type, string field, string value)
        {
            // The field name must match exactly. An unknown name leaves GetField returning null,
            // and the type fails to initialise.
            type.GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, value);
        }

        /// <summary>Clears what earlier tests left: messages, answers, dialog handler.</summary>
        public static void Reset()
        {
            lock (Messages) { Messages.Clear(); Answers.Clear(); }
            // Dropping the handler stops one test's handler from answering another test's dialog.
            OnDialog = null;
            // Mono's file dialogs open where the last one closed, kept between runs; in a virtual folder ("Desktop://")
            // they ignore a full path typed in, and closing one over a folder of pictures can deadlock on its
            // thumbnails: each test starts them in an empty folder
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", TempDir() });
        }

        public static string LastMessage { get { lock (Messages) return Messages.LastOrDefault(); } }

        static void Answer()
        {
            Form[] forms;
            // The open-forms list can change while it is read. This tick is skipped, and the next
            // one retries.
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { return; }
            foreach (Form form in forms)
            {
                // BeginInvoke needs a handle, so a dialog is only answered once it is shown
                // modally and has one.
                if (!form.Modal || !form.IsHandleCreated) continue;
                lock (seen) if (!seen.Add(form)) continue;
                // a dialog the program keeps (the print preview) is answered again when it shows again
                form.VisibleChanged += (s, e) => { if (!form.Visible) lock (seen) seen.Remove(form); };
                // Mono's message box is matched by type name and read through its private fields.
                if (form.GetType().Name == "MessageBoxForm")
                {
                    string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    var buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    DialogResult result;
                    lock (Messages)
                    {
                        Messages.Add(text);
                        result = Answers.Count > 0 ? Answers.Dequeue() : buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
                    }
                    // DialogResult is set on the form's own thread, which closes the modal box
                    // there.
                    form.BeginInvoke((Action)(() => form.DialogResult = result));
                }
                else if (OnDialog != null)
                {
                    // The handler is copied now, so the queued call uses it even if OnDialog
                    // changes first.
                    Action<Form> handler = OnDialog;
                    form.BeginInvoke((Action)(() => handler(form)));
                }
            }
        }

        /// <summary>An answer for Ui.OnDialog: Mono's open or save file dialog takes this path.</summary>
        public static Action<Form> Pick(string path)
        {
            return form =>
            {
                FileDialog dialog = Get<FileDialog>(form, "owner");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                // The file dialog takes the path as if it were typed, then Open or Save is
                // pressed.
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>Calls a (private) method by name, as the form's event would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(m.IsStatic ? null : target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Calls an event handler (sender, EventArgs.Empty).</summary>
        public static void Click(object form, string handler)
        {
            // The form itself is passed as the sender.
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>A (private) field by name.</summary>
        public static T Get<T>(object target, string field)
        {
            // Base types are searched too, since GetField doesn't return a base class's private
            // fields.
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>A user in the database (type "普通用户" unless given) with the password stored as TUser.UserLogin checks it.</summary>
        public static TUser User(string name, string password, string type = "普通用户")
        {
            // Any existing user with this name is deleted first, so the call always makes a new
            // one.
            new TUser { username = name }.Delete();
            TUser user = new TUser { username = name, userpswsalt = Guid.NewGuid().ToString("N"), usertype = type, userUpdateDate = "2024-01-01 00:00:00", usermemo = "" };
            // The stored hash is MD5 of the password followed by a new salt.
            user.userpsw = com.PelraVo.Security.TMd5.MD5(password + user.userpswsalt);
            user.Add();
            return TUser.UserInfo(name);
        }

        /// <summary>Runs a query on the program's database.</summary>
        public static System.Data.DataTable Query(string sql)
        {
            return com.PelraVo.Data.SQLite.TSQLiteDBManager.GetDataTable(TConst.DBConnectString, sql);
        }

        /// <summary>A fresh folder under the temp directory.</summary>
        public static string TempDir()
        {
            // A Guid in the name keeps every folder new and empty.
            string dir = Path.Combine(Path.GetTempPath(), "dravevik-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
