using System.Diagnostics;
using System.Reflection;
using System.Text;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LocaSpeech.Tests
{
    /// <summary>
    /// A fresh copy of the built program and the files that the build puts beside it, in a temp
    /// folder, with an empty home folder of its own.
    /// </summary>
    class AppCopy
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ItumoVoiceTest" + Guid.NewGuid().ToString("N"));
        public string Home => Dir + "-home";
        public string Settings => Home + "/.config/ZendarenSoftware/Zendaren_SW03";

        public AppCopy()
        {
            string from = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string rel = f.Substring(from.Length);
                if (rel.StartsWith("ItumoVoice") || rel.StartsWith("license") || rel.StartsWith("各種ファイル") || rel.StartsWith("音声認識モデル1"))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Dir + "/" + rel));
                    File.Copy(f, Dir + "/" + rel);
                }
            }
            Directory.CreateDirectory(Home);
        }

        /// <summary>
        /// Sets what Main sets before the forms open, the paths pointing at this copy, for the
        /// forms that a test creates in its own process.
        /// </summary>
        public void SetProgramPaths()
        {
            Program.WindowSize_Ratio2 = 1f;
            Program.ExePath = Dir + "/";
            Program.CorrectTablePath = Dir + "/各種ファイル/補正テーブル";
            Program.VoiceCmdPath = Dir + "/各種ファイル/音声コマンド";
            Program.Path_Sound = Dir + "/各種ファイル/サウンド";
        }
    }

    /// <summary>
    /// Starts the program in a copy as a user does, as a child process on the test's display, and
    /// finds and clicks its windows with xdotool: each control is a window named by its text.
    /// </summary>
    class ProgramRun : IDisposable
    {
        readonly Process process;

        public ProgramRun(AppCopy app)
        {
            var psi = new ProcessStartInfo("mono", "ItumoVoice.exe") { WorkingDirectory = app.Dir, UseShellExecute = false };
            psi.EnvironmentVariables["HOME"] = app.Home;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
            psi.EnvironmentVariables.Remove("XDG_DESKTOP_DIR");
            process = Process.Start(psi);
        }

        static string Xdotool(string args)
        {
            var psi = new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = Encoding.UTF8 };
            using var p = Process.Start(psi);
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        /// <summary>
        /// The visible windows by name (line breaks in a name left as "\n").
        /// </summary>
        public static Dictionary<string, string> Windows()
        {
            var windows = new Dictionary<string, string>();
            foreach (string id in Xdotool("search --onlyvisible --name .").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                windows[Xdotool("getwindowname " + id).TrimEnd('\n').Replace("\r", "")] = id;
            }
            return windows;
        }

        /// <summary>
        /// Waits until a window of this name shows, and returns its id.
        /// </summary>
        public string WaitFor(string name)
        {
            for (int i = 0; i < 100; i++)
            {
                if (Windows().TryGetValue(name.Replace("\r", ""), out string id))
                {
                    return id;
                }
                Thread.Sleep(200);
            }
            throw new TimeoutException("no window: " + name + ", among: " + string.Join(" | ", Windows().Keys));
        }

        public void Click(string name)
        {
            Xdotool("mousemove --window " + WaitFor(name) + " 5 5 click 1");
        }

        public bool Exited => process.WaitForExit(10000);

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
        }
    }

    static class Dialogs
    {
        /// <summary>
        /// Runs the action and answers the dialogs that it opens, as a user would: a timer on this
        /// thread goes on inside a modal dialog's own message loop. A Form7 or a message box is
        /// read and closed; every other open form goes to other. Returns the messages read.
        /// </summary>
        public static List<string> Answer(Action action, Action<Form> other = null)
        {
            var shown = new List<string>();
            var done = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Mono's message box draws its text itself and holds it in this field.
                    string text = f is Form7 ? f.Controls.OfType<Label>().Single().Text
                        : f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
                    if (text == null)
                    {
                        other?.Invoke(f);
                    }
                    else if (done.Add(f))
                    {
                        shown.Add(text);
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// Closes the forms that a test left open and lets them leave the display, so that a
        /// program run later finds only its own windows.
        /// </summary>
        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            Application.DoEvents();
        }

        public static T Get<T>(this Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
