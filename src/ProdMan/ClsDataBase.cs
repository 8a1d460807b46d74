/*
 * Runs all database work through one shared static OleDb connection that each method opens for its
 * own work and closes before returning. DataBaseConnect or DataBaseCompact store a connection
 * string on that connection and test it. DataSelect, DataSelectNoneMsg, both DataExecute overloads
 * and DataColumnChk then use whatever string was stored last. Each method catches exceptions from
 * the database work, reports them through ClsLib.ShowMsgE and returns false, so callers only ever
 * get a bool. Because every call opens the same DbCnn, calls must not overlap: opening an already
 * open connection throws, and that is reported as a failure.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ProdMan
{
    class ClsDataBase
    {
        /// <summary>
        /// Shared by every method here and left closed between calls.
        /// </summary>
        public static OleDbConnection DbCnn = new OleDbConnection();    // 자료접속객체생성
        /// <summary>
        /// DbCnn does not receive this default by itself. Only DataBaseConnect or DataBaseCompact
        /// copy a string into DbCnn.ConnectionString, so one of them must run before any query.
        /// </summary>
        public static string Cnnstring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\DreamDB.mdb;";    // 데이타베이스 연결 문자열

        // 서버사용
        public static bool DataBaseConnect(string cString)
        {
            // DB 상태체크
            Cnnstring = cString;
            // The string is stored before the test open, so later queries keep using it even if
            // the open below fails.
            DbCnn.ConnectionString = Cnnstring;

            try
            {
                // Opened only to prove that the string works, then closed again at once on
                // success.
                DbCnn.Open();               // DB 연결
            }
            catch (Exception exc)
            {
                ClsLib.ShowMsgE(exc.Source + " " + exc.Message, "DB 연결오류");
                return false;
            }

            DbCnn.Close();                 // DB 닫기
            return true;
        }
        // 로컬로 사용
        public static bool DataBaseCompact(string cString)
        {
            // DB 상태체크
            Cnnstring = cString;
            // Same steps as DataBaseConnect. The new string stays on DbCnn even when the test open
            // fails.
            DbCnn.ConnectionString = Cnnstring;

            try
            {
                DbCnn.Open();               // DB 연결
            }
            catch (Exception exc)
            {
                ClsLib.ShowMsgE(exc.Source + " " + exc.Message, "DB 연결오류");
                return false;
            }

            DbCnn.Close();                 // DB 닫기
            return true;
        }

        // MDB 데이타베이스 데이타 읽기
        public static bool DataSelect(string strQuery, ref DataSet dsRecord)
        {
            // Every query is logged before it runs, including queries that then fail.
            ClsLib.WriteLog(strQuery);

            try
            {
                OleDbCommand DBCmd = new OleDbCommand(strQuery, DbCnn);
                DbCnn.Open();
                OleDbDataAdapter DBDap = new OleDbDataAdapter(DBCmd);   //객체생성으로 select 결과를
                if (dsRecord == null) dsRecord = new DataSet();          // 옮김 DataSet 객체에 DataSet 객체가 없으면 생성 dsRecord가 NULL을 갖고 있지 못할때(객체생성)
                DBDap.Fill(dsRecord);                       //  DataAdapter를 DataSet에 삽입
                DBDap.Dispose();                            //  DataAdapter 해제
                DBCmd.Dispose();                            //  Command Object 해제
                // Only Tables[0] is checked. An empty result shows a no-match message and returns
                // false, the same value as an error, so false alone does not tell the caller which
                // one happened. Fill adds to a table already present in a reused DataSet, so rows
                // left there from before count toward this check.
                if (dsRecord.Tables[0].Rows.Count <= 0)
                {
                    ClsLib.ShowMsgE("일치하는 자료가 없습니다.");
                    DbCnn.Close();                 // DB 닫기
                    return false;
                }
            }
            catch (Exception exc)
            {
                DbCnn.Close();                 // DB 닫기
                ClsLib.ShowMsgE(strQuery + " " + exc.Message, "DB Select 오류");
                return false;
            }
            DbCnn.Close();                 // DB 닫기
            return true;
        }

        // MDB 데이타베이스 데이타 읽기
        public static bool DataSelectNoneMsg(string strQuery, ref DataSet dsRecord)
        {
            // Same as DataSelect except that an empty result returns false without any message.
            // Exceptions are still reported.
            ClsLib.WriteLog(strQuery);

            try
            {
                OleDbCommand DBCmd = new OleDbCommand(strQuery, DbCnn);
                DbCnn.Open();
                OleDbDataAdapter DBDap = new OleDbDataAdapter(DBCmd);   //객체생성으로 select 결과를
                if (dsRecord == null) dsRecord = new DataSet();          // 옮김 DataSet 객체에 DataSet 객체가 없으면 생성 dsRecord가 NULL을 갖고 있지 못할때(객체생성)
                DBDap.Fill(dsRecord);                       //  DataAdapter를 DataSet에 삽입
                DBDap.Dispose();                            //  DataAdapter 해제
                DBCmd.Dispose();                            //  Command Object 해제
                if (dsRecord.Tables[0].Rows.Count <= 0)
                {
                    DbCnn.Close();                 // DB 닫기
                    return false;
                }
            }
            catch (Exception exc)
            {
                DbCnn.Close();                 // DB 닫기
                ClsLib.ShowMsgE(strQuery + " " + exc.Message, "DB Select 오류");
                return false;
            }
            DbCnn.Close();                 // DB 닫기
            return true;
        }

        // MDB 데이타베이스 데이타 삽입, 수정, 삭제
        public static bool DataExecute(string strQuery)
        {
            ClsLib.WriteLog(strQuery);

            try
            {
                // The affected-row count from ExecuteNonQuery is discarded, so a statement that
                // matches no rows still returns true.
                OleDbCommand DBCmd = new OleDbCommand(strQuery, DbCnn);
                DbCnn.Open();
                // DB 작업
                DBCmd.ExecuteNonQuery();
                // Command Object 해제
                DBCmd.Dispose();
            }
            catch (Exception exc)
            {
                DbCnn.Close();                 // DB 닫기
                ClsLib.ShowMsgE(strQuery + " " + exc.Message, "DB Execute 오류");
                return false;
            }
            DbCnn.Close();                 // DB 닫기
            return true;
        }

        // MDB 데이타베이스 여러 문장을 한 트랜잭션으로 삽입, 수정, 삭제 (하나라도 실패하면 모두 취소)
        public static bool DataExecute(string[] arrQuery)
        {
            // Declared outside the try so that the catch can roll back the statements that ran
            // before a failure. It stays null if Open or BeginTransaction throws, and then nothing
            // is rolled back.
            OleDbTransaction DBTran = null;
            string strQuery = "";

            try
            {
                DbCnn.Open();
                DBTran = DbCnn.BeginTransaction();
                foreach (string strItem in arrQuery)
                {
                    // Remembers the statement about to run so that the error message names the one
                    // that failed. It is still empty if the failure came before the first
                    // statement.
                    strQuery = strItem;
                    ClsLib.WriteLog(strQuery);
                    OleDbCommand DBCmd = new OleDbCommand(strQuery, DbCnn);
                    // Each command must be enlisted explicitly. OleDb rejects a command on a
                    // connection with a pending local transaction if its Transaction is not set.
                    DBCmd.Transaction = DBTran;
                    DBCmd.ExecuteNonQuery();
                    DBCmd.Dispose();
                }
                // Reached only after every statement has succeeded. An empty array still opens,
                // begins and commits an empty transaction, and returns true.
                DBTran.Commit();
            }
            catch (Exception exc)
            {
                if (DBTran != null) DBTran.Rollback();
                DbCnn.Close();                 // DB 닫기
                ClsLib.ShowMsgE(strQuery + " " + exc.Message, "DB Execute 오류");
                return false;
            }
            DbCnn.Close();                 // DB 닫기
            return true;
        }

        // 테이블의 컬럼체크
        public static bool DataColumnChk(string strTableName, string strColumn)
        {
            string strMessage = string.Format("데이터테이블 컬럼 확인 [테이블명:{0}/컴럼명:{1}]", strTableName, strColumn);
            ClsLib.WriteLog(strMessage);

            // Starts true and turns false only when the column is found, so true means the table
            // has no column named strColumn. The catch also returns false, so false can mean
            // either found or failed.
            bool bResult = true;

            try
            {
                DbCnn.Open();                 // DB 열기
                // The restrictions are catalog, schema, table name and column name. Only the table
                // name is fixed, so every column of strTableName is listed, and a table that does
                // not exist yields no rows and therefore true.
                DataTable Tables = DbCnn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns,
                                                             new Object[] { null, null, strTableName, null });
                foreach (DataRow row in Tables.Rows)
                {
                    string strField = row["COLUMN_NAME"].ToString();

                    // Trims the stored name but not strColumn, and compares case-sensitively with
                    // ordinal rules, so "Name" does not match "name".
                    if (strField.Trim().Equals(strColumn))
                    {
                        bResult = false;
                        break;
                    }
                }
            }
            catch (Exception exc)
            {
                ClsLib.ShowMsgE(strMessage + " " + exc.Message, "데이터테이블 컬럼 확인오류");
                strMessage = string.Format("데이터테이블 컬럼 확인오류 [테이블명:{0}/컴럼명:{1}]", strTableName, strColumn);
                ClsLib.WriteLog(strMessage);
                return false;
            }
            finally
            {
                // Checked because the finally block also runs when Open itself threw and left the
                // connection closed.
                if (DbCnn.State == ConnectionState.Open)
                {
                    DbCnn.Close();                 // DB 닫기
                }
            }
            
            return bResult;
        }
    }
}
