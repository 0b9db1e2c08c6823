/*
 * Shows a terms-of-use dialog whose "next" button records agreement only after the checkbox is
 * ticked. The constructor scales the layout and builds the three text-file paths under
 * Program.ExePath. On load, when all three files exist, loadtext joins them into a read-only text
 * box; if a file is missing or cannot be read, the form shows a message and closes. button1 sets
 * Program.agreement to true and button2 sets it to false; closing the form any other way leaves
 * that value as it was.
 */
using System.Text;

namespace LocaSpeech
{
    public partial class Form10 : Form
    {
        /// <summary>
        /// Paths of the terms text and the two license texts; Form10_Load checks that each exists
        /// and loadtext reads them in this order.
        /// </summary>
        string mfname;
        string mfname2;
        string mfname3;
        /// <summary>
        /// Reset to false at the start of loadtext and set to true by any line that throws while it
        /// is read or appended; checked once all three files are done.
        /// </summary>
        bool readtextfail;
        public Form10()
        {
            InitializeComponent();
            sizecorrect();
            // Starts disabled, and only checkBox1_CheckedChanged turns it on.
            button1.Enabled = false;
            button2.Enabled = true;
            this.MinimizeBox = false;
            mfname = Program.ExePath + "ItumoVoice利用規約.txt";
            mfname2 = Program.ExePath + "license(NAudio).txt";
            mfname3 = Program.ExePath + "license(Vosk).txt";
        }
        /// <summary>
        /// Scales every control's position, size and pixel font size by Program.WindowSize_Ratio2;
        /// with a ratio of 1.5, button1's left edge goes from 508 to 762, its width from 86 to 129,
        /// and its 12px font becomes 18px.
        /// </summary>
        void sizecorrect()
        {
            this.Width= Convert.ToInt32(this.Width * Program.WindowSize_Ratio2) + Program.Off_W;
            button1.Left = Convert.ToInt32(button1.Left * Program.WindowSize_Ratio2);
            button1.Top = Convert.ToInt32(button1.Top * Program.WindowSize_Ratio2);
            button1.Height = Convert.ToInt32(button1.Height * Program.WindowSize_Ratio2);
            button1.Width= Convert.ToInt32(button1.Width * Program.WindowSize_Ratio2);
            button1.Font = new Font("Meiryo UI", button1.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            button2.Left = Convert.ToInt32(button2.Left * Program.WindowSize_Ratio2);
            button2.Top = Convert.ToInt32(button2.Top * Program.WindowSize_Ratio2);
            button2.Height = Convert.ToInt32(button2.Height * Program.WindowSize_Ratio2);
            button2.Width = Convert.ToInt32(button2.Width * Program.WindowSize_Ratio2);
            button2.Font = new Font("Meiryo UI", button2.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            label1.Left = Convert.ToInt32(label1.Left * Program.WindowSize_Ratio2);
            label1.Top = Convert.ToInt32(label1.Top * Program.WindowSize_Ratio2);
            label1.Height = Convert.ToInt32(label1.Height * Program.WindowSize_Ratio2);
            label1.Width = Convert.ToInt32(label1.Width * Program.WindowSize_Ratio2);
            label1.Font = new Font("Meiryo UI", label1.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            textBox1.Left = Convert.ToInt32(textBox1.Left * Program.WindowSize_Ratio2);
            textBox1.Top = Convert.ToInt32(textBox1.Top * Program.WindowSize_Ratio2);
            textBox1.Height = Convert.ToInt32(textBox1.Height * Program.WindowSize_Ratio2);
            textBox1.Width = Convert.ToInt32(textBox1.Width * Program.WindowSize_Ratio2);
            textBox1.Font = new Font("Meiryo UI", textBox1.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            checkBox1.Left = Convert.ToInt32(checkBox1.Left * Program.WindowSize_Ratio2);
            checkBox1.Top = Convert.ToInt32(checkBox1.Top * Program.WindowSize_Ratio2);
            checkBox1.Height = Convert.ToInt32(checkBox1.Height * Program.WindowSize_Ratio2);
            checkBox1.Width = Convert.ToInt32(checkBox1.Width * Program.WindowSize_Ratio2);
            checkBox1.Font = new Font("Meiryo UI", checkBox1.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            // Uses button1's already scaled position, so this must come after the button code; at
            // a ratio of 1, the height is 502 + 30 + 30 = 562.
            ClientSize = new Size(this.Width - 16, button1.Top + button1.Height + Convert.ToInt32(30f * Program.WindowSize_Ratio2));

            // Stops the window from shrinking below the scaled layout.
            this.MinimumSize = Size;
        }
        /// <summary>
        /// Opening the readers sits outside the try blocks, so this method depends on Form10_Load
        /// having checked that all three files exist.
        /// </summary>
        void loadtext()
        {
            StreamReader sr = new(mfname, Encoding.UTF8);

            readtextfail= false;

            // Peek returns -1 at the end of the stream; a line that throws only sets the flag, and
            // the loop goes on.
            while (sr.Peek() != -1)
            {
                try
                {
                    textBox1.Text += sr.ReadLine();
                    textBox1.Text += "\r\n";
                }
                catch
                {
                    readtextfail = true;
                }
            }

            sr.Close();

            // Blank lines and a heading separate the terms from the third-party license section.
            textBox1.Text += "\r\n" + "\r\n" + "\r\n";
            textBox1.Text += "///" + "本ソフトウェアが利用している第三者が作成したライブラリやAPIなどの配布物とそのライセンスについて" + "///" + "\r\n";
            textBox1.Text += "\r\n";
            textBox1.Text += "\r\n" + "///NAudio" + "\r\n" + "\r\n";


            StreamReader sr2 = new(mfname2, Encoding.UTF8);

            while (sr2.Peek() != -1)
            {
                try
                {
                    textBox1.Text += sr2.ReadLine();
                    textBox1.Text += "\r\n";
                }
                catch
                {
                    readtextfail = true;
                }
            }

            sr2.Close();
            textBox1.Text += "/////////////////////////////////////////////////////////////////" + "\r\n" + "\r\n" + "\r\n";
            textBox1.Text += "////Vosk" + "\r\n" + "\r\n";
            StreamReader sr3 = new(mfname3, Encoding.UTF8);

            while (sr3.Peek() != -1)
            {
                try
                {
                    textBox1.Text += sr3.ReadLine();
                    textBox1.Text += "\r\n";
                }
                catch
                {
                    readtextfail = true;
                }
            }

            sr3.Close();

            // Text that was already appended stays in the box, but the form closes anyway.
            if(readtextfail) {
                MessageBox.Show("利用規約または付属の配布物のライセンステキストを読み込めませんでした。");
                this.Close();
            }


        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked)
            {
                this.button1.Enabled = true;
            }
            else
            {
                this.button1.Enabled = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Checks the box again even though the button is only enabled while it is ticked.
            if (checkBox1.Checked)
            {
                Program.agreement = true;
                this.Close();
            }
            
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // button2 is always enabled, so refusing is possible at any time.
            Program.agreement = false;
            this.Close();
        }

        private void Form10_Load(object sender, EventArgs e)
        {
            // All three files must exist; ReadOnly is set only after loading, once the text has
            // been filled.
            if (System.IO.File.Exists(mfname) && System.IO.File.Exists(mfname2)&& System.IO.File.Exists(mfname3))
            {
                loadtext();
                textBox1.ReadOnly = true;
            }
            else
            {
                MessageBox.Show("利用規約または付属の配布物のライセンステキストが見つかりません。");
                this.Close();
            }
        }
    }
}
