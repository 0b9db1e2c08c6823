namespace LocaSpeech
{
    /// <summary>
    /// The main window. Its static members hold the settings that Form9 shows and changes, and
    /// the row limit that Output_InputTsv applies.
    /// </summary>
    public partial class Form1 : Form
    {
        public static int limitRow = 1000;
        public static bool form9_opend = false;
        public static bool loadSound_successed = false;

        public enum OnConvDialog_Size { Small, Big, None }
        public static OnConvDialog_Size mConvDialog_Size;
        public enum OnConvDialog_Pos { Top_Left, Bottom_Left, Top_Right, Bottom_Right, Top_Center, Bottom_Center }
        public static OnConvDialog_Pos mConvDialog_Pos;
        public static bool enable_KeyEmulate_MouseEmulate;
        public enum Rec_ONOFF_Pos { Last_Pos, Bottom_Right }
        public static Rec_ONOFF_Pos mRec_ONOFF_Pos;
        /// <summary>
        /// Seconds without detected speech before recognition stops by itself.
        /// </summary>
        public static int TimeOut_RecAutoStop = 300;
        public enum ClipbordState_AfterInput { SetBeforeTxt, KeepInputTxt }
        public static ClipbordState_AfterInput mClipbordState_AfterInput;
        public static bool do_enable_UkariBoushi_ON_notPress_CtrlWin;
        public static bool windowSize_min_AppliStart;
        public enum DeleteInputTxt_fromKeyboard_Type { none, ctrl_alt_win, ctrl_shift_win, shift_win }
        public static DeleteInputTxt_fromKeyboard_Type mDeleteInpuTxt_fromKeyboard_Type;
        public static bool NoticeWithSound_RecONOFF;
        public enum Rec_ONOFF_HotKey_Type { Ctrl_Alt_Win, Ctrl_Shift_Win }
        public static Rec_ONOFF_HotKey_Type mRec_ONOFF_HotKey_Type = Rec_ONOFF_HotKey_Type.Ctrl_Alt_Win;

        /// <summary>
        /// The .tsv files listed in comboBox1, correction tables first, then voice command tables.
        /// </summary>
        List<string> tableFiles = new();
        Output_InputTsv tsv;

        public Form1()
        {
            InitializeComponent();
            this.Text = "ItumoVoice " + Program.soft_version;
            loadSound();
            tableFiles.AddRange(Directory.GetFiles(Program.CorrectTablePath, "*.tsv"));
            tableFiles.AddRange(Directory.GetFiles(Program.VoiceCmdPath, "*.tsv"));
            foreach (string f in tableFiles)
            {
                comboBox1.Items.Add(Path.GetFileName(f));
            }
        }

        /// <summary>
        /// Loads the sounds that announce speech recognition going ON and going OFF. Both must
        /// load, or Form9 keeps the sound notice (checkBox3) disabled.
        /// </summary>
        void loadSound()
        {
            try
            {
                new System.Media.SoundPlayer(Program.Path_Sound + "\\音声認識ON.wav").Load();
                new System.Media.SoundPlayer(Program.Path_Sound + "\\音声認識OFF.wav").Load();
                loadSound_successed = true;
            }
            catch
            {
                loadSound_successed = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Form9 clears form9_opend when it closes, so no second one opens while it is shown.
            if (form9_opend == false)
            {
                form9_opend = true;
                Form9 f9 = new Form9();
                f9.StartPosition = FormStartPosition.Manual;
                // Right of the main window, moved left as far as the screen needs.
                f9.Location = new Point(Math.Max(0, Math.Min(this.Right, Screen.FromControl(this).WorkingArea.Right - f9.Width)), this.Top);
                f9.Show();
            }
        }

        /// <summary>
        /// Loads the chosen file into an emptied grid: a voice command table has 4 columns, a
        /// correction table 3.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string fname = tableFiles[comboBox1.SelectedIndex];
            bool voiceCmd = fname.StartsWith(Program.VoiceCmdPath);
            dataGridView1.Rows.Clear();
            dataGridView1.Columns.Clear();
            string[] headers = voiceCmd ? new[] { "音声コマンド", "操作", "操作の内容", "メモ" } : new[] { "認識結果", "補正後", "メモ" };
            foreach (string h in headers)
            {
                dataGridView1.Columns.Add(h, h);
            }
            tsv = new Output_InputTsv(dataGridView1, fname);
            if (voiceCmd)
            {
                tsv.inputTsv2();
            }
            else
            {
                tsv.inputTsv();
            }
            button3.Enabled = voiceCmd;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            tsv?.outputTsv();
        }

        /// <summary>
        /// Appends the selected rows of a voice command table to the file chosen in the dialog.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!new Output_InputTsv(dataGridView1, saveFileDialog1.FileName).exportTsv2())
                {
                    new Form7("エクスポートできませんでした。").ShowDialog();
                }
            }
        }
    }
}
