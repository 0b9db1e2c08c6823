/*
 * Starts the built program as a child process under Mono, each time in a fresh AppCopy with its
 * own home folder, and finds and clicks its windows by name through xdotool. The cases are the
 * licence step and its record in ini_L.txt, startup ending on a missing model or icon, the update
 * dialog, the desktop shortcut and its recorded name, and the single-instance check, which alone
 * runs Main inside the test process. Dispose closes any form left open here.
 */
using System.Reflection;

namespace LocaSpeech.Tests
{
    /// <summary>
    /// Program.Main's start, run as a user starts the built program.
    /// </summary>
    public class StartTests : IDisposable
    {
        const string Licence = "ItumoVoiceの利用規約への同意";
        const string ShortcutFailed = "ショートカットの作成に失敗しました。";
        /// <summary>
        /// Form1's constructor titles the main window this way.
        /// </summary>
        static readonly string MainWindow = "ItumoVoice " + Program.soft_version;

        public void Dispose()
        {
            Dialogs.CloseAll();
        }

        static void AcceptLicence(ProgramRun run)
        {
            // The checkbox must be ticked before Next is clicked, since Next stays disabled until
            // then.
            run.WaitFor(Licence);
            run.Click("ItumoVoiceの利用規約に同意する");
            run.Click("次へ");
        }

        [Fact]
        public void TheLicenceIsAskedForUntilAcceptedThenTheMainWindowOpens()
        {
            var app = new AppCopy();
            using (var run = new ProgramRun(app))
            {
                AcceptLicence(run);
                // The shortcut stand-in is no COM object, so Main reports a failure under Mono.
                run.WaitFor(ShortcutFailed);
                run.Click("OK");
                run.WaitFor(MainWindow);
            }
            // The accepted licence is recorded under the copy's own HOME.
            Assert.Equal("true", File.ReadAllText(app.Settings + "/ini_L.txt"));
            // The next start goes past the licence step to the shortcut without the dialog.
            using (var run = new ProgramRun(app))
            {
                run.WaitFor(ShortcutFailed);
            }

            var declined = new AppCopy();
            using (var run = new ProgramRun(declined))
            {
                run.WaitFor(Licence);
                run.Click("同意しない");
                // Exited waits up to ten seconds, and declining must also leave no settings
                // folder.
                Assert.True(run.Exited);
            }
            Assert.False(Directory.Exists(declined.Home + "/.config/ZendarenSoftware"));
        }

        [Theory]
        [InlineData("音声認識モデル1/README", "音声認識モデル1が見つかりません。\r\nマニュアルを参照のうえ所定のフォルダに音声認識モデルを入れて下さい。")]
        [InlineData("各種ファイル/Image/Icon2.ico", "マイクのアイコンファイル「Icon2.ico」が見つかりません。")]
        public void AMissingModelOrIconShowsItsMessageAndEndsStartup(string file, string message)
        {
            var app = new AppCopy();
            File.Delete(app.Dir + "/" + file);
            using var run = new ProgramRun(app);
            // Either missing file stops startup with its own message, and OK then ends the
            // process.
            run.WaitFor(message);
            run.Click("OK");
            Assert.True(run.Exited);
        }

        [Fact]
        public void ASecondStartShowsItsMessageAndReturns()
        {
            // A named mutex is per process under Mono, so Main runs here while this one is held.
            using var held = new Mutex(true, "ItumoVoiceFAE5573ADA9C99F3E02491A85FDB5C");
            // Main is non-public, so reflection finds it; Answer's timer closes the message that
            // the second start shows.
            var main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var shown = Dialogs.Answer(() => main.Invoke(null, null));
            Assert.Equal(new[] { "アプリケーションは既に起動しています。" }, shown);
        }

        [Fact]
        public void TheUpdateDialogShowsOnlyWithoutSettingsFilesAndCancelEndsStartup()
        {
            var app = new AppCopy();
            Directory.CreateDirectory(app.Settings);
            File.WriteAllText(app.Settings + "/iniMain.tsv", "");
            // With the tables beside the program, Main goes on to the licence.
            using (var run = new ProgramRun(app))
            {
                run.WaitFor(Licence);
            }
            // With every .tsv under 各種ファイル gone, the same settings folder brings up Form12, and
            // Cancel ends the program.
            foreach (string f in Directory.GetFiles(app.Dir + "/各種ファイル", "*.tsv", SearchOption.AllDirectories))
            {
                File.Delete(f);
            }
            using (var run = new ProgramRun(app))
            {
                run.WaitFor("ItumoVoiceのアップデート");
                run.Click("キャンセル");
                Assert.True(run.Exited);
            }
        }

        [Fact]
        public void TheShortcutIsMadeWithoutARecordOrWithAnotherRecordedName()
        {
            var app = new AppCopy();
            // The test expects the shortcut under HOME/Desktop, so it creates that folder first.
            Directory.CreateDirectory(app.Home + "/Desktop");
            using (var run = new ProgramRun(app))
            {
                AcceptLicence(run);
                run.WaitFor(ShortcutFailed);
            }
            // Save writes one value per line, so the target is looked up among the file's lines.
            Assert.Contains("TargetPath=" + app.Dir + "/ItumoVoice.exe", File.ReadAllLines(app.Home + "/Desktop/ItumoVoice.lnk"));

            var renamed = new AppCopy();
            Directory.CreateDirectory(renamed.Home + "/Desktop");
            // A recorded name other than ItumoVoice: after the start, the record holds ItumoVoice
            // and a shortcut of that name exists.
            File.WriteAllText(renamed.Dir + "/各種ファイル/ShtCut.txt", "OldName");
            using (var run = new ProgramRun(renamed))
            {
                AcceptLicence(run);
                run.WaitFor(ShortcutFailed);
            }
            Assert.Equal("ItumoVoice", File.ReadAllText(renamed.Dir + "/各種ファイル/ShtCut.txt"));
            Assert.True(File.Exists(renamed.Home + "/Desktop/ItumoVoice.lnk"));
        }
    }
}
