/*
 * Holds static, program-wide settings: four path and name strings that start empty, and three box
 * counts with fixed defaults.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml.Serialization;

namespace ProdMan
{
    public class ClsGlobal
    {
        /// <summary>
        /// 프로그램 실행 경로
        /// </summary>
        public static string PROGRAM_PATH = "";
        /// <summary>
        /// 사용자 문서 경로
        /// </summary>
        public static string EXCEL_PATH = "";
        public static string LOG_PATH = "";
        public static string DATA_NAME = "";
    }

    public class ClsBox 
    {
        /// <summary>
        /// With these defaults PAGE_CNT equals COL_CNT times ROW_CNT, but nothing here keeps the
        /// three in step if one changes.
        /// </summary>
        public static int COL_CNT = 10;
        public static int ROW_CNT = 10;
        public static int PAGE_CNT = 100;
    }
}
