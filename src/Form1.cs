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

        public Form1()
        {
            InitializeComponent();
            this.Text = "ItumoVoice " + Program.soft_version;
        }
    }
}
