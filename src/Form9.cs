/*
 * A settings window that shows values held in static fields on Form1 and writes each change
 * straight back to those fields. The constructor fills every combo box in a fixed order, and those
 * item positions are the index mapping that both Form9_Load and the change handlers rely on; it
 * then rescales the whole layout once. Form9_Load copies the stored settings into the controls
 * while UpdateOK is still false, so the change events fired by those assignments write nothing
 * back, and only then enables the handlers. comboBox7 is also checked against the recording hotkey
 * setting, and a clashing choice is rolled back. Closing the window clears Form1.form9_opend.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocaSpeech
{
    public partial class Form9 : Form
    {
        /// <summary>
        /// Gate for every change handler. It stays false while Form9_Load pushes stored settings
        /// into the controls, because setting SelectedIndex or Checked there raises the same events
        /// a user edit does. It becomes true only at the end of Form9_Load and is never reset.
        /// </summary>
        bool UpdateOK = false;
        /// <summary>
        /// Positions of the comboBox4 items, which must match the order the constructor adds them
        /// (20分 at 0 through 15秒 at 5). Form9_Load and comboBox4_SelectedIndexChanged convert
        /// between these indices and Form1.TimeOut_RecAutoStop in seconds.
        /// </summary>
        const int Index_AutoStop_Timer_20min = 0;
        const int Index_AutoStop_Timer_10min = 1;
        const int Index_AutoStop_Timer_5min = 2;
        const int Index_AutoStop_Timer_1min = 3;
        const int Index_AutoStop_Timer_30sec = 4;
        const int Index_AutoStop_Timer_15sec = 5;
        /// <summary>
        /// Positions of the comboBox7 items in the order the constructor adds them, from なし at 0 to
        /// [Shift]+[Windows] at 3, each paired with a Form1.DeleteInputTxt_fromKeyboard_Type value.
        /// </summary>
        const int Index_DeleteKeyType_none = 0;
        const int Index_DeleteKeyType_ctrl_alt_win = 1;
        const int Index_DeleteKeyType_ctrl_shift_win = 2;
        const int Index_DeleteKeyType_shift_win = 3;
        /// <summary>
        /// Last comboBox7 index that passed the hotkey clash check, used to roll back a clashing
        /// choice. Because it is static it is shared by all instances and outlives the window, so
        /// Form9_Load seeds it again on every open.
        /// </summary>
        static int Index_DeleteKeyType_Before = 0;
        /// <summary>
        /// InitializeComponent must run first because it creates the combo boxes that receive items
        /// here. The order of each group of Add calls fixes the index every handler and Form9_Load
        /// depend on, so reordering items means updating those mappings too.
        /// </summary>
        public Form9()
        {
            InitializeComponent();
            // Small, large showing the text being converted, and not shown; indices 0, 1 and 2 map
            // to Small, Big and None.
            comboBox1.Items.Add("表示する：小");
            comboBox1.Items.Add("表示する：大（変換中の内容）");
            comboBox1.Items.Add("表示しない");

            // Top left, bottom left, top right, bottom right, top center, bottom center; indices 0
            // to 5 map to the OnConvDialog_Pos values in the same order.
            comboBox2.Items.Add("左上");
            comboBox2.Items.Add("左下");
            comboBox2.Items.Add("右上");
            comboBox2.Items.Add("右下");
            comboBox2.Items.Add("中央上");
            comboBox2.Items.Add("中央下");

            // Index 0 is the last shown position and maps to Rec_ONOFF_Pos.Last_Pos; index 1 is
            // bottom right.
            comboBox3.Items.Add("最後に表示した位置");
            comboBox3.Items.Add("右下");

            comboBox4.Items.Add("20分");
            comboBox4.Items.Add("10分");
            comboBox4.Items.Add("5分");
            comboBox4.Items.Add("1分");
            comboBox4.Items.Add("30秒");
            comboBox4.Items.Add("15秒");

            // comboBox5 and label6 are hidden by the designer, yet the combo is still filled,
            // loaded and scaled like the visible ones.
            comboBox5.Items.Add("音声入力前にクリップボードにあったテキスト");
            comboBox5.Items.Add("音声入力したテキスト");

            // Index 0 (normal size) stores windowSize_min_AppliStart as false, index 1 (minimized)
            // as true.
            comboBox6.Items.Add("通常のサイズ");
            comboBox6.Items.Add("最小化");

            comboBox7.Items.Add("なし");
            comboBox7.Items.Add("[Ctrl]+[Alt]+[Windows]");
            comboBox7.Items.Add("[Ctrl]+[Shift]+[Windows]");
            comboBox7.Items.Add("[Shift]+[Windows]");

            // Scales the designer's sizes, so it must follow InitializeComponent. Each call
            // multiplies the current values again, so a second call would compound the scaling.
            SizeCorrect();

            // Clearing the open flag is tied to FormClosed, so it runs however the window is
            // closed.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form9_FormClosed);
        }
        private void Form9_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Resets the flag on Form1 that the shown code leaves false once this window has
            // closed.
            Form1.form9_opend = false;
        }

        /// <summary>
        /// Multiplies the form size and then every control's position, size and font size by
        /// Program.WindowSize_Ratio2. Convert.ToInt32 rounds to the nearest integer, with ties
        /// going to the even value. For example, with a ratio of 1.5, comboBox1 moves from Left 12
        /// to 18 and from Width 278 to 417, its 12 px font becomes 18 px, and label1's Left of 9
        /// gives 13.5, which becomes 14.
        /// </summary>
        private void SizeCorrect()
        {
            // Only the form itself gets the Program.Off_H and Program.Off_W offsets added after
            // scaling; the controls are scaled without an offset.
            this.Height = Convert.ToInt32(this.Height * Program.WindowSize_Ratio2) + Program.Off_H;
            this.Width = Convert.ToInt32(this.Width * Program.WindowSize_Ratio2) + Program.Off_W;

            label1.Left = Convert.ToInt32(label1.Left * Program.WindowSize_Ratio2);
            label1.Top = Convert.ToInt32(label1.Top * Program.WindowSize_Ratio2);
            label1.Height = Convert.ToInt32(label1.Height * Program.WindowSize_Ratio2);
            label1.Width = Convert.ToInt32(label1.Width * Program.WindowSize_Ratio2);
            // Each control gets a new pixel-unit Meiryo UI font whose size is its current size
            // times the ratio, passed GDI character set 128, so the font grows in step with the
            // layout.
            label1.Font = new Font("Meiryo UI", label1.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            label2.Left = Convert.ToInt32(label2.Left * Program.WindowSize_Ratio2);
            label2.Top = Convert.ToInt32(label2.Top * Program.WindowSize_Ratio2);
            label2.Height = Convert.ToInt32(label2.Height * Program.WindowSize_Ratio2);
            label2.Width = Convert.ToInt32(label2.Width * Program.WindowSize_Ratio2);
            label2.Font = new Font("Meiryo UI", label2.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            label3.Left = Convert.ToInt32(label3.Left * Program.WindowSize_Ratio2);
            label3.Top = Convert.ToInt32(label3.Top * Program.WindowSize_Ratio2);
            label3.Height = Convert.ToInt32(label3.Height * Program.WindowSize_Ratio2);
            label3.Width = Convert.ToInt32(label3.Width * Program.WindowSize_Ratio2);
            label3.Font = new Font("Meiryo UI", label3.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            label4.Left = Convert.ToInt32(label4.Left * Program.WindowSize_Ratio2);
            label4.Top = Convert.ToInt32(label4.Top * Program.WindowSize_Ratio2);
            label4.Height = Convert.ToInt32(label4.Height * Program.WindowSize_Ratio2);
            label4.Width = Convert.ToInt32(label4.Width * Program.WindowSize_Ratio2);
            label4.Font = new Font("Meiryo UI", label4.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            label5.Left = Convert.ToInt32(label5.Left * Program.WindowSize_Ratio2);
            label5.Top = Convert.ToInt32(label5.Top * Program.WindowSize_Ratio2);
            label5.Height = Convert.ToInt32(label5.Height * Program.WindowSize_Ratio2);
            label5.Width = Convert.ToInt32(label5.Width * Program.WindowSize_Ratio2);
            label5.Font = new Font("Meiryo UI", label5.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);
            
            // label6 is scaled even though it starts hidden, so its position stays consistent with
            // the rest of the layout.
            label6.Left = Convert.ToInt32(label6.Left * Program.WindowSize_Ratio2);
            label6.Top = Convert.ToInt32(label6.Top * Program.WindowSize_Ratio2);
            label6.Height = Convert.ToInt32(label6.Height * Program.WindowSize_Ratio2);
            label6.Width = Convert.ToInt32(label6.Width * Program.WindowSize_Ratio2);
            label6.Font = new Font("Meiryo UI", label6.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            label7.Left = Convert.ToInt32(label7.Left * Program.WindowSize_Ratio2);
            label7.Top = Convert.ToInt32(label7.Top * Program.WindowSize_Ratio2);
            label7.Height = Convert.ToInt32(label7.Height * Program.WindowSize_Ratio2);
            label7.Width = Convert.ToInt32(label7.Width * Program.WindowSize_Ratio2);
            label7.Font = new Font("Meiryo UI", label7.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            label8.Left = Convert.ToInt32(label8.Left * Program.WindowSize_Ratio2);
            label8.Top = Convert.ToInt32(label8.Top * Program.WindowSize_Ratio2);
            label8.Height = Convert.ToInt32(label8.Height * Program.WindowSize_Ratio2);
            label8.Width = Convert.ToInt32(label8.Width * Program.WindowSize_Ratio2);
            label8.Font = new Font("Meiryo UI", label8.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            comboBox1.Left = Convert.ToInt32(comboBox1.Left * Program.WindowSize_Ratio2);
            comboBox1.Top = Convert.ToInt32(comboBox1.Top * Program.WindowSize_Ratio2);
            comboBox1.Height = Convert.ToInt32(comboBox1.Height * Program.WindowSize_Ratio2);
            comboBox1.Width = Convert.ToInt32(comboBox1.Width * Program.WindowSize_Ratio2);
            comboBox1.Font = new Font("Meiryo UI", comboBox1.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            comboBox2.Left = Convert.ToInt32(comboBox2.Left * Program.WindowSize_Ratio2);
            comboBox2.Top = Convert.ToInt32(comboBox2.Top * Program.WindowSize_Ratio2);
            comboBox2.Height = Convert.ToInt32(comboBox2.Height * Program.WindowSize_Ratio2);
            comboBox2.Width = Convert.ToInt32(comboBox2.Width * Program.WindowSize_Ratio2);
            comboBox2.Font = new Font("Meiryo UI", comboBox2.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);
            
            comboBox3.Left = Convert.ToInt32(comboBox3.Left * Program.WindowSize_Ratio2);
            comboBox3.Top = Convert.ToInt32(comboBox3.Top * Program.WindowSize_Ratio2);
            comboBox3.Height = Convert.ToInt32(comboBox3.Height * Program.WindowSize_Ratio2);
            comboBox3.Width = Convert.ToInt32(comboBox3.Width * Program.WindowSize_Ratio2);
            comboBox3.Font = new Font("Meiryo UI", comboBox3.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            comboBox4.Left = Convert.ToInt32(comboBox4.Left * Program.WindowSize_Ratio2);
            comboBox4.Top = Convert.ToInt32(comboBox4.Top * Program.WindowSize_Ratio2);
            comboBox4.Height = Convert.ToInt32(comboBox4.Height * Program.WindowSize_Ratio2);
            comboBox4.Width = Convert.ToInt32(comboBox4.Width * Program.WindowSize_Ratio2);
            comboBox4.Font = new Font("Meiryo UI", comboBox4.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            comboBox5.Left = Convert.ToInt32(comboBox5.Left * Program.WindowSize_Ratio2);
            comboBox5.Top = Convert.ToInt32(comboBox5.Top * Program.WindowSize_Ratio2);
            comboBox5.Height = Convert.ToInt32(comboBox5.Height * Program.WindowSize_Ratio2);
            comboBox5.Width = Convert.ToInt32(comboBox5.Width * Program.WindowSize_Ratio2);
            comboBox5.Font = new Font("Meiryo UI", comboBox5.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            comboBox6.Left = Convert.ToInt32(comboBox6.Left * Program.WindowSize_Ratio2);
            comboBox6.Top = Convert.ToInt32(comboBox6.Top * Program.WindowSize_Ratio2);
            comboBox6.Height = Convert.ToInt32(comboBox6.Height * Program.WindowSize_Ratio2);
            comboBox6.Width = Convert.ToInt32(comboBox6.Width * Program.WindowSize_Ratio2);
            comboBox6.Font = new Font("Meiryo UI", comboBox6.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            comboBox7.Left = Convert.ToInt32(comboBox7.Left * Program.WindowSize_Ratio2);
            comboBox7.Top = Convert.ToInt32(comboBox7.Top * Program.WindowSize_Ratio2);
            comboBox7.Height = Convert.ToInt32(comboBox7.Height * Program.WindowSize_Ratio2);
            comboBox7.Width = Convert.ToInt32(comboBox7.Width * Program.WindowSize_Ratio2);
            comboBox7.Font = new Font("Meiryo UI", comboBox7.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            checkBox1.Left = Convert.ToInt32(checkBox1.Left * Program.WindowSize_Ratio2);
            checkBox1.Top = Convert.ToInt32(checkBox1.Top * Program.WindowSize_Ratio2);
            checkBox1.Height = Convert.ToInt32(checkBox1.Height * Program.WindowSize_Ratio2);
            checkBox1.Width = Convert.ToInt32(checkBox1.Width * Program.WindowSize_Ratio2);
            checkBox1.Font = new Font("Meiryo UI", checkBox1.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            checkBox2.Left = Convert.ToInt32(checkBox2.Left * Program.WindowSize_Ratio2);
            checkBox2.Top = Convert.ToInt32(checkBox2.Top * Program.WindowSize_Ratio2);
            checkBox2.Height = Convert.ToInt32(checkBox2.Height * Program.WindowSize_Ratio2);
            checkBox2.Width = Convert.ToInt32(checkBox2.Width * Program.WindowSize_Ratio2);
            checkBox2.Font = new Font("Meiryo UI", checkBox2.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);

            checkBox3.Left = Convert.ToInt32(checkBox3.Left * Program.WindowSize_Ratio2);
            checkBox3.Top = Convert.ToInt32(checkBox3.Top * Program.WindowSize_Ratio2);
            checkBox3.Height = Convert.ToInt32(checkBox3.Height * Program.WindowSize_Ratio2);
            checkBox3.Width = Convert.ToInt32(checkBox3.Width * Program.WindowSize_Ratio2);
            checkBox3.Font = new Font("Meiryo UI", checkBox3.Font.Size * Program.WindowSize_Ratio2, FontStyle.Regular, GraphicsUnit.Pixel, 128);
        }

        /// <summary>
        /// Maps index 0, 1 and 2 to Small, Big and None. Any other index leaves
        /// Form1.mConvDialog_Size unchanged.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if (comboBox1.SelectedIndex == 0)
                {
                    Form1.mConvDialog_Size = Form1.OnConvDialog_Size.Small;
                }
                else if (comboBox1.SelectedIndex == 1)
                {
                    Form1.mConvDialog_Size = Form1.OnConvDialog_Size.Big;
                }
                else if (comboBox1.SelectedIndex == 2)
                {
                    Form1.mConvDialog_Size = Form1.OnConvDialog_Size.None;
                }
            }
        }

        /// <summary>
        /// Maps indices 0 to 5 to the six dialog positions in the order the constructor added them.
        /// An unmatched index leaves the stored position unchanged.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if (comboBox2.SelectedIndex == 0)
                {
                    Form1.mConvDialog_Pos = Form1.OnConvDialog_Pos.Top_Left;
                }
                else if (comboBox2.SelectedIndex == 1)
                {
                    Form1.mConvDialog_Pos = Form1.OnConvDialog_Pos.Bottom_Left;
                }
                else if (comboBox2.SelectedIndex == 2)
                {
                    Form1.mConvDialog_Pos = Form1.OnConvDialog_Pos.Top_Right;
                }
                else if (comboBox2.SelectedIndex == 3)
                {
                    Form1.mConvDialog_Pos = Form1.OnConvDialog_Pos.Bottom_Right;
                }
                else if (comboBox2.SelectedIndex == 4)
                {
                    Form1.mConvDialog_Pos = Form1.OnConvDialog_Pos.Top_Center;
                }
                else if (comboBox2.SelectedIndex == 5)
                {
                    Form1.mConvDialog_Pos = Form1.OnConvDialog_Pos.Bottom_Center;
                }
            }
        }

        /// <summary>
        /// Runs before the window is first shown and maps each stored Form1 setting to a control
        /// state. An unrecognised value falls back to a default selection, and since UpdateOK is
        /// still false, most fallbacks only change what is shown and leave the stored field as it
        /// was.
        /// </summary>
        private void Form9_Load(object sender, EventArgs e)
        {
            if (Form1.mConvDialog_Size == Form1.OnConvDialog_Size.Small)
            {
                comboBox1.SelectedIndex = 0;
            }
            else if (Form1.mConvDialog_Size == Form1.OnConvDialog_Size.Big)
            {
                comboBox1.SelectedIndex = 1;
            }
            else if (Form1.mConvDialog_Size == Form1.OnConvDialog_Size.None)
            {
                comboBox1.SelectedIndex = 2;
            }
            else
            {
                // The size fallback is the only one that also writes its default (Big) back to
                // Form1, because the handler is still gated off at this point.
                comboBox1.SelectedIndex = 1;
                Form1.mConvDialog_Size = Form1.OnConvDialog_Size.Big;
            }

            if (Form1.mConvDialog_Pos == Form1.OnConvDialog_Pos.Top_Left)
            {
                comboBox2.SelectedIndex = 0;
            }
            else if (Form1.mConvDialog_Pos == Form1.OnConvDialog_Pos.Bottom_Left)
            {
                comboBox2.SelectedIndex = 1;
            }
            else if (Form1.mConvDialog_Pos == Form1.OnConvDialog_Pos.Top_Right)
            {
                comboBox2.SelectedIndex = 2;
            }
            else if (Form1.mConvDialog_Pos == Form1.OnConvDialog_Pos.Bottom_Right)
            {
                comboBox2.SelectedIndex = 3;
            }
            else if (Form1.mConvDialog_Pos == Form1.OnConvDialog_Pos.Top_Center)
            {
                comboBox2.SelectedIndex = 4;
            }
            else if (Form1.mConvDialog_Pos == Form1.OnConvDialog_Pos.Bottom_Center)
            {
                comboBox2.SelectedIndex = 5;
            }
            else
            {
                // An unknown position shows top center (index 4), but Form1.mConvDialog_Pos keeps
                // its unknown value until the user picks an entry.
                comboBox2.SelectedIndex = 4;
            }

            if (Form1.enable_KeyEmulate_MouseEmulate == true)
            {
                checkBox1.Checked = true;
            }
            else
            {
                checkBox1.Checked = false;
            }

            // Any value other than Last_Pos, not only Bottom_Right, is shown as bottom right.
            if (Form1.mRec_ONOFF_Pos == Form1.Rec_ONOFF_Pos.Last_Pos)
            {
                comboBox3.SelectedIndex = 0;
            }
            else
            {
                comboBox3.SelectedIndex = 1;
            }

            // TimeOut_RecAutoStop is held in seconds, as the handler's 60 * 20 = 1200 shows. A
            // value outside the six listed ones, such as 120, is shown as 5 minutes while the
            // field keeps 120 until the user changes the selection.
            if (Form1.TimeOut_RecAutoStop == 1200)
            {
                comboBox4.SelectedIndex = Index_AutoStop_Timer_20min;
            }
            else if (Form1.TimeOut_RecAutoStop == 600)
            {
                comboBox4.SelectedIndex = Index_AutoStop_Timer_10min;
            }
            else if (Form1.TimeOut_RecAutoStop == 300)
            {
                comboBox4.SelectedIndex = Index_AutoStop_Timer_5min;
            }
            else if (Form1.TimeOut_RecAutoStop == 60)
            {
                comboBox4.SelectedIndex = Index_AutoStop_Timer_1min;
            }
            else if (Form1.TimeOut_RecAutoStop == 30)
            {
                comboBox4.SelectedIndex = Index_AutoStop_Timer_30sec;
            }
            else if (Form1.TimeOut_RecAutoStop == 15)
            {
                comboBox4.SelectedIndex = Index_AutoStop_Timer_15sec;
            }
            else
            {
                comboBox4.SelectedIndex = Index_AutoStop_Timer_5min;
            }
            
            // Anything other than SetBeforeTxt is shown as index 1, the entry that maps to
            // KeepInputTxt.
            if (Form1.mClipbordState_AfterInput == Form1.ClipbordState_AfterInput.SetBeforeTxt)
            {
                comboBox5.SelectedIndex = 0;
            }
            else
            {
                comboBox5.SelectedIndex = 1;
            }

            if (Form1.do_enable_UkariBoushi_ON_notPress_CtrlWin == true)
            {
                checkBox2.Checked = true;
            }
            else
            {
                checkBox2.Checked = false;
            }

            if (Form1.windowSize_min_AppliStart == false)
            {
                comboBox6.SelectedIndex = 0;
            }
            else
            {
                comboBox6.SelectedIndex = 1;
            }


            // An unrecognised delete-key type is shown as なし (index 0) without changing the stored
            // value.
            if (Form1.mDeleteInpuTxt_fromKeyboard_Type == Form1.DeleteInputTxt_fromKeyboard_Type.none)
            {
                comboBox7.SelectedIndex = Index_DeleteKeyType_none;
            }
            else if (Form1.mDeleteInpuTxt_fromKeyboard_Type == Form1.DeleteInputTxt_fromKeyboard_Type.ctrl_alt_win)
            {
                comboBox7.SelectedIndex = Index_DeleteKeyType_ctrl_alt_win;
            }
            else if (Form1.mDeleteInpuTxt_fromKeyboard_Type == Form1.DeleteInputTxt_fromKeyboard_Type.ctrl_shift_win)
            {
                comboBox7.SelectedIndex = Index_DeleteKeyType_ctrl_shift_win;
            }
            else if (Form1.mDeleteInpuTxt_fromKeyboard_Type == Form1.DeleteInputTxt_fromKeyboard_Type.shift_win)
            {
                comboBox7.SelectedIndex = Index_DeleteKeyType_shift_win;
            }
            else
            {
                comboBox7.SelectedIndex = Index_DeleteKeyType_none;
            }
            // Seeds the rollback index from what is now shown. Without this, the static value left
            // by an earlier window could be restored instead.
            Index_DeleteKeyType_Before= comboBox7.SelectedIndex;

            if (Form1.NoticeWithSound_RecONOFF == true)
            {
                checkBox3.Checked = true;
            }
            else
            {
                checkBox3.Checked = false;
            }

            // If sound loading failed, the check box is disabled but still shows the stored
            // setting.
            if (Form1.loadSound_successed == false)
            {
                checkBox3.Enabled = false;
            }

            // From here on, every control change is written straight to Form1.
            UpdateOK = true;
        }

        /// <summary>
        /// Copies the check state to Form1.enable_KeyEmulate_MouseEmulate.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if (checkBox1.Checked == true)
                {
                    Form1.enable_KeyEmulate_MouseEmulate = true;
                }
                else
                {
                    Form1.enable_KeyEmulate_MouseEmulate = false;
                }
            }
        }

        /// <summary>
        /// Index 0 stores Last_Pos; any other index stores Bottom_Right.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if (comboBox3.SelectedIndex == 0)
                {
                    Form1.mRec_ONOFF_Pos = Form1.Rec_ONOFF_Pos.Last_Pos;
                }
                else
                {
                    Form1.mRec_ONOFF_Pos = Form1.Rec_ONOFF_Pos.Bottom_Right;
                }
            }
        }

        /// <summary>
        /// Converts the selected index to seconds: 20 min gives 1200, 10 min 600, 5 min 300, 1 min
        /// 60, 30 s 30 and 15 s 15. An unmatched index leaves the timeout unchanged.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if (comboBox4.SelectedIndex == Index_AutoStop_Timer_20min)
                {
                    Form1.TimeOut_RecAutoStop = 60 * 20;
                }
                else if (comboBox4.SelectedIndex == Index_AutoStop_Timer_10min)
                {
                    Form1.TimeOut_RecAutoStop = 60 * 10;
                }
                else if (comboBox4.SelectedIndex == Index_AutoStop_Timer_5min)
                {
                    Form1.TimeOut_RecAutoStop = 60 * 5;
                }
                else if (comboBox4.SelectedIndex == Index_AutoStop_Timer_1min)
                {
                    Form1.TimeOut_RecAutoStop = 60;
                }
                else if (comboBox4.SelectedIndex == Index_AutoStop_Timer_30sec)
                {
                    Form1.TimeOut_RecAutoStop = 30;
                }
                else if (comboBox4.SelectedIndex == Index_AutoStop_Timer_15sec)
                {
                    Form1.TimeOut_RecAutoStop = 15;
                }
            }
        }

        /// <summary>
        /// Index 0 stores SetBeforeTxt; any other index stores KeepInputTxt.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if (comboBox5.SelectedIndex == 0)
                {
                    Form1.mClipbordState_AfterInput = Form1.ClipbordState_AfterInput.SetBeforeTxt;
                }
                else
                {
                    Form1.mClipbordState_AfterInput = Form1.ClipbordState_AfterInput.KeepInputTxt;
                }
            }
        }

        /// <summary>
        /// Index 0 means start at normal size (false); any other index means start minimized
        /// (true).
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if (comboBox6.SelectedIndex == 0)
                {
                    Form1.windowSize_min_AppliStart = false;
                }
                else
                {
                    Form1.windowSize_min_AppliStart = true;
                }
            }
        }

        /// <summary>
        /// Copies the check state to Form1.do_enable_UkariBoushi_ON_notPress_CtrlWin.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if (checkBox2.Checked == true)
                {
                    Form1.do_enable_UkariBoushi_ON_notPress_CtrlWin = true;
                }
                else
                {
                    Form1.do_enable_UkariBoushi_ON_notPress_CtrlWin = false;
                }
            }
        }

        /// <summary>
        /// Rejects a delete key that matches the recording ON/OFF hotkey (Ctrl+Alt+Win or
        /// Ctrl+Shift+Win) before storing it. For example, if the hotkey is Ctrl_Alt_Win, Before is
        /// 0 and the user picks 1, a modal Form7 shows the clash message and SelectedIndex is set
        /// back to 0. That assignment re-enters this handler, which finds no clash, records 0 and
        /// stores none. The outer call then resumes and maps the restored index 0 to none again.
        /// </summary>
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if ( (Form1.mRec_ONOFF_HotKey_Type == Form1.Rec_ONOFF_HotKey_Type.Ctrl_Alt_Win && comboBox7.SelectedIndex == Index_DeleteKeyType_ctrl_alt_win) || (Form1.mRec_ONOFF_HotKey_Type == Form1.Rec_ONOFF_HotKey_Type.Ctrl_Shift_Win && comboBox7.SelectedIndex == Index_DeleteKeyType_ctrl_shift_win))
                {
                    new Form7("「音声認識ON/OFFのショートカットキー」の設定と重複しています。").ShowDialog();
                    // The index is restored only when it differs from the clashing one. If Before
                    // already equals the clashing index, the selection stays and the mapping below
                    // stores it.
                    if(Index_DeleteKeyType_Before != comboBox7.SelectedIndex)
                    {
                        comboBox7.SelectedIndex = Index_DeleteKeyType_Before;
                    }
                }
                else
                {
                    // Only a non-clashing choice becomes the new rollback point.
                    Index_DeleteKeyType_Before = comboBox7.SelectedIndex;
                }

                // SelectedIndex is read after any rollback, so the stored type always matches what
                // the combo box now shows.
                if (comboBox7.SelectedIndex == Index_DeleteKeyType_none)
                {
                    Form1.mDeleteInpuTxt_fromKeyboard_Type = Form1.DeleteInputTxt_fromKeyboard_Type.none;
                }
                else if (comboBox7.SelectedIndex == Index_DeleteKeyType_ctrl_alt_win)
                {
                    Form1.mDeleteInpuTxt_fromKeyboard_Type = Form1.DeleteInputTxt_fromKeyboard_Type.ctrl_alt_win;
                }
                else if (comboBox7.SelectedIndex == Index_DeleteKeyType_ctrl_shift_win)
                {
                    Form1.mDeleteInpuTxt_fromKeyboard_Type = Form1.DeleteInputTxt_fromKeyboard_Type.ctrl_shift_win;
                }
                else if (comboBox7.SelectedIndex == Index_DeleteKeyType_shift_win)
                {
                    Form1.mDeleteInpuTxt_fromKeyboard_Type = Form1.DeleteInputTxt_fromKeyboard_Type.shift_win;
                }
                else
                {
                    Form1.mDeleteInpuTxt_fromKeyboard_Type = Form1.DeleteInputTxt_fromKeyboard_Type.none;
                }
            }
        }
        /// <summary>
        /// Copies the check state to Form1.NoticeWithSound_RecONOFF. This cannot run from user
        /// input when the box was disabled in Form9_Load.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (UpdateOK == true)
            {
                if (checkBox3.Checked == true)
                {
                    Form1.NoticeWithSound_RecONOFF = true;
                }
                else
                {
                    Form1.NoticeWithSound_RecONOFF = false;
                }
            }
        }
    }
}
