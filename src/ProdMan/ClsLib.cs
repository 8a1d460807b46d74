/*
 * Shared helpers for message boxes with fixed captions and icons, a per-day log file, integer
 * checks, and single-value lookups through ClsDataBase.DataSelectNoneMsg. The lookups either
 * return an empty name or leave the caller's ref values unchanged when that call returns false.
 * They read only the first returned row.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ProdMan
{
    /// <summary>
    /// 공통 함수 (메시지, 로그, 숫자확인, 코드명 조회, 박스설정)
    /// </summary>
    class ClsLib
    {
        // 알림 메시지
        public static void ShowMsg(string strMsg)
        {
            MessageBox.Show(strMsg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 오류 메시지
        public static void ShowMsgE(string strMsg)
        {
            // Delegates to the two-argument overload with the fixed error caption.
            ShowMsgE(strMsg, "오류");
        }

        public static void ShowMsgE(string strMsg, string strCaption)
        {
            MessageBox.Show(strMsg, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // 확인 메시지 (예/아니오)
        public static DialogResult ShowMsgQ(string strMsg)
        {
            return MessageBox.Show(strMsg, "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        // 로그 기록 (LOG 폴더에 일자별 파일)
        public static void WriteLog(string strLog)
        {
            // No separator is inserted between LOG_PATH and the yyyyMMdd date, so LOG_PATH must
            // supply any trailing one; each calendar day gets its own file.
            string strFile = ClsGlobal.LOG_PATH + string.Format("{0:yyyyMMdd}", DateTime.Now) + ".log";
            // AppendAllText creates the file if it is missing. A call at 14:05:09 writes
            // "[14:05:09] " plus the text, ending with CRLF.
            File.AppendAllText(strFile, string.Format("[{0:HH:mm:ss}] ", DateTime.Now) + strLog + "\r\n");
        }

        // 정수 여부
        public static bool isNumeric(string strValue)
        {
            int iValue;
            // Trim runs first, so " 12 " is accepted. Text beyond the int range, such as
            // "3000000000", returns false. A null argument throws at Trim.
            return int.TryParse(strValue.Trim(), out iValue);
        }

        // 점포명
        public static string GetStoreName(string strCode)
        {
            // Single quotes are doubled before the code is placed inside the quoted literal. The
            // column is aliased CodeName so GetName reads the same column for both tables.
            return GetName("SELECT StoreName AS CodeName FROM Stores WHERE StoreID = '" + strCode.Replace("'", "''") + "'");
        }

        // 유형명
        public static string GetInOutName(string strCode)
        {
            return GetName("SELECT InOutName AS CodeName FROM InOuts WHERE InOutID = '" + strCode.Replace("'", "''") + "'");
        }

        /// <summary>
        /// Returns "" when the select reports false; otherwise returns CodeName from the first row.
        /// </summary>
        private static string GetName(string strSql)
        {
            DataSet DS = new DataSet();
            string strName = "";
            if (ClsDataBase.DataSelectNoneMsg(strSql, ref DS))
            {
                strName = DS.Tables[0].Rows[0]["CodeName"].ToString();
            }
            DS.Dispose();
            return strName;
        }

        // 박스 설정 (열, 행, 페이지)
        public static void GetBoxSetting(ref int iColCnt, ref int iRowCnt, ref int iPageCnt)
        {
            DataSet DS = new DataSet();
            // When the select reports false, the ref arguments keep whatever the caller passed, so
            // callers preload defaults. int.Parse throws on non-integer column text.
            if (ClsDataBase.DataSelectNoneMsg("SELECT ColCnt, RowCnt, PageCnt FROM BoxSetting", ref DS))
            {
                iColCnt = int.Parse(DS.Tables[0].Rows[0]["ColCnt"].ToString());
                iRowCnt = int.Parse(DS.Tables[0].Rows[0]["RowCnt"].ToString());
                iPageCnt = int.Parse(DS.Tables[0].Rows[0]["PageCnt"].ToString());
            }
            DS.Dispose();
        }
    }
}
