namespace LocaSpeech
{
    partial class Form12
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            f12_btn_OK = new Button();
            f12_btn_Cancel = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(20, 20);
            label1.Name = "label1";
            label1.Size = new Size(440, 70);
            label1.TabIndex = 2;
            label1.Text = "以前のバージョンの設定ファイルが見つかりましたが、補正テーブルなどの設定ファイルがありません。\r\nこのまま起動する場合は「OK」を、起動しない場合は「キャンセル」を押して下さい。";
            // 
            // f12_btn_OK
            // 
            f12_btn_OK.DialogResult = DialogResult.OK;
            f12_btn_OK.Location = new Point(270, 100);
            f12_btn_OK.Name = "f12_btn_OK";
            f12_btn_OK.Size = new Size(86, 30);
            f12_btn_OK.TabIndex = 0;
            f12_btn_OK.Text = "OK";
            f12_btn_OK.UseVisualStyleBackColor = true;
            // 
            // f12_btn_Cancel
            // 
            f12_btn_Cancel.DialogResult = DialogResult.Cancel;
            f12_btn_Cancel.Location = new Point(374, 100);
            f12_btn_Cancel.Name = "f12_btn_Cancel";
            f12_btn_Cancel.Size = new Size(86, 30);
            f12_btn_Cancel.TabIndex = 1;
            f12_btn_Cancel.Text = "キャンセル";
            f12_btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Form12
            // 
            AcceptButton = f12_btn_OK;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = f12_btn_Cancel;
            ClientSize = new Size(480, 145);
            Controls.Add(f12_btn_Cancel);
            Controls.Add(f12_btn_OK);
            Controls.Add(label1);
            Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form12";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ItumoVoiceのアップデート";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Button f12_btn_OK;
        private Button f12_btn_Cancel;
    }
}
