/*
 * Gives each test a private copy of the built database in a new temporary folder, points the
 * program's global paths and connection at it, loads box and label settings as startup does, and
 * seeds two stores and two in/out types. Exec, Select, Call and Get wrap the database layer and
 * reflection for the tests, and Labels captures console output. The assembly attribute turns off
 * parallel runs, since these paths, the connection and the settings are static state shared by
 * every test.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProdMan.Tests
{
    /// <summary>
    /// 빌드된 DATA/DreamDB.mdb 의 복사본에 연결하고, 프로그램의 시작처럼 박스와 라벨 설정을 읽는다.
    /// </summary>
    public abstract class TestDb : IDisposable
    {
        protected readonly string strDir;
        internal readonly Dialogs dialogs = new Dialogs();

        protected TestDb()
        {
            // A GUID folder name gives each test its own database copy and output folders.
            strDir = Path.Combine(Path.GetTempPath(), "ProdMan." + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(strDir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DATA", "DreamDB.mdb"), strDir + "DreamDB.mdb");
            ClsGlobal.PROGRAM_PATH = strDir;
            ClsGlobal.EXCEL_PATH = strDir;
            ClsGlobal.LOG_PATH = strDir;
            Assert.True(ClsDataBase.DataBaseConnect("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strDir + "DreamDB.mdb;"));
            // The static fields are passed by ref so the stored grid counts are written straight
            // into ClsBox.
            ClsLib.GetBoxSetting(ref ClsBox.COL_CNT, ref ClsBox.ROW_CNT, ref ClsBox.PAGE_CNT);
            FormatSetting.InitSetting();
            Exec("INSERT INTO Stores VALUES ('1001', '강남점')",
                 "INSERT INTO Stores VALUES ('2001', '물류센터')",
                 "INSERT INTO InOuts VALUES ('R', '반품', 'N')",
                 "INSERT INTO InOuts VALUES ('T', '택배반품', 'Y')");
        }

        protected static void Exec(params string[] arrSql)
        {
            foreach (string strSql in arrSql)
            {
                // The statement is the assertion message, so a failing one is reported by its
                // text.
                Assert.True(ClsDataBase.DataExecute(strSql), strSql);
            }
        }

        protected static DataTable Select(string strSql)
        {
            DataSet ds = new DataSet();
            ClsDataBase.DataSelectNoneMsg(strSql, ref ds);
            return ds.Tables[0];
        }

        protected static object Call(object target, string strMethod, params object[] args)
        {
            // Private members of a base class are not returned by GetMethod on the derived type,
            // so the base type is searched as a fallback, one level up only.
            MethodInfo method = target.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                ?? target.GetType().BaseType.GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic);
            return method.Invoke(target, args);
        }

        protected static T Get<T>(object target, string strField)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(strField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                ?? type.BaseType.GetField(strField, BindingFlags.Instance | BindingFlags.NonPublic);
            return (T)field.GetValue(target);
        }

        // 라벨 프린터 대체가 표준 출력에 쓰는 내용
        protected static string Labels(Action act)
        {
            // Console output is restored in finally so later tests write to the real output even
            // if act throws.
            TextWriter twOut = Console.Out;
            StringWriter swLabel = new StringWriter();
            Console.SetOut(swLabel);
            try
            {
                act();
            }
            finally
            {
                Console.SetOut(twOut);
            }
            return swLabel.ToString();
        }

        public virtual void Dispose()
        {
            // The dialogs helper is disposed before the test folder and its database copy are
            // deleted.
            dialogs.Dispose();
            Directory.Delete(strDir, true);
        }
    }
}
