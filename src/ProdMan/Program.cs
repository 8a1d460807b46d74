/*
 * Prepares the folder layout and database beside the executable, then starts the main window. Main
 * builds PROGRAM_PATH with a trailing backslash and creates the DATA, EXCEL and LOG folders when
 * missing. It then opens the Access database through the Jet provider, loads box settings and
 * Excel formatting, and adds two table columns when ClsDataBase.DataColumnChk returns true. A
 * failed connection or settings load ends Main before any window opens.
 */
using System;
using System.Windows.Forms;

using System.IO;
using System.Reflection;

namespace ProdMan
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Takes the folder of the first module of the running assembly, which is the
            // executable's directory.
            ClsGlobal.PROGRAM_PATH = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

            // 폴더의 마지막 문자열이 \이 아닌 경우 \을 추가 한다.
            if (ClsGlobal.PROGRAM_PATH.Substring(ClsGlobal.PROGRAM_PATH.Length - 1, 1).Equals(@"\") == false)
            {
                ClsGlobal.PROGRAM_PATH = ClsGlobal.PROGRAM_PATH + @"\";
            }

            // 데이터폴더가 없는 경우 생성
            if (Directory.Exists(ClsGlobal.PROGRAM_PATH + @"DATA\") == false)
            {
                Directory.CreateDirectory(ClsGlobal.PROGRAM_PATH + @"DATA\");
            }

            // 데이타베이스 파일
            ClsGlobal.DATA_NAME = ClsGlobal.PROGRAM_PATH + @"DATA\" + "DreamDB.mdb";

            // 엑셀 폴더
            ClsGlobal.EXCEL_PATH = ClsGlobal.PROGRAM_PATH + @"EXCEL\";
            if (Directory.Exists(ClsGlobal.EXCEL_PATH) == false)
            {
                Directory.CreateDirectory(ClsGlobal.EXCEL_PATH);
            }

            // 로그폴더가 없는 경우 LOG생성
            ClsGlobal.LOG_PATH = ClsGlobal.PROGRAM_PATH + @"LOG\";
            if (Directory.Exists(ClsGlobal.LOG_PATH) == false)
            {
                Directory.CreateDirectory(ClsGlobal.LOG_PATH);
            }

            // 데이타베이스 연동
            if (ClsDataBase.DataBaseConnect("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ClsGlobal.DATA_NAME + ";") == false)
            {
                // Application.Exit does not end Main here, so the return is what stops the rest of
                // startup.
                Application.Exit();
                return;
            }
            if (InitSetting() == false)
            {
                Application.Exit();
                return;
            }
            // EXCEL 초기화
            FormatSetting.InitSetting();

            // 20171122 컬럼추가
            if (ClsDataBase.DataColumnChk("InOuts", "InOutDiv"))
            {
                // Runs on every start; the ALTER TABLE executes only when DataColumnChk returns
                // true for that table and column.
                ClsDataBase.DataExecute("ALTER TABLE InOuts ADD COLUMN InOutDiv Text(1)");
            }

            if (ClsDataBase.DataColumnChk("InOutHeader", "InvoiceNo"))
            {
                ClsDataBase.DataExecute("ALTER TABLE InOutHeader ADD COLUMN InvoiceNo Text(30)");
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmInputProd());
        }

        // <summary>
        // 기준정보를 초기화 한다.
        // </summary>
        static private bool InitSetting()
        {
            try
            {
                // Fills the box column, row and page counts through ref parameters. Any exception
                // is shown with its source and message, and the false result makes Main exit.
                ClsLib.GetBoxSetting(ref ClsBox.COL_CNT, ref ClsBox.ROW_CNT, ref ClsBox.PAGE_CNT);
            }
            catch (Exception kk)
            {
                ClsLib.ShowMsgE(kk.Source + " " + kk.Message, "초기화 오류");
                return false;
            }
            return true;
        }
    }
}
