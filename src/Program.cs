using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace LocaSpeech
{
    /// <summary>
    /// Startup runs in a fixed order: scaling, single-instance check, path setup, first-run dialog,
    /// file checks, licence, shortcut, and finally the main window. Any failed check returns before
    /// Form1 is created.
    /// </summary>
    static class Program
    {
        public static string soft_version = "Ver.2.1.1s";   //←←←←← 2025.3.14 S06  // 2025.05.25-v 2.1.1s 直後バージョンアップ(ユーティリティ)
        public static float WindowSizeRatio;
        public static float WindowSize_Ratio2;
        public static int PixelCnt_W;
        public static int PixelCnt_H;
        private static float win_dpi;
        public static int Off_W;
        public static int Off_H;
        private static bool need_CreateFile = true;
        private static System.Threading.Mutex mutex;
        public static string initialsettingPath;  
        public static bool agreement;
        private static string mAppDataPath;
        public static string ExePath;
        public static string settingFilePath;
        public static string imageFilePath;
        public static string CorrectTablePath;
        public static string DefaultSettingPath;
        public static string VoiceCmdPath;
        public static string KutenInputPath;
        public static string ToutenInputPath;
        public static string DefaultTablePath;
        public static string KigoInputPath;
        public static string KeyWordInputPath;
        public static string RecModel1_Path;
        public static string RecModel2_Path;
        public static string Path_Sound;
        private static string agreementPath;
        private static string ExeName = "ItumoVoice";
        private static bool SoftUpdate_comp = false;
        public static int Disp_Width;
        public static int Disp_Hight;
        //V2.0.1 ↓
        private static bool shtcut_exist;
        //V2.0.1 ↑
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            string mutexName;
            bool createdNew;
            // High DPI mode
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // DPI mode is set before the screen size is read, so the bounds are in system-DPI
            // pixels.
#if NET
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
            // 画面サイズ情報の取得 
            PixelCnt_H = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            PixelCnt_W = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            Disp_Width = PixelCnt_W;
            Disp_Hight = PixelCnt_H;

            // Startup screen resolution =1366*768   WindowSizeRatio=1          
            if (PixelCnt_H / 768f <= PixelCnt_W / 1366f && (PixelCnt_H / 768f) >= 0.58f)
            {
                // The ratio is the smaller of H/768 and W/1366, floored at 0.58. Example: 1024x768
                // gives 1.0 and 0.7496, so width decides and the ratio is 0.7496. At 1366x768 it
                // is exactly 1.
                WindowSizeRatio = PixelCnt_H / 768.0f;           //height standard
            }
            else if (PixelCnt_H / 768f > PixelCnt_W / 1366f && (PixelCnt_W / 1366f) >= 0.58f)
            {
                WindowSizeRatio = PixelCnt_W / 1366.0f;        //width standard
            }
            else
            {
                WindowSizeRatio = 0.58f;                            //fix of min size
            }

            // Example: a ratio of 1.0 gives 0.9. A ratio of 0.6 would give 0.54, which the floor
            // below lifts back to 0.58.
            WindowSize_Ratio2 = WindowSizeRatio * 0.9f;                      //for wakuall 
            if (WindowSize_Ratio2 < 0.58)                             //fix of min size
            {
                WindowSize_Ratio2 = 0.58f;
            }


            if (WindowSizeRatio < 1.0)             //min WindowSizeRatio =0.58 fix
            {
                // Example: at 1024x768 the ratio is 0.75, giving (0.25 / 0.4) * 16 = 10. At the
                // 0.58 floor it is 0.42 / 0.4 * 16 = 16.8, which rounds to 17. Both offsets are
                // always equal.
                Off_H = System.Convert.ToInt32((1.0f - WindowSizeRatio) / (1.0f - 0.6f) * 16.0f);    //画面offset for (wakuではなくmk)
                Off_W = System.Convert.ToInt32((1.0f - WindowSizeRatio) / (1.0f - 0.6f) * 16.0f);    //画面offset for  (wakuではなくmk)
            }
            else
            {
                Off_H = 0;
                Off_W = 0;
            }

            //二重起動禁止
            mutexName = "ItumoVoiceFAE5573ADA9C99F3E02491A85FDB5C";

            // The static field keeps the mutex owned until the process ends. Single-instance
            // detection only works while every copy uses this exact name.
            mutex = new System.Threading.Mutex(true, mutexName, out createdNew);

            if (createdNew == false)
            {
                Form7 f7 = new Form7("アプリケーションは既に起動しています。");
                f7.Show();

                // There is no message loop yet, so events are pumped by hand for 2 seconds to let
                // Form7 paint before this second copy exits.
                DateTime dt = DateTime.Now;
                while (DateTime.Now - dt < TimeSpan.FromMilliseconds(2000))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(200);
                }
                try
                {
                    f7.Close();
                }
                catch
                {

                }

                mutex.Close();
                return;
            }

            // ExePath keeps its trailing directory separator (a backslash on Windows), so folder
            // names are appended to it without a separator.
            ExePath = 
                System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            settingFilePath = ExePath + "各種ファイル";
            
            CorrectTablePath = settingFilePath + "\\補正テーブル";
            VoiceCmdPath = settingFilePath + "\\音声コマンド";
            //V2.0.1 ↓
            KeyWordInputPath=settingFilePath + "\\キーワード入力";
            //V2.0.1 ↑
            DefaultSettingPath = settingFilePath + "\\デフォルト設定";
            KutenInputPath = DefaultSettingPath + "\\句点挿入";
            ToutenInputPath = DefaultSettingPath + "\\読点入力";
            DefaultTablePath = DefaultSettingPath + "\\デフォルト補正";
            KigoInputPath = DefaultSettingPath + "\\記号入力";

            imageFilePath = settingFilePath + "\\Image";
            RecModel1_Path = ExePath + "音声認識モデル1";
            RecModel2_Path = ExePath + "音声認識モデル2";
            Path_Sound = settingFilePath + "\\サウンド";
            mAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Licence and initial settings live under the user's roaming AppData folder. This
            // keeps them apart from the files beside the executable.
            initialsettingPath = mAppDataPath + "\\ZendarenSoftware\\Zendaren_SW03";

            agreementPath = initialsettingPath + "\\ini_L.txt";
            agreement = false;

            // To customize application configuration such as set high DPI 
            // settings or default font, see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();

            //----------------------------------    以降はプログラムをダウンロードした後ではじめてプログラムを起動したとき等の処理          
            SoftUpdate_comp = false;

            //-----　用途＝ユーザフォルダ内に設定ファイルが作成されたことの確認用。既に作られている場合は処理不要（next）に

            if (Directory.Exists(initialsettingPath))
            {
                // A settings folder holding iniMain.tsv marks a user folder from an older layout.
                // That leaves the flag false unless one of the file checks below sets it.
                if (File.Exists(initialsettingPath + "\\iniMain.tsv"))
                {
                    //---------------V2.0.2以前　 LocaSpeech（ユーザフォルダ内LocaSpeech）と　ItumoVoice（ユーザフォルダ内Mitik_SW03）の場合 ---------

                  SoftUpdate_comp = false;            //V2.0.2以前　 LocaSpeech（ユーザフォルダ内LocaSpeech）と　ItumoVoice（ユーザフォルダ内Mitik_SW03）の場合                     
                    // これが無いとV1.3のときに限りPCのユーザフォルダ内MitikSoftware\\Zendaren_SW03ファイルが無い状態でKeyWordInputPathの読み込みのときのForm7表示が出る
                    // また、V2.0↑の場合、PCのユーザフォルダ内にMitikSoftware\\Zendaren_SW03ファイルがあるためKeyWordInputPathの読み込みの問題が発生しないのは同じ
                }
                else
                {
                    //------   UseronfigPath以下の場合 ----0
                    SoftUpdate_comp = true;
                }
            }
            else
            {
                //-----　Zendaren_SW03が見つからない条件はアップデート時のみの場合もありうる---0
                SoftUpdate_comp = true;
            }
            
            //--------ユーザフォルダ内MitikSoftware\\Zendaren_SW03ファイルが無い状態でKeyWordInputPathの読み込みのときの処理_First_boot旧ver---------           
            if (File.Exists(settingFilePath + "\\access.tsv"))  /*V1.3  ver1.1からver1.2以下へのアップデートの際、ver1.1からユーザファイルMitik_SW03をエクスプロ―ラページで消さずにver1.2以下を直接ダンロードしても自動的に消えている仕様のため問題なかったが必要なため*/
            {
                SoftUpdate_comp = true;
            }
            //-----　用途＝音声補正のアイテムが存在するかの確認用。アイテムが無い場合は配布プログラムより入れることが必要---0
            string[] files = Directory.GetFiles(CorrectTablePath, "*.tsv");

            int i=0;
            foreach(string f in files)
            {
                i++;
            }
            if (i>0) { SoftUpdate_comp = true; }

            //V2.0.1 ↓
            if (File.Exists(KeyWordInputPath + "\\キーワード入力リスト.tsv"))
            {
                SoftUpdate_comp = true;
            }

            //V2.0.1 ↑
            //--------------------------------------------

            //2023.10.25 S02_追加 
            i = 0;
            files.Initialize();
            // This folder and the correction table folder must both exist. Directory.GetFiles
            // throws DirectoryNotFoundException otherwise, and nothing here catches it.
            files = Directory.GetFiles(VoiceCmdPath, "*.tsv");
            foreach (string f in files)
            {
                i++;
            }
            if (i>0) { SoftUpdate_comp = true; }

            // The flag is false only when none of the checked settings files exist. Only then is
            // Form12 shown, and Cancel ends startup before anything is written.
            if (SoftUpdate_comp == false)      //補正テーブルが存在しない場合も含む
            {
                Form12 f12 = new Form12();
                f12.ShowDialog();          //ダイアログ
                if (f12.DialogResult == DialogResult.Cancel)     //本プロジェクトの使用上はf12_btn_CancelだからCancelButtonで閉じる 
                {
                    return;
                }
            }
            //----- アップデートするファイルの追加と削除に関する修正およびユーザファイルMitik_SW03関連はここまで---------------

            //-----　用途＝音声認識モデル１の存在確認　1-----
            
            if (!File.Exists(RecModel1_Path + "\\README"))
            {
                // Model 1 counts as present only when its README file exists. Model 2's folder is
                // not checked before the main window opens.
                new Form7("音声認識モデル1が見つかりません。\r\nマニュアルを参照のうえ所定のフォルダに音声認識モデルを入れて下さい。").ShowDialog();
                return;
            }


            //-----　用途＝マイク0のアイコンの存在確認　1-----
            if (!File.Exists(imageFilePath + "\\Icon1.ico"))
            {

                new Form7("マイクのアイコンファイル「Icon1.ico」が見つかりません。").ShowDialog();
                return;
            }

            //-----　用途＝マイク1のアイコンの存在確認　1----- 
            if (!File.Exists(imageFilePath + "\\Icon2.ico"))
            {

                new Form7("マイクのアイコンファイル「Icon2.ico」が見つかりません。").ShowDialog();
                return;
            }

            //-----　用途＝マイク2のアイコンの存在確認　1----- 
            if (!File.Exists(imageFilePath + "\\Icon3.ico"))
            {

                new Form7("マイクのアイコンファイル「Icon3.ico」が見つかりません。\r\nソフトをアップデートする方は付属の取扱説明書を参照してアップデートして下さい。").ShowDialog();
                return;
            }

            //--------------------------------------      
            //----------用途＝使用許諾画面表示に関する処理Post-V1.3　 ----0
            if (File.Exists(agreementPath))
            {
                StreamReader sr =
                    new StreamReader(agreementPath);
                string str1 = sr.ReadLine();
                sr.Close();
                // Only a first line equal to exactly "true" counts as accepted. Any other text, or
                // an empty file, shows the licence dialog again.
                if (str1 == "true")
                {
                    agreement = true;
                    need_CreateFile = false;
                }
            }
            if (agreement == false)
            {
                // Only code run during this dialog can set the public agreement field. If it stays
                // false, startup ends and no file is written.
                Form10 f10 = new Form10();
                f10.StartPosition = FormStartPosition.CenterScreen;
                f10.ShowDialog();
                if (agreement == false)
                {
                    return;
                }
            }

            // need_CreateFile is false only when the stored first line was "true", so an accepted
            // licence is not rewritten on each start.
            if (agreement == true && need_CreateFile == true)
            {
                if (Directory.Exists(initialsettingPath) == false)
                {
                    Directory.CreateDirectory(initialsettingPath);
                }
                FileStream newFile = File.Create(agreementPath);
                newFile.Close();
                StreamWriter sw1 = new StreamWriter(agreementPath);
                // The two extra arguments fill format placeholders. They are not options, and
                // "true" has none, so exactly "true" is written, which is the text the reader
                // above compares against.
                sw1.Write("true",false,Encoding.UTF8);
                sw1.Close();
            }

            //V2.0.1 ↓
            if (!File.Exists(settingFilePath+"\\ShtCut.txt"))    //本プログラム動作中における"ShtCut.txt"内容確認は３件のみ
            {
                // The shortcut is created when ShtCut.txt is missing or records another name. A
                // record of the current name, or an empty one, suppresses creation, even if the
                // desktop link was deleted.
                shtcut_exist = false;
            }
            else
            {
                StreamReader sr2 =
                    new StreamReader(settingFilePath + "\\ShtCut.txt");
                string str2 = sr2.ReadLine();
                sr2.Close();

                shtcut_exist=true;
                try
                {
                    if(!string.IsNullOrEmpty(str2))
                    {
                        if (str2.Length >= 1)
                        {
                            //---------------ShtCut.txtに記録がある場合のみ　かつExeName名を確認して記録と異なる場合は"ShtCut.txt"内名称変更後　新規にショートカットを作る----
                            //----------------------------　記録がない場合はDocment内　nameのショートカットはあっても以下find_name後は新規作成しないままである点に注意-0
                            shtcut_exist = true;
                            // A different recorded name rewrites the record and makes a new
                            // shortcut below.
                            if (str2 != ExeName)
                            {
                                shtcut_exist = false;
                                StreamWriter sw1 = new StreamWriter(settingFilePath + "\\ShtCut.txt");            //exeの名称変更に伴うif文
                                // As above, the extra arguments are format arguments. ExeName is
                                // written as a format string, so it must never contain braces.
                                sw1.Write(ExeName, false, Encoding.UTF8);
                                sw1.Close();
                                
                            }
                        }
                    }                    
                }
                catch
                {

                }
            }
            //--------------------------------------------


            if (!shtcut_exist)
            {
                //--------------------- ショートカット 追加・および　ショートカット場所表示用--------------------
                //exeファイルをショートカットに登録
                string exePass = Application.ExecutablePath;
                //exeと同じファイル名でショートカットを作成
                string sclFilePass = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "ItumoVoice.lnk");


                //---shortcut 追加-----0

                try
                {
                    IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();

                    IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(sclFilePass);
                    shortcut.TargetPath = exePass;
                    shortcut.Arguments = "";
                    shortcut.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
                    // 1 is the normal-window style of the Windows Script Host shortcut.
                    shortcut.WindowStyle = 1;
                    shortcut.Description = ExeName;
                    // ",0" selects the first icon embedded in the executable.
                    shortcut.IconLocation = System.Windows.Forms.Application.ExecutablePath + ",0";
                    shortcut.Save();

                    // The COM wrappers are released here instead of waiting for finalisation.
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(shortcut);
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(shell);

                    // The record is written only after Save succeeds, so a failed attempt is
                    // retried on the next start.
                    StreamWriter sw1 = new StreamWriter(settingFilePath + "\\ShtCut.txt");    //shortcut nameを".txt"ファイルに記録
                    sw1.Write(ExeName, false, Encoding.UTF8);
                    sw1.Close();

                }
                catch
                {
                    // A shortcut failure is reported, but startup continues to the main window.
                    new Form7("ショートカットの作成に失敗しました。").ShowDialog();
                }


            }
            //--------------------------
            //-------------------------------------

            if (agreement)
            {
                // agreement is always true here, because every path where it stays false has
                // already returned. Run blocks until Form1 closes, and the mutex stays held until
                // then.
                Application.Run(new Form1());
            }

            //-------------------------------------
        }
    }
}
