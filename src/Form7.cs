namespace LocaSpeech
{
    /// <summary>
    /// The message dialog. It shows one message and closes with OK.
    /// </summary>
    public partial class Form7 : Form
    {
        public Form7(string message)
        {
            InitializeComponent();
            label1.Text = message;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
