/*
 * These tests drive Form1 through its table combo box, grid and buttons, after writing
 * tab-separated table files into the folders that AppCopy.SetProgramPaths sets up. Choose switches
 * tables within one shown form. Dialogs.Answer runs an action and returns the message texts it
 * showed, with an optional handler for other dialogs. Each test checks the grid, the written files
 * and those messages, and Dispose closes any dialogs left open.
 */
namespace LocaSpeech.Tests
{
    /// <summary>
    /// Correction tables and voice command tables, chosen, saved and exported in Form1.
    /// </summary>
    public class TableTests : IDisposable
    {
        const string AccessMessage = "フォルダにアクセスできません。\r\nフォルダのアクセス権またはセキュリティソフトの設定を確認して下さい。";
        readonly AppCopy app = new AppCopy();
        readonly string correctTable;
        readonly string voiceCmdTable;
        /// <summary>
        /// Stays null until the first Choose, which then reuses the same form so later calls switch
        /// tables within it.
        /// </summary>
        Form1 f1;

        public TableTests()
        {
            // The paths on the next two lines are built from Program's folder paths, so
            // SetProgramPaths must run first.
            app.SetProgramPaths();
            correctTable = Program.CorrectTablePath + "/テスト補正.tsv";
            voiceCmdTable = Program.VoiceCmdPath + "/テストコマンド.tsv";
        }

        public void Dispose()
        {
            Dialogs.CloseAll();
        }

        DataGridView Choose(string table)
        {
            if (f1 == null)
            {
                f1 = new Form1();
                f1.Show();
            }
            // The combo box lists bare file names, so a table is picked by its name rather than
            // its full path.
            f1.Get<ComboBox>("comboBox1").SelectedItem = Path.GetFileName(table);
            return f1.Get<DataGridView>("dataGridView1");
        }

        static string[] Cells(DataGridViewRow row)
        {
            return row.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();
        }

        [Fact]
        public void ATableLoadsRowByRowAndAShortLineBecomesTheUnreadableRow()
        {
            // Correction rows have three tab-ended cells; "short" has no tabs, so it loads as the
            // placeholder row.
            File.WriteAllText(correctTable, "a\tb\tc\t\nshort\n");
            File.WriteAllText(voiceCmdTable, "a\tb\tc\td\t\ne\tf\tg\th\t\ni\tj\tk\tl\t\n");
            var grid = Choose(correctTable);
            // Two data rows plus the grid's new row make three.
            Assert.Equal(3, grid.RowCount);
            Assert.Equal(new[] { "a", "b", "c" }, Cells(grid.Rows[0]));
            Assert.Equal(new[] { "", "", "読み込めませんでした" }, Cells(grid.Rows[1]));
            Assert.Equal(new[] { "1", "2" }, new[] { grid.Rows[0].HeaderCell.Value, grid.Rows[1].HeaderCell.Value });
            Assert.True(grid.Rows[2].IsNewRow);

            // A click into the new row before the next table must not cost that table a row.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            Choose(voiceCmdTable);
            // Three voice command rows plus the new row make four, so no row was lost to the
            // earlier click.
            Assert.Equal(4, grid.RowCount);
            Assert.Equal(new[] { "a", "b", "c", "d" }, Cells(grid.Rows[0]));
            Assert.Equal(new[] { "i", "j", "k", "l" }, Cells(grid.Rows[2]));
            Assert.True(grid.Rows[3].IsNewRow);
        }

        [Fact]
        public void SavingWritesTheGridBackAndCutsItAtLimitRow()
        {
            File.WriteAllText(correctTable, "a\tb\tc\t\nd\te\tf\t\ng\th\ti\t\n");
            var grid = Choose(correctTable);
            grid.Rows[0].Cells[1].Value = "x\ty";
            // limitRow is static, so it is restored in finally to keep other tests from seeing 2.
            Form1.limitRow = 2;
            try
            {
                var shown = Dialogs.Answer(() => f1.Get<Button>("button2").PerformClick());
                Assert.Equal(new[] { "3行目以降のデータは無効になります。" }, shown);
            }
            finally
            {
                Form1.limitRow = 1000;
            }
            // A tab inside a cell is saved as {TAB}, and the third row is cut, leaving two lines.
            Assert.Equal(new[] { "a\tx{TAB}y\tc\t", "d\te\tf\t" }, File.ReadAllLines(correctTable));

            // The folder check writes into the voice command folder, here one that is not there.
            grid.Rows[0].Cells[0].Value = "z";
            Program.VoiceCmdPath = app.Dir + "/なし";
            Assert.Equal(new[] { AccessMessage }, Dialogs.Answer(() => f1.Get<Button>("button2").PerformClick()));
            // The file still holds the earlier save without "z", so the failed folder check
            // stopped the write.
            Assert.Equal(new[] { "a\tx{TAB}y\tc\t", "d\te\tf\t" }, File.ReadAllLines(correctTable));
        }

        [Fact]
        public void ExportAppendsTheSelectedRowsToTheChosenFile()
        {
            File.WriteAllText(voiceCmdTable, "a\tb\tc\td\t\ne\tf\tg\th\t\ni\tj\tk\tl\t\n");
            string target = app.Dir + "/書き出し.tsv";
            // The existing line lets the check show that export appends rather than overwrites.
            File.WriteAllText(target, "既存\t\t\t\t\n");
            var grid = Choose(voiceCmdTable);
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            grid.Rows[2].Selected = true;
            var export = f1.Get<Button>("button3");

            // Mono's save dialog: the file name goes into its editable combo box, then Save.
            Action<Form> saveAs = f =>
            {
                if (f.Text == "Save As")
                {
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = target;
                    f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                }
            };
            // Only the save dialog appeared, and saveAs answered it, so no message was shown.
            Assert.Empty(Dialogs.Answer(() => export.PerformClick(), saveAs));
            // Only the selected rows 0 and 2 follow the existing line, in grid order.
            Assert.Equal(new[] { "既存\t\t\t\t", "a\tb\tc\td\t", "i\tj\tk\tl\t" }, File.ReadAllLines(target));

            Program.VoiceCmdPath = app.Dir + "/なし";
            Assert.Equal(new[] { AccessMessage, "エクスポートできませんでした。" }, Dialogs.Answer(() => export.PerformClick(), saveAs));
            // Still three lines, so the failed export appended nothing.
            Assert.Equal(3, File.ReadAllLines(target).Length);
        }
    }
}
