/*
 * Tests Form10 in the test process against a fresh AppCopy: the Next button's tie to the agreement
 * checkbox, the text it builds from the licence files, and what a missing file does.
 */
namespace LocaSpeech.Tests
{
    public class LicenceDialogTests : IDisposable
    {
        readonly AppCopy app = new AppCopy();

        public LicenceDialogTests()
        {
            app.SetProgramPaths();
        }

        public void Dispose()
        {
            Dialogs.CloseAll();
        }

        [Fact]
        public void NextWaitsForTheTickAndTheThreeTextsShowUnderTheirHeadings()
        {
            using var f10 = new Form10();
            f10.Show();
            var next = f10.Get<Button>("button1");
            Assert.False(next.Enabled);
            f10.Get<CheckBox>("checkBox1").Checked = true;
            Assert.True(next.Enabled);

            string text = f10.Get<TextBox>("textBox1").Text;
            // Each file's first line is expected at the start of the text or after its heading and
            // a blank line, with Windows line breaks.
            Assert.StartsWith(File.ReadLines(app.Dir + "/ItumoVoice利用規約.txt").First() + "\r\n", text);
            Assert.Contains("///NAudio\r\n\r\n" + File.ReadLines(app.Dir + "/license(NAudio).txt").First() + "\r\n", text);
            Assert.Contains("////Vosk\r\n\r\n" + File.ReadLines(app.Dir + "/license(Vosk).txt").First() + "\r\n", text);
            Assert.True(f10.Get<TextBox>("textBox1").ReadOnly);
        }

        [Fact]
        public void AMissingTextShowsItsMessageAndClosesTheDialog()
        {
            File.Delete(app.Dir + "/license(Vosk).txt");
            using var f10 = new Form10();
            // ShowDialog runs its own loop, so Answer's timer reads and closes the message; the
            // dialog must then be gone and Program.agreement false.
            var shown = Dialogs.Answer(() => f10.ShowDialog());
            Assert.Equal(new[] { "利用規約または付属の配布物のライセンステキストが見つかりません。" }, shown);
            Assert.False(f10.Visible);
            Assert.False(Program.agreement);
        }
    }
}
