/*
 * Moves the contents of a DataGridView to and from tab-separated UTF-8 text files at the path
 * given to the constructor. Each write method first creates and deletes Temp.tsv in
 * Program.VoiceCmdPath as a write-access check, and shows a Form7 message if that fails. Both
 * writing and reading stop at Form1.limitRow rows. Tabs inside cell text are written as {TAB}, and
 * the read methods leave {TAB} as it is. outputTsv rewrites the whole file from the grid, the
 * export methods append only the selected rows, and the input methods add rows to the grid.
 */
namespace LocaSpeech
{
    internal class Output_InputTsv
    {
        /// <summary>
        /// The file path, set once in the constructor; every method reads it.
        /// </summary>
        string mfname;
        System.Windows.Forms.DataGridView mdataGridView;
        public Output_InputTsv(System.Windows.Forms.DataGridView dataGridView, string fName)
        {
            mfname = fName;
            mdataGridView = dataGridView;
        }
        public void outputTsv()
        {
            try
            {
                // Creating and closing an empty Temp.tsv throws first if the folder can't be
                // written to, which sends control to the outer catch before mfname is opened; the
                // file is deleted after the write.
                var _sw = new System.IO.StreamWriter(Program.VoiceCmdPath + "\\Temp.tsv", false, System.Text.Encoding.UTF8);
                _sw.Close();
                var sw = new System.IO.StreamWriter(mfname, false, System.Text.Encoding.UTF8);
                // The count is capped at limitRow + 1 and the loop stops one short, so at most
                // limitRow rows are written and the grid's last row never is. With limitRow 100,
                // 150 rows give ii = 101 and rows 0 to 99; 50 rows give rows 0 to 48.
                int ii = mdataGridView.RowCount;
                if (ii >= Form1.limitRow + 1)
                {
                    ii = Form1.limitRow + 1;
                }
                for (var i = 0; i < ii - 1; i++)
                {
                    for (var j = 0; j < mdataGridView.ColumnCount; j++)
                    {
                        try
                        {
                            if (mdataGridView.Rows[i].Cells[j].Value != null)

                            {
                                // Tabs inside a value become {TAB} so they don't split the field;
                                // every field, the last one included, is followed by a tab.
                                string str = mdataGridView.Rows[i].Cells[j].Value.ToString().Replace("\t", "{TAB}");
                                sw.Write(str + "\t");

                            }
                            else
                            {
                                // A null cell still takes up a field, written as an empty string
                                // and a tab, so the columns stay lined up.
                                sw.Write(mdataGridView.Rows[i].Cells[j].Value?.ToString() + "\t");

                            }
                        }
                        catch
                        {
                            // A cell that throws gets a fixed error text in its field, and the
                            // rest of the row is still written.
                            sw.Write("「出力エラー」\t");
                        }
                    }
                    sw.WriteLine();
                }

                sw.Close();
                // Warns only when the cap dropped rows, which means RowCount is limitRow + 2 or
                // more, because the last row is skipped in any case.
                if (mdataGridView.RowCount >= Form1.limitRow + 2)
                {
                    Form7 form7 = new Form7((Form1.limitRow + 1).ToString() + "行目以降のデータは無効になります。");
                    form7.ShowDialog();
                }
                if (System.IO.File.Exists(Program.VoiceCmdPath + "\\Temp.tsv"))
                {
                    System.IO.File.Delete(Program.VoiceCmdPath + "\\Temp.tsv");

                }
            }
            catch
            {
                // The same folder-access message is shown for a failed check, a failure to open
                // mfname and a failed final delete.
                Form7 form7 = new Form7("フォルダにアクセスできません。\r\nフォルダのアクセス権またはセキュリティソフトの設定を確認して下さい。");
                form7.ShowDialog();
            }

        }
        /// <summary>
        /// Adds one grid row per line, with three fields each. The grid is assumed to start empty,
        /// because the header number is set on Rows[row] by line count.
        /// </summary>
        public void inputTsv()
        {
            // A failure to open the file is not caught here and reaches the caller.
            var sr = new System.IO.StreamReader(mfname, System.Text.Encoding.UTF8);
            string[] vs;
            int row = 0;
            while (sr.Peek() != -1)
            {
                vs = sr.ReadLine().Split('\t');
                // Lines past limitRow are still read but not added, so the loop runs to the end of
                // the file while row counts every line.
                if ((row <= Form1.limitRow - 1))
                {
                    try
                    {
                        // Fields after the third are ignored. A line with fewer than three fields
                        // throws and gets the placeholder row below, so the numbering stays in
                        // step with the lines of the file.
                        mdataGridView.Rows.Add(vs[0], vs[1], vs[2]);
                        // 行ヘッダーに行番号を表示
                        mdataGridView.Rows[row].HeaderCell.Value = (row + 1).ToString();
                    }
                    catch
                    {
                        mdataGridView.Rows.Add("", "", "読み込めませんでした");
                        // 行ヘッダーに行番号を表示
                        mdataGridView.Rows[row].HeaderCell.Value = (row + 1).ToString();
                    }
                }
                row++;

            }
            sr.Close();

        }
        /// <summary>
        /// Works like inputTsv but with four columns. A line needs at least four fields, or it
        /// becomes a placeholder row with the message in the fourth column.
        /// </summary>
        public void inputTsv2()
        {
            var sr = new System.IO.StreamReader(mfname, System.Text.Encoding.UTF8);
            string[] vs;
            int row = 0;
            while (sr.Peek() != -1)
            {
                vs = sr.ReadLine().Split('\t');
                if ((row <= Form1.limitRow - 1))
                {
                    try
                    {
                        mdataGridView.Rows.Add(vs[0], vs[1], vs[2], vs[3]);
                        // 行ヘッダーに行番号を表示
                        mdataGridView.Rows[row].HeaderCell.Value = (row + 1).ToString();
                    }
                    catch
                    {
                        mdataGridView.Rows.Add("", "", "", "読み込めませんでした");
                        // 行ヘッダーに行番号を表示
                        mdataGridView.Rows[row].HeaderCell.Value = (row + 1).ToString();
                    }
                }
                row++;

            }
            sr.Close();

        }
        /// <summary>
        /// Appends the selected rows among the first limitRow rows, leaving out the grid's last
        /// row, to mfname one cell at a time through File.AppendAllText, which opens and closes the
        /// file on each call. Returns false only when the Temp.tsv check fails.
        /// </summary>
        public bool exportTsv()
        {

            try
            {
                var _sw = new System.IO.StreamWriter(Program.VoiceCmdPath + "\\Temp.tsv", false, System.Text.Encoding.UTF8);
                _sw.Close();
                if (System.IO.File.Exists(Program.VoiceCmdPath + "\\Temp.tsv"))
                {
                    System.IO.File.Delete(Program.VoiceCmdPath + "\\Temp.tsv");

                }
            }
            catch
            {
                Form7 form7 = new Form7("フォルダにアクセスできません。\r\nフォルダのアクセス権またはセキュリティソフトの設定を確認して下さい。");
                form7.ShowDialog();
                return false;
            }
            int ii = mdataGridView.RowCount;
            if (ii >= Form1.limitRow + 1)
            {
                ii = Form1.limitRow + 1;
            }

            for (var i = 0; i < ii - 1; i++)
            {
                if (mdataGridView.Rows[i].Selected)
                {
                    // Columns 0 to 3 are always written, whatever ColumnCount is; a cell that
                    // throws writes only a tab.
                    for (var j = 0; j <= 3; j++)
                    {
                        try
                        {
                            if (mdataGridView.Rows[i].Cells[j].Value != null)

                            {
                                string str = mdataGridView.Rows[i].Cells[j].Value.ToString().Replace("\t", "{TAB}");
                                System.IO.File.AppendAllText(mfname, str + "\t");

                            }
                            else
                            {
                                System.IO.File.AppendAllText(mfname, mdataGridView.Rows[i].Cells[j].Value.ToString() + "\t");

                            }
                        }
                        catch
                        {
                            System.IO.File.AppendAllText(mfname, "\t");
                        }
                    }
                    System.IO.File.AppendAllText(mfname, System.Environment.NewLine);
                }
            }
            return true;
        }
        /// <summary>
        /// Works like exportTsv but with a single appending StreamWriter. Each row is built in
        /// outstr first, so a row is written whole, or not at all if any of its cells throws.
        /// </summary>
        public bool exportTsv2()
        {
            try
            {
                var _sw = new System.IO.StreamWriter(Program.VoiceCmdPath + "\\Temp.tsv", false, System.Text.Encoding.UTF8);
                _sw.Close();
                if (System.IO.File.Exists(Program.VoiceCmdPath + "\\Temp.tsv"))
                {
                    System.IO.File.Delete(Program.VoiceCmdPath + "\\Temp.tsv");

                }
            }
            catch
            {
                Form7 form7 = new Form7("フォルダにアクセスできません。\r\nフォルダのアクセス権またはセキュリティソフトの設定を確認して下さい。");
                form7.ShowDialog();
                return false;
            }
            bool bl = false;
            try
            {
                var sw = new System.IO.StreamWriter(mfname, true, System.Text.Encoding.UTF8);
                int ii = mdataGridView.RowCount;
                if (ii >= Form1.limitRow + 1)
                {
                    ii = Form1.limitRow + 1;
                }

                for (var i = 0; i < ii - 1; i++)
                {
                    if (mdataGridView.Rows[i].Selected)
                    {
                        string outstr = "";
                        try
                        {
                            for (var j = 0; j <= 3; j++)
                            {

                                // Null and empty values both become an empty field.
                                if (mdataGridView.Rows[i].Cells[j].Value != null && (string)mdataGridView.Rows[i].Cells[j].Value != "")
                                {
                                    string str = mdataGridView.Rows[i].Cells[j].Value.ToString().Replace("\t", "{TAB}");
                                    outstr += str + "\t";

                                }
                                else
                                {
                                    outstr += "\t";

                                }
                            }
                            sw.Write(outstr);
                            sw.WriteLine();
                        }
                        catch
                        {
                        }

                    }
                }
                sw.Close();
                // bl becomes true only after every row has been handled and the writer closed; an
                // exception before that point leaves it false.
                bl = true;
            }
            catch
            {
                bl = false;
            }
            if(bl)
            return true;
            return false;
        }
    }
}
