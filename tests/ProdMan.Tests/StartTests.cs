/*
 * Runs the program's private static Main by reflection from the test output folder. The database
 * in its DATA folder is swapped for the prepared copy, and a backup taken in the constructor is
 * restored afterwards. The first test removes the EXCEL and LOG folders and replaces two tables
 * with versions lacking the invoice columns. It then checks that startup recreates the folders,
 * adds the columns and opens the registration window. The second test deletes the database file
 * and checks that no window opens and that the message names the missing file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ProdMan.Tests
{
    /// <summary>
    /// J1 시작: Program.Main 을 프로그램 폴더 (테스트 출력 폴더) 에서 그대로 실행한다.
    /// </summary>
    public class StartTests : TestDb
    {
        /// <summary>
        /// The folder holding the program assembly, with a trailing slash so file names can be
        /// appended.
        /// </summary>
        private readonly string strProgramDir = Path.GetDirectoryName(typeof(Program).Assembly.Location) + "/";
        private readonly string strBackup;

        public StartTests()
        {
            // The built database is backed up into the temporary folder, so each finally block can
            // put it back even when Main fails.
            strBackup = strDir + "Built.mdb";
            File.Copy(strProgramDir + "DATA/DreamDB.mdb", strBackup);
        }

        private void RunMain()
        {
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        [Fact]
        public void StartMakesFoldersAddsColumnsAndOpensMainWindow()
        {
            foreach (string strFolder in new[] { "EXCEL", "LOG" })
            {
                if (Directory.Exists(strProgramDir + strFolder)) Directory.Delete(strProgramDir + strFolder, true);
            }
            // 운송장 컬럼이 없는 예전 데이터베이스
            Exec("CREATE TABLE InOutsOld (InOutID TEXT(1), InOutName TEXT(50))",
                 "DROP TABLE InOuts", "ALTER TABLE InOutsOld RENAME TO InOuts",
                 "CREATE TABLE InOutHeaderOld (StoreIDFrom TEXT(4), StoreIDTo TEXT(4), DateInOut TEXT(8), InOutID TEXT(1), BoxNo INTEGER, BrandID TEXT(3), IsConfirm TEXT(1), BoxNoPrn TEXT(20))",
                 "DROP TABLE InOutHeader", "ALTER TABLE InOutHeaderOld RENAME TO InOutHeader");
            // DataColumnChk is true while the column is absent; after startup it turns false once
            // Main has added the column.
            Assert.True(ClsDataBase.DataColumnChk("InOuts", "InOutDiv"));
            // Main opens the file in the program folder, not the temporary copy, so the altered
            // database is copied over it.
            File.Copy(strDir + "DreamDB.mdb", strProgramDir + "DATA/DreamDB.mdb", true);

            string strTitle = null;
            // The main window's title is captured and the window closed, so Main returns.
            dialogs.OnForm = form => { strTitle = form.Text; form.Close(); };
            try
            {
                RunMain();
            }
            finally
            {
                File.Copy(strBackup, strProgramDir + "DATA/DreamDB.mdb", true);
            }

            Assert.StartsWith("상품 등록", strTitle);
            Assert.True(Directory.Exists(strProgramDir + "EXCEL"));
            Assert.True(Directory.Exists(strProgramDir + "LOG"));
            Assert.False(ClsDataBase.DataColumnChk("InOuts", "InOutDiv"));
            Assert.False(ClsDataBase.DataColumnChk("InOutHeader", "InvoiceNo"));
        }

        [Fact]
        public void StartRefusesMissingDatabase()
        {
            File.Delete(strProgramDir + "DATA/DreamDB.mdb");
            bool bolOpened = false;
            dialogs.OnForm = form => { bolOpened = true; form.Close(); };
            try
            {
                RunMain();
            }
            finally
            {
                File.Copy(strBackup, strProgramDir + "DATA/DreamDB.mdb", true);
                Application.DoEvents();     // Application.Exit 의 종료 메시지를 비운다
            }

            Assert.False(bolOpened);
            Assert.Contains("DreamDB.mdb", dialogs.Last);
        }
    }
}
