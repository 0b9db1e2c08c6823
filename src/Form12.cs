namespace LocaSpeech
{
    /// <summary>
    /// Shown by Program.Main when the user settings folder holds an older version's iniMain.tsv
    /// while none of the settings files lies beside the program. OK goes on, and Cancel
    /// (f12_btn_Cancel, the CancelButton) ends startup.
    /// </summary>
    public partial class Form12 : Form
    {
        public Form12()
        {
            InitializeComponent();
        }
    }
}
