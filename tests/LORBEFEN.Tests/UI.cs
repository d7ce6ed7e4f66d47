/*
 * Helpers for UI tests: a runner that executes each test body on a fresh STA thread, a timer that
 * answers each newly shown modal form with the next queued step, and reflection access to
 * non-public members. Answers, the answered-form list and Shown are static and shared, so Run
 * clears them first and the assembly turns off parallel test runs. After the body ends, Run
 * disposes every open form and rethrows any failure together with the dialogs that were seen.
 * Other helpers reset settings, open the editor, and write small WAV and AVI files to a temp
 * folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LORBEFEN;
using LORBEFEN.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs a test on its own UI thread, as the program's main thread, and answers the modal dialogs
/// that it opens the way a user would.
/// </summary>
static class UI
{
    /// <summary>
    /// Steps wait here in first-in, first-out order, and Watch takes one for each modal form. Any
    /// step left over fails the test in Run.
    /// </summary>
    private static Queue<Action<Form>> answers = new Queue<Action<Form>>();
    /// <summary>
    /// Forms that already got a step, so a dialog that is still visible at the next tick is not
    /// answered twice.
    /// </summary>
    private static List<Form> answered = new List<Form>();

    /// <summary>What each answered dialog showed: a message box's text, or else its type.</summary>
    public static List<string> Shown = new List<string>();

    public static void Run(Action body)
    {
        Exception error = null;
        // The body runs on a new thread that owns its own message loop. A modal dialog's nested
        // loop on that thread keeps the watch timer ticking during ShowDialog. The error is caught
        // here and rethrown after Join, because an exception thrown on this thread would not reach
        // the test framework.
        Thread thread = new Thread(() =>
        {
            answers.Clear();
            answered.Clear();
            Shown.Clear();
            Defaults();
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };
            watch.Tick += Watch;
            watch.Start();
            try
            {
                body();
                // Every queued answer must have been used, so a test that expects more dialogs
                // than appear fails.
                Assert.Empty(answers);
            }
            catch (Exception e)
            {
                error = e;
            }
            watch.Stop();
            // The open forms are copied into a list first, because disposing a form removes it
            // from Application.OpenForms while that collection is being enumerated.
            foreach (Form form in new List<Form>(EachForm()))
            {
                form.Dispose();
            }
        });
        // Windows Forms needs a single-threaded apartment, and so do the COM-based common dialogs.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (error != null)
        {
            // The failure is wrapped with the text of each dialog shown, so the test report says
            // which dialogs the test met.
            throw new Exception("Dialogs shown: " + string.Join(" | ", Shown), error);
        }
    }

    /// <summary>Queues the answers to the next modal dialogs, one step a dialog.</summary>
    public static void Answer(params Action<Form>[] steps)
    {
        foreach (Action<Form> step in steps)
        {
            answers.Enqueue(step);
        }
    }

    public static Action<Form> Reply(DialogResult result)
    {
        // Setting DialogResult on a modal form closes it with that result without clicking any
        // button.
        return form => form.DialogResult = result;
    }

    /// <summary>Clicks the dialog's button that closes it with the result.</summary>
    public static Action<Form> Choose(DialogResult result)
    {
        return form =>
        {
            foreach (Control control in All(form))
            {
                if (control is Button && ((Button)control).DialogResult == result)
                {
                    ((Button)control).PerformClick();
                }
            }
        };
    }

    /// <summary>Types a path into a file dialog and presses its Open or Save button.</summary>
    public static Action<Form> Pick(string path)
    {
        return form =>
        {
            foreach (Control control in All(form))
            {
                // An exact ComboBox in DropDown style is taken as the editable file-name box. It
                // is filled in this loop before the second loop clicks any button.
                if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                {
                    control.Text = path;
                }
            }
            foreach (Control control in All(form))
            {
                if (control is Button && (control.Text == "Open" || control.Text == "Save"))
                {
                    ((Button)control).PerformClick();
                }
            }
        };
    }

    /// <summary>
    /// Depth-first and pre-order: each control comes before its children.
    /// </summary>
    public static IEnumerable<Control> All(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            yield return control;
            foreach (Control child in All(control))
            {
                yield return child;
            }
        }
    }

    private static IEnumerable<Form> EachForm()
    {
        foreach (Form form in Application.OpenForms)
        {
            yield return form;
        }
    }

    private static void Watch(object sender, EventArgs e)
    {
        foreach (Form form in EachForm())
        {
            if (form.Modal && form.Visible && !answered.Contains(form))
            {
                answered.Add(form);
                // If the form's own type has a private field with this name, its text is recorded.
                // Otherwise the type name is recorded.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Shown.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                // A dialog with no queued step gets Cancel, so an unexpected dialog closes instead
                // of blocking the test forever.
                Action<Form> step = answers.Count > 0 ? answers.Dequeue() : Reply(DialogResult.Cancel);
                // BeginInvoke runs the step after this tick handler returns, on the dialog's
                // message loop. The return that follows answers at most one dialog per tick.
                form.BeginInvoke((Action)(() => step(form)));
                return;
            }
        }
    }

    /// <summary>Puts every setting back to its default, so no test sees another's values.</summary>
    public static void Defaults()
    {
        foreach (SettingsProperty property in Settings.Default.Properties)
        {
            // Each default is stored as a string and converted with the property type's converter
            // under the invariant culture.
            Settings.Default[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
        }
        // This flag lives in a different settings class that the loop above does not cover.
        FenreVo.Properties.Settings.Default.flagShowLineNo = true;
    }

    /// <summary>Opens the editor as Program does, with the given player type.</summary>
    public static LORBEFENForm Editor(int playerType = 0)
    {
        // The player type is stored before the form is built, so the setting is already in place
        // when the constructor runs.
        Settings.Default.settingPlayerType = playerType;
        LORBEFENForm form = new LORBEFENForm();
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static RichTextBox Box(LORBEFENForm form)
    {
        return Get<RichTextBox>(form, "rtbCaption");
    }

    /// <summary>A coloured cue over two lines, an end tag and a last cue without an end.</summary>
    public const string Caption = "<SAMI>\n<BODY>\n<SYNC Start=1000><P Class=KRCC><font color=red>Red</font> text<br>\nWorld\n"
        + "<SYNC Start=2500><P Class=KRCC>&nbsp;\n<SYNC Start=3000><P Class=KRCC>Last\n</BODY>\n</SAMI>";

    /// <summary>Clicks a menu item or tool strip button of the form.</summary>
    public static void Perform(Form form, string item)
    {
        Get<ToolStripItem>(form, item).PerformClick();
    }

    public static object Call(object target, string method, params object[] args)
    {
        Type type = target.GetType();
        MethodInfo info = null;
        // The search climbs the base types and uses DeclaredOnly at each level. GetMethod on a
        // derived type does not return private methods declared in a base class.
        while (info == null)
        {
            info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            type = type.BaseType;
        }
        try
        {
            return info.Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            // Rethrows the inner exception with its first stack trace, so tests see the real
            // exception type instead of the reflection wrapper. The throw after it only satisfies
            // the rule that every path must return or throw.
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    public static void Click(object target, string handler)
    {
        // The handler gets the target as sender and EventArgs.Empty, which matches the usual
        // (object, EventArgs) handler shape.
        Call(target, handler, target, EventArgs.Empty);
    }

    public static T Get<T>(object target, string field)
    {
        return (T)Field(target, field).GetValue(target);
    }

    public static void Set(object target, string field, object value)
    {
        Field(target, field).SetValue(target, value);
    }

    private static FieldInfo Field(object target, string field)
    {
        Type type = target.GetType();
        FieldInfo info = null;
        while (info == null)
        {
            // Uses the same base-type walk as Call, so private fields declared in base classes are
            // found as well.
            info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            type = type.BaseType;
        }
        return info;
    }

    /// <summary>Raises a key press on a control, as the keyboard would.</summary>
    public static KeyEventArgs Press(Control control, Keys keyData)
    {
        KeyEventArgs args = new KeyEventArgs(keyData);
        // Calling the protected OnKeyDown raises KeyDown without real keyboard input. The args are
        // returned so the caller can read Handled or SuppressKeyPress.
        Call(control, "OnKeyDown", args);
        return args;
    }

    /// <summary>Puts the caret at the start of a line.</summary>
    public static void Caret(RichTextBox box, int line)
    {
        box.SelectionStart = box.GetFirstCharIndexFromLine(line);
        box.SelectionLength = 0;
    }

    public static string Temp(string name)
    {
        string folder = Path.Combine(Path.GetTempPath(), "lorbefen-tests");
        Directory.CreateDirectory(folder);
        string path = Path.Combine(folder, name);
        // CreateDirectory does nothing if the folder already exists, and Delete clears a file left
        // by an earlier run, so each test starts from a fresh file.
        File.Delete(path);
        return path;
    }

    /// <summary>Writes the headers of an AVI file with one 32x16 video stream of 4 seconds.</summary>
    public static string Avi(string name)
    {
        string path = Temp(name);
        using (BinaryWriter w = new BinaryWriter(File.Create(path)))
        {
            // Each size written after a four-character tag is the sum of the byte counts of the
            // parts that follow it in that chunk.
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(4 + 8 + 4 + 64 + 8 + 4 + 64 + 48); w.Write(Encoding.ASCII.GetBytes("AVI LIST"));
            w.Write(4 + 64 + 8 + 4 + 64 + 48); w.Write(Encoding.ASCII.GetBytes("hdrlavih")); w.Write(56);
            w.Write(40000); w.Write(0); w.Write(0); w.Write(0); w.Write(100); w.Write(0); w.Write(1); w.Write(0); w.Write(32); w.Write(16); w.Write(new byte[16]);
            w.Write(Encoding.ASCII.GetBytes("LIST")); w.Write(4 + 64 + 48); w.Write(Encoding.ASCII.GetBytes("strlstrh")); w.Write(56);
            w.Write(Encoding.ASCII.GetBytes("vidsDIB ")); w.Write(new byte[12]); w.Write(1); w.Write(25); w.Write(0); w.Write(100); w.Write(new byte[20]);
            w.Write(Encoding.ASCII.GetBytes("strf")); w.Write(40);
            w.Write(40); w.Write(32); w.Write(16); w.Write((short)1); w.Write((short)24); w.Write(new byte[24]);
        }
        return path;
    }

    /// <summary>Writes a silent 8 kHz, 8-bit mono WAV file of the given length.</summary>
    public static string Wav(string name, int seconds)
    {
        string path = Temp(name);
        using (BinaryWriter w = new BinaryWriter(File.Create(path)))
        {
            // The RIFF size is 36 header bytes plus the data. For 4 seconds that is 8000 × 4 =
            // 32000 data bytes and a RIFF size of 32036.
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 8000 * seconds); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            // PCM format with one channel. The byte rate equals the 8000 Hz sample rate because
            // each 8-bit mono sample takes one byte, which also makes the block align 1.
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write(Encoding.ASCII.GetBytes("data")); w.Write(8000 * seconds); w.Write(new byte[8000 * seconds]);
        }
        return path;
    }
}
