/*
 * Tests Form9 as it opens from Form1 in the test process. Each test gets its own AppCopy, whose
 * paths go into Program before any form is made, and Dispose closes what the test left open.
 * OpenForm9 shows a Form1, clicks its settings button and keeps the button for further clicks.
 * Form1's settings are static fields, so each test first sets the ones it checks, and Form9 writes
 * its changes straight back to them.
 */
namespace LocaSpeech.Tests
{
    /// <summary>
    /// Form9 as Form1 opens it with its 「詳細設定」 button.
    /// </summary>
    public class AdvancedSettingsTests : IDisposable
    {
        readonly AppCopy app = new AppCopy();
        Button settingsButton;

        public AdvancedSettingsTests()
        {
            // Must come before new Form1(), whose constructor lists the table folders and loads
            // the sounds from these paths.
            app.SetProgramPaths();
        }

        public void Dispose()
        {
            Dialogs.CloseAll();
        }

        Form9 OpenForm9()
        {
            var f1 = new Form1();
            f1.Show();
            settingsButton = f1.Get<Button>("button1");
            settingsButton.PerformClick();
            // Single fails the test if the click opened no Form9 or more than one.
            return Application.OpenForms.OfType<Form9>().Single();
        }

        [Fact]
        public void TheButtonOpensOneForm9ThatShowsAndChangesForm1sSettings()
        {
            Form1.mConvDialog_Size = Form1.OnConvDialog_Size.None;
            Form1.mConvDialog_Pos = Form1.OnConvDialog_Pos.Bottom_Right;
            Form1.enable_KeyEmulate_MouseEmulate = true;
            Form1.mRec_ONOFF_Pos = Form1.Rec_ONOFF_Pos.Bottom_Right;
            Form1.TimeOut_RecAutoStop = 60;
            Form1.mClipbordState_AfterInput = Form1.ClipbordState_AfterInput.KeepInputTxt;
            Form1.do_enable_UkariBoushi_ON_notPress_CtrlWin = true;
            Form1.windowSize_min_AppliStart = true;
            Form1.mDeleteInpuTxt_fromKeyboard_Type = Form1.DeleteInputTxt_fromKeyboard_Type.shift_win;
            Form1.NoticeWithSound_RecONOFF = true;
            var f9 = OpenForm9();
            settingsButton.PerformClick();
            Assert.Single(Application.OpenForms.OfType<Form9>());
            Assert.True(Form1.form9_opend);
            // Indices follow the enum values set above: None is 2, Bottom_Right is 3 in
            // OnConvDialog_Pos and 1 in Rec_ONOFF_Pos, KeepInputTxt is 1, a minimised start is 1
            // and shift_win is 3; comboBox4 shows the 60-second timeout at index 3.
            Assert.Equal(new[] { 2, 3, 1, 3, 1, 1, 3 }, Enumerable.Range(1, 7).Select(i => f9.Get<ComboBox>("comboBox" + i).SelectedIndex));
            Assert.Equal(new[] { true, true, true }, Enumerable.Range(1, 3).Select(i => f9.Get<CheckBox>("checkBox" + i).Checked));
            Assert.True(f9.Get<CheckBox>("checkBox3").Enabled);

            // Each change reaches Form1's fields at once, with no OK or save step.
            f9.Get<ComboBox>("comboBox1").SelectedIndex = 0;
            Assert.Equal(Form1.OnConvDialog_Size.Small, Form1.mConvDialog_Size);
            f9.Get<ComboBox>("comboBox2").SelectedIndex = 4;
            Assert.Equal(Form1.OnConvDialog_Pos.Top_Center, Form1.mConvDialog_Pos);
            f9.Get<ComboBox>("comboBox3").SelectedIndex = 0;
            Assert.Equal(Form1.Rec_ONOFF_Pos.Last_Pos, Form1.mRec_ONOFF_Pos);
            f9.Get<ComboBox>("comboBox4").SelectedIndex = 0;
            Assert.Equal(1200, Form1.TimeOut_RecAutoStop);
            f9.Get<ComboBox>("comboBox5").SelectedIndex = 0;
            Assert.Equal(Form1.ClipbordState_AfterInput.SetBeforeTxt, Form1.mClipbordState_AfterInput);
            f9.Get<ComboBox>("comboBox6").SelectedIndex = 0;
            Assert.False(Form1.windowSize_min_AppliStart);
            f9.Get<CheckBox>("checkBox1").Checked = false;
            Assert.False(Form1.enable_KeyEmulate_MouseEmulate);
            f9.Get<CheckBox>("checkBox2").Checked = false;
            Assert.False(Form1.do_enable_UkariBoushi_ON_notPress_CtrlWin);
            f9.Get<CheckBox>("checkBox3").Checked = false;
            Assert.False(Form1.NoticeWithSound_RecONOFF);

            // Closing clears form9_opend, so the next click opens a new Form9.
            f9.Close();
            Assert.False(Form1.form9_opend);
            settingsButton.PerformClick();
            Assert.NotSame(f9, Application.OpenForms.OfType<Form9>().Single());
        }

        [Fact]
        public void ABackSpaceKeyThatClashesWithTheSpeechHotkeyIsRefused()
        {
            // With the speech hotkey on Ctrl+Alt+Win, index 1 (ctrl_alt_win) clashes and index 2
            // (ctrl_shift_win) does not.
            Form1.mRec_ONOFF_HotKey_Type = Form1.Rec_ONOFF_HotKey_Type.Ctrl_Alt_Win;
            Form1.mDeleteInpuTxt_fromKeyboard_Type = Form1.DeleteInputTxt_fromKeyboard_Type.none;
            var keys = OpenForm9().Get<ComboBox>("comboBox7");

            // Answer closes the refusal message, and the combo box and the field stay at none.
            var shown = Dialogs.Answer(() => keys.SelectedIndex = 1);
            Assert.Equal(new[] { "「音声認識ON/OFFのショートカットキー」の設定と重複しています。" }, shown);
            Assert.Equal(0, keys.SelectedIndex);
            Assert.Equal(Form1.DeleteInputTxt_fromKeyboard_Type.none, Form1.mDeleteInpuTxt_fromKeyboard_Type);

            Assert.Empty(Dialogs.Answer(() => keys.SelectedIndex = 2));
            Assert.Equal(Form1.DeleteInputTxt_fromKeyboard_Type.ctrl_shift_win, Form1.mDeleteInpuTxt_fromKeyboard_Type);
        }

        [Fact]
        public void TheSoundNoticeIsDisabledWhenASoundIsMissing()
        {
            // loadSound loads both sounds in one try block, so one missing file sets
            // loadSound_successed false.
            File.Delete(app.Dir + "/各種ファイル/サウンド/音声認識OFF.wav");
            var f9 = OpenForm9();
            Assert.False(Form1.loadSound_successed);
            Assert.False(f9.Get<CheckBox>("checkBox3").Enabled);
        }
    }
}
