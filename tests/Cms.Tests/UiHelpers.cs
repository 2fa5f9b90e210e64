using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CMS_Setup;
using EmapDLL;
using hunt.NetControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cms.Tests
{
    // Drives WinForms controls the way the window system would: protected On* methods and modal message boxes.
    internal static class UiHelpers
    {
        public static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length
                        && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b));
                if (m != null)
                {
                    try { return m.Invoke(m.IsStatic ? null : target, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        // Runs action; every message box it opens is closed at once and its text is returned.
        public static List<string> CloseMessageBoxes(Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            texts.Add(MessageText(f));
                            f.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        // Runs action; each modal dialog of type T it opens is answered by the next answer, in order.
        // Returns how many dialogs were answered.
        public static int AnswerDialogs<T>(Action action, params Action<T>[] answers) where T : Form
        {
            var queue = new Queue<Action<T>>(answers);
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (T f in Application.OpenForms.OfType<T>().ToList())
                        if (f.Modal && f.Visible && !answered.Contains(f) && queue.Count > 0)
                        {
                            answered.Add(f);
                            queue.Dequeue()(f);
                        }
                };
                timer.Start();
                action();
            }
            return answered.Count;
        }

        // Runs action; once a dialog of type T opens, look is called with it and the dialog is closed.
        public static void WhileOpen<T>(Action<T> look, Action action) where T : Form
        {
            AnswerDialogs<T>(action, form =>
            {
                look(form);
                form.Close();
            });
        }

        // An answer for an input dialog: types texts into its boxes (TextInput, then TextConfirm) and clicks its OK button.
        public static Action<Form> TypeAndOk(params string[] texts)
        {
            return f =>
            {
                string[] boxes = { "TextInput", "TextConfirm" };
                for (int i = 0; i < texts.Length; i++)
                    Field<TextBox>(f, boxes[i]).Text = texts[i];
                Call(f.Controls.OfType<Button>().Single(b => b.Name == "BtnOK"), "OnClick", EventArgs.Empty);
            };
        }

        // The markers the e-map window shows on its current map.
        public static List<FlashEmapPicBox> EmapMarkers(FormEmap form)
        {
            return Field<List<FlashEmapPicBox>>(form, "m_listMapNode");
        }

        // Handles window messages until until() holds or the given seconds have passed.
        public static void Pump(Func<bool> until, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static string MessageText(Form box)
        {
            FieldInfo f = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .FirstOrDefault(x => x.FieldType == typeof(string) && x.Name.Contains("text"));
            return f != null ? (string)f.GetValue(box) : box.Text;
        }
    }

    // The setup window, shown for each test. It reads and saves in the output folder: the files named are put back
    // (or deleted, if there were none) after the test.
    public abstract class SetupWindowTest : IDisposable
    {
        private readonly string[] m_Files;
        private readonly byte[][] m_SavedFiles;
        protected readonly MyForm m_Form;

        protected SetupWindowTest(params string[] files)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            m_Files = files;
            m_SavedFiles = files.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();
            m_Form = new MyForm();
            m_Form.Show();
        }

        public void Dispose()
        {
            m_Form.Dispose();
            for (int i = 0; i < m_Files.Length; i++)
            {
                if (m_SavedFiles[i] != null)
                    File.WriteAllBytes(m_Files[i], m_SavedFiles[i]);
                else
                    File.Delete(m_Files[i]);
            }
        }

        protected T F<T>(string name) { return UiHelpers.Field<T>(m_Form, name); }

        protected object Call(string method, params object[] args) { return UiHelpers.Call(m_Form, method, args); }
    }
}
