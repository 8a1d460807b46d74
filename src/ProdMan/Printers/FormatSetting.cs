/*
 * Keeps the label layout settings for a label printer in static fields, starting from built-in
 * defaults that database loads can overwrite. InitDataArray fills three lists of FormatItem
 * value/caption pairs for rotation, font and magnification choices. InitSetting() copies the row
 * flagged UseCurrent = 'Y' from the FormatSetting table into the fields. InitSetting(ListView)
 * lists every row in a list view ordered by FormatNo and applies any flagged row along the way.
 * The fields are static and shared, so whichever load ran last decides the values they hold.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace ProdMan
{
	/// <summary>
	/// Has only static members, so every part of the program sees one shared set of values and no
	/// instance is ever needed.
	/// </summary>
	public class FormatSetting
	{
//		전역 변수
//		BIXOLON SLP-T400 Default 부터 읽기 ==========================================
		public static string sPrnName = "BIXOLON SLP-T400";

		/// <summary>
		/// Paper bounds and gap are defaults; either InitSetting overload overwrites them from the
		/// PaperXS, PaperXE, PaperYS, PaperYE and PaperGap columns.
		/// </summary>
		public static int iPaperXStart = 15;
		/// <summary>
		/// Filled from the ListCount column, not from a column carrying its own name.
		/// </summary>
		public static int iPrintCount = 7;
		public static int iPaperXEnd = 832;
		public static int iPaperYStart = 21;
		public static int iPaperYEnd = 1219;
		public static int iPaperGap = 24;

		/// <summary>
		/// The font and rotate values are codes from the lists built in InitDataArray, so 102 is
		/// the alFont entry "한 38X38" and 1 is the alRotate entry "회전 90".
		/// </summary>
		public static int iHeaderX = 706;
		public static int iHeaderY = 130;
		public static int iHeaderFont = 102;
		public static int iHeaderMulti = 2;
		public static int iHeaderRotate = 1;

		public static int iListRotate = 1;
		public static int iListMulti = 1;
		/// <summary>
		/// The list area shares one X start, and each of its three rows has its own Y and font
		/// code.
		/// </summary>
		public static int iListXStart = 530;
		public static int iListHeight = 55;
		public static int iList1Y = 55;
		public static int iList1Font = 4;
		public static int iList2Y = 730;
		public static int iList2Font = 4;
		public static int iList3Y = 850;
		public static int iList3Font = 4;

		public static int iBottomFont = 102;
		public static int iBottomRotate = 1;
		public static int iBottomMulti = 1;
		/// <summary>
		/// Date, total and box positions share iBottomFont, iBottomRotate and iBottomMulti.
		/// </summary>
		public static int iDateX = 140;
		public static int iDateY = 20;
		public static int iTotalX = 140;
		public static int iTotalY = 730;
		public static int iBoxX = 140;
		public static int iBoxY = 850;
//		BIXOLON SLP-T400 Default 읽어오기 ==========================================
		public static ArrayList alRotate = new ArrayList();
		public static ArrayList alFont = new ArrayList();
		public static ArrayList alMulti = new ArrayList();
		/// <summary>
		/// Each list is cleared before it is filled, so calling this again rebuilds the lists
		/// instead of appending duplicate entries.
		/// </summary>
		public static void InitDataArray()
		{
				//BIXOLON SLP-T400
			//	Rotate
			alRotate.Clear();
			// Rotation codes 0 to 3 stand for steps of 90 degrees, as the captions show.
			alRotate.Add(new FormatItem(0, "회전 0"));
			alRotate.Add(new FormatItem(1, "회전 90"));
			alRotate.Add(new FormatItem(2, "회전 180"));
			alRotate.Add(new FormatItem(3, "회전 270"));

			//	Font
			alFont.Clear();
				//	영문
			alFont.Add(new FormatItem(0, "영 9X15"));
			alFont.Add(new FormatItem(1, "영 12X20"));
			alFont.Add(new FormatItem(2, "영 16X25"));
			alFont.Add(new FormatItem(3, "영 19X30"));
			alFont.Add(new FormatItem(4, "영 24X38"));
			alFont.Add(new FormatItem(5, "영 32X50"));
			alFont.Add(new FormatItem(6, "영 48X76"));
			alFont.Add(new FormatItem(7, "영 22X34"));
			alFont.Add(new FormatItem(8, "영 28X44"));
			alFont.Add(new FormatItem(9, "영 37X58"));
				//	한글
			alFont.Add(new FormatItem(97, "한 16X16"));
			alFont.Add(new FormatItem(98, "한 24X24"));
			alFont.Add(new FormatItem(99, "한 20X20"));
			alFont.Add(new FormatItem(100, "한 26X26"));
			alFont.Add(new FormatItem(101, "한 20X26"));
			alFont.Add(new FormatItem(102, "한 38X38"));

			//	Multi
			alMulti.Clear();
			// Magnification codes equal the factor in the caption, 1 to 4.
			alMulti.Add(new FormatItem(1, "1 배"));
			alMulti.Add(new FormatItem(2, "2 배"));
			alMulti.Add(new FormatItem(3, "3 배"));
			alMulti.Add(new FormatItem(4, "4 배"));
		}
		/// <summary>
		/// If the query call returns false, the fields keep their current values, and no message is
		/// shown in this overload. int.Parse throws FormatException on any text that is not an
		/// integer, including the empty string that a DBNull column gives.
		/// </summary>
		public static void InitSetting()
		{		
			DataSet dsTemp = new DataSet();
			string sSql = "";
			//	제품별로 따로
			//	바닥 지대사양서
			sSql = "";
			sSql += "SELECT FormatNo, FormatName, ";
			sSql += "     PrintName, PaperXS, PaperXE, PaperYS, PaperYE, PaperGap, ";
			sSql += "     HeaderX, HeaderY, HeaderF, HeaderM, HeaderR, ";
			sSql += "     ListR, ListM, ListCount, ListHeight, ListXS, ";
			sSql += "     List1Y, List1F, List2Y, List2F, List3Y, List3F, ";
			sSql += "     BottomF, BottomM, BottomR, ";
			sSql += "     DateX, DateY, TotalX, TotalY, BoxX, BoxY, UseCurrent ";
			sSql += "FROM FormatSetting ";
			// Only flagged rows are returned.
			sSql += "WHERE UseCurrent = 'Y'";
			//	1줄 일 경우 오류메시지 안 띄우기
			if (ClsDataBase.DataSelectNoneMsg(sSql, ref dsTemp) == true)
			{
				// Only the first returned row is used, so if several rows are flagged, the others
				// are ignored.
				int iRow = 0;
				sPrnName = dsTemp.Tables[0].Rows[iRow]["PrintName"].ToString();
				iPaperXStart = int.Parse(dsTemp.Tables[0].Rows[iRow]["PaperXS"].ToString());
				iPaperXEnd = int.Parse(dsTemp.Tables[0].Rows[iRow]["PaperXE"].ToString());
				iPaperYStart = int.Parse(dsTemp.Tables[0].Rows[iRow]["PaperYS"].ToString());
				iPaperYEnd = int.Parse(dsTemp.Tables[0].Rows[iRow]["PaperYE"].ToString());
				iPaperGap = int.Parse(dsTemp.Tables[0].Rows[iRow]["PaperGap"].ToString());

				iHeaderX = int.Parse(dsTemp.Tables[0].Rows[iRow]["HeaderX"].ToString());
				iHeaderY = int.Parse(dsTemp.Tables[0].Rows[iRow]["HeaderY"].ToString());
				iHeaderFont = int.Parse(dsTemp.Tables[0].Rows[iRow]["HeaderF"].ToString());
				iHeaderMulti = int.Parse(dsTemp.Tables[0].Rows[iRow]["HeaderM"].ToString());
				iHeaderRotate = int.Parse(dsTemp.Tables[0].Rows[iRow]["HeaderR"].ToString());

				iListRotate = int.Parse(dsTemp.Tables[0].Rows[iRow]["ListR"].ToString());
				iListMulti = int.Parse(dsTemp.Tables[0].Rows[iRow]["ListM"].ToString());
				iPrintCount = int.Parse(dsTemp.Tables[0].Rows[iRow]["ListCount"].ToString());
				iListHeight = int.Parse(dsTemp.Tables[0].Rows[iRow]["ListHeight"].ToString());
				iListXStart = int.Parse(dsTemp.Tables[0].Rows[iRow]["ListXS"].ToString());
				iList1Y = int.Parse(dsTemp.Tables[0].Rows[iRow]["List1Y"].ToString());
				iList1Font = int.Parse(dsTemp.Tables[0].Rows[iRow]["List1F"].ToString());
				iList2Y = int.Parse(dsTemp.Tables[0].Rows[iRow]["List2Y"].ToString());
				iList2Font = int.Parse(dsTemp.Tables[0].Rows[iRow]["List2F"].ToString());
				iList3Y = int.Parse(dsTemp.Tables[0].Rows[iRow]["List3Y"].ToString());
				iList3Font = int.Parse(dsTemp.Tables[0].Rows[iRow]["List3F"].ToString());

				iBottomFont = int.Parse(dsTemp.Tables[0].Rows[iRow]["BottomF"].ToString());
				iBottomMulti = int.Parse(dsTemp.Tables[0].Rows[iRow]["BottomM"].ToString());
				iBottomRotate = int.Parse(dsTemp.Tables[0].Rows[iRow]["BottomR"].ToString());
				iDateX = int.Parse(dsTemp.Tables[0].Rows[iRow]["DateX"].ToString());
				iDateY = int.Parse(dsTemp.Tables[0].Rows[iRow]["DateY"].ToString());
				iTotalX = int.Parse(dsTemp.Tables[0].Rows[iRow]["TotalX"].ToString());
				iTotalY = int.Parse(dsTemp.Tables[0].Rows[iRow]["TotalY"].ToString());
				iBoxX = int.Parse(dsTemp.Tables[0].Rows[iRow]["BoxX"].ToString());
				iBoxY = int.Parse(dsTemp.Tables[0].Rows[iRow]["BoxY"].ToString());
			}
			// Clearing and disposing the DataSet releases the loaded rows before the method
			// returns.
			dsTemp.Clear();
			dsTemp.Dispose();
		}
		/// <summary>
		/// Rebuilds the list view from scratch with one item per FormatSetting row, and takes the
		/// fields from a flagged row when it meets one.
		/// </summary>
		public static void InitSetting(ListView lvTarget)
		{
			DataSet dsTemp = new DataSet();
			string sSql = "";
			sSql = "";
			sSql += "SELECT FormatNo, FormatName, ";
			// The SELECT lists PaperYS before PaperXE, unlike the other overload. This is harmless
			// because every column is read by name.
			sSql += "     PrintName, PaperXS, PaperYS, PaperXE, PaperYE, PaperGap, ";
			sSql += "     HeaderX, HeaderY, HeaderF, HeaderM, HeaderR, ";
			sSql += "     ListR, ListM, ListCount, ListHeight, ListXS, ";
			sSql += "     List1Y, List1F, List2Y, List2F, List3Y, List3F, ";
			sSql += "     BottomF, BottomM, BottomR, ";
			sSql += "     DateX, DateY, TotalX, TotalY, BoxX, BoxY, UseCurrent ";
			sSql += "FROM FormatSetting ORDER BY FormatNo";
			if (ClsDataBase.DataSelectNoneMsg(sSql, ref dsTemp) == true)
			{
				//	BIXOLON SLP-T400
				//	바닥 지대사양서
				//				시작위치 설정 : 전체적인 위치
				//				706, 130 : 헤더 위치
				//				530 : 부품번호, 공용번호, 설명
				//				 55 : 제품목록 명칭
				//				730 : 모듈독립시험... 응용설계...
				//				850 : +24V, +5V
				lvTarget.Items.Clear();
				// 36 slots are allocated, but only indices 0 to 34 are filled.
				string[] strTemp = new string[36];		//	특별한 이유없이 36 으로 지정
				for (int iLoop = 0; iLoop < dsTemp.Tables[0].Rows.Count; iLoop++)
				{
					// The first column is a 1-based running number, so the third row shows "3". It
					// is not FormatNo, which goes in column 1.
					strTemp[0] = string.Format("{0}", iLoop + 1);
					strTemp[1] = dsTemp.Tables[0].Rows[iLoop]["FormatNo"].ToString();
					strTemp[2] = dsTemp.Tables[0].Rows[iLoop]["FormatName"].ToString();
					strTemp[3] = dsTemp.Tables[0].Rows[iLoop]["PrintName"].ToString();
					strTemp[4] = dsTemp.Tables[0].Rows[iLoop]["PaperXS"].ToString();
					strTemp[5] = dsTemp.Tables[0].Rows[iLoop]["PaperYS"].ToString();
					strTemp[6] = dsTemp.Tables[0].Rows[iLoop]["PaperXE"].ToString();
					strTemp[7] = dsTemp.Tables[0].Rows[iLoop]["PaperYE"].ToString();
					strTemp[8] = dsTemp.Tables[0].Rows[iLoop]["PaperGap"].ToString();
					strTemp[9] = dsTemp.Tables[0].Rows[iLoop]["HeaderX"].ToString();
					strTemp[10] = dsTemp.Tables[0].Rows[iLoop]["HeaderY"].ToString();
					strTemp[11] = dsTemp.Tables[0].Rows[iLoop]["HeaderF"].ToString();
					strTemp[12] = dsTemp.Tables[0].Rows[iLoop]["HeaderM"].ToString();
					strTemp[13] = dsTemp.Tables[0].Rows[iLoop]["HeaderR"].ToString();
					// ListXS, ListM and ListR fill indices 14 to 16 in a different order from the
					// SELECT. The list view's column headers must follow these indices.
					strTemp[14] = dsTemp.Tables[0].Rows[iLoop]["ListXS"].ToString();
					strTemp[15] = dsTemp.Tables[0].Rows[iLoop]["ListM"].ToString();
					strTemp[16] = dsTemp.Tables[0].Rows[iLoop]["ListR"].ToString();
					strTemp[17] = dsTemp.Tables[0].Rows[iLoop]["ListCount"].ToString();
					strTemp[18] = dsTemp.Tables[0].Rows[iLoop]["ListHeight"].ToString();
					strTemp[19] = dsTemp.Tables[0].Rows[iLoop]["List1Y"].ToString();
					strTemp[20] = dsTemp.Tables[0].Rows[iLoop]["List1F"].ToString();
					strTemp[21] = dsTemp.Tables[0].Rows[iLoop]["List2Y"].ToString();
					strTemp[22] = dsTemp.Tables[0].Rows[iLoop]["List2F"].ToString();
					strTemp[23] = dsTemp.Tables[0].Rows[iLoop]["List3Y"].ToString();
					strTemp[24] = dsTemp.Tables[0].Rows[iLoop]["List3F"].ToString();

					strTemp[25] = dsTemp.Tables[0].Rows[iLoop]["BottomF"].ToString();
					strTemp[26] = dsTemp.Tables[0].Rows[iLoop]["BottomM"].ToString();
					strTemp[27] = dsTemp.Tables[0].Rows[iLoop]["BottomR"].ToString();
					strTemp[28] = dsTemp.Tables[0].Rows[iLoop]["DateX"].ToString();
					strTemp[29] = dsTemp.Tables[0].Rows[iLoop]["DateY"].ToString();
					strTemp[30] = dsTemp.Tables[0].Rows[iLoop]["TotalX"].ToString();
					strTemp[31] = dsTemp.Tables[0].Rows[iLoop]["TotalY"].ToString();
					strTemp[32] = dsTemp.Tables[0].Rows[iLoop]["BoxX"].ToString();
					strTemp[33] = dsTemp.Tables[0].Rows[iLoop]["BoxY"].ToString();

					strTemp[34] = dsTemp.Tables[0].Rows[iLoop]["UseCurrent"].ToString();
					// The compare is exact and case-sensitive. Each flagged row overwrites the
					// fields, so with several flagged rows the one with the highest FormatNo wins,
					// while InitSetting() keeps the first row returned.
					if(strTemp[34].Equals("Y") == true)
					{
						sPrnName = dsTemp.Tables[0].Rows[iLoop]["PrintName"].ToString();
						iPaperXStart = int.Parse(dsTemp.Tables[0].Rows[iLoop]["PaperXS"].ToString());
						iPaperXEnd = int.Parse(dsTemp.Tables[0].Rows[iLoop]["PaperXE"].ToString());
						iPaperYStart = int.Parse(dsTemp.Tables[0].Rows[iLoop]["PaperYS"].ToString());
						iPaperYEnd = int.Parse(dsTemp.Tables[0].Rows[iLoop]["PaperYE"].ToString());
						iPaperGap = int.Parse(dsTemp.Tables[0].Rows[iLoop]["PaperGap"].ToString());

						iHeaderX = int.Parse(dsTemp.Tables[0].Rows[iLoop]["HeaderX"].ToString());
						iHeaderY = int.Parse(dsTemp.Tables[0].Rows[iLoop]["HeaderY"].ToString());
						iHeaderFont = int.Parse(dsTemp.Tables[0].Rows[iLoop]["HeaderF"].ToString());
						iHeaderMulti = int.Parse(dsTemp.Tables[0].Rows[iLoop]["HeaderM"].ToString());
						iHeaderRotate = int.Parse(dsTemp.Tables[0].Rows[iLoop]["HeaderR"].ToString());

						iListRotate = int.Parse(dsTemp.Tables[0].Rows[iLoop]["ListR"].ToString());
						iListMulti = int.Parse(dsTemp.Tables[0].Rows[iLoop]["ListM"].ToString());
						iPrintCount = int.Parse(dsTemp.Tables[0].Rows[iLoop]["ListCount"].ToString());
						iListHeight = int.Parse(dsTemp.Tables[0].Rows[iLoop]["ListHeight"].ToString());
						iListXStart = int.Parse(dsTemp.Tables[0].Rows[iLoop]["ListXS"].ToString());
						iList1Y = int.Parse(dsTemp.Tables[0].Rows[iLoop]["List1Y"].ToString());
						iList1Font = int.Parse(dsTemp.Tables[0].Rows[iLoop]["List1F"].ToString());
						iList2Y = int.Parse(dsTemp.Tables[0].Rows[iLoop]["List2Y"].ToString());
						iList2Font = int.Parse(dsTemp.Tables[0].Rows[iLoop]["List2F"].ToString());
						iList3Y = int.Parse(dsTemp.Tables[0].Rows[iLoop]["List3Y"].ToString());
						iList3Font = int.Parse(dsTemp.Tables[0].Rows[iLoop]["List3F"].ToString());

						iBottomFont = int.Parse(dsTemp.Tables[0].Rows[iLoop]["BottomF"].ToString());
						iBottomMulti = int.Parse(dsTemp.Tables[0].Rows[iLoop]["BottomM"].ToString());
						iBottomRotate = int.Parse(dsTemp.Tables[0].Rows[iLoop]["BottomR"].ToString());
						iDateX = int.Parse(dsTemp.Tables[0].Rows[iLoop]["DateX"].ToString());
						iDateY = int.Parse(dsTemp.Tables[0].Rows[iLoop]["DateY"].ToString());
						iTotalX = int.Parse(dsTemp.Tables[0].Rows[iLoop]["TotalX"].ToString());
						iTotalY = int.Parse(dsTemp.Tables[0].Rows[iLoop]["TotalY"].ToString());
						iBoxX = int.Parse(dsTemp.Tables[0].Rows[iLoop]["BoxX"].ToString());
						iBoxY = int.Parse(dsTemp.Tables[0].Rows[iLoop]["BoxY"].ToString());
					}
					// An item is added for every row, flagged or not.
					lvTarget.Items.Add(new ListViewItem(strTemp));
				}
				lvTarget.Refresh();
			}
			else
			{
				// Only this overload reports a failed query. The fields and the cleared list view
				// are left as they were, and the list view is only cleared when the query
				// succeeds.
				ClsLib.ShowMsgE("용지 설정 정보 불러오기에 실패했습니다.");
			}
			// Released whether or not the query succeeded.
			dsTemp.Clear();
			dsTemp.Dispose();
		}
	}
	//	콤보박스에 들어갈 Class
	public class FormatItem
	{
		/// <summary>
		/// Set once in the constructor and read only through the two properties, so an item cannot
		/// change after it is created.
		/// </summary>
		private int m_iVal;
		private string m_strCap;
		public FormatItem(int iVal, string strCap)
		{
			m_iVal = iVal;
			m_strCap = strCap;
		}
		/// <summary>
		/// Despite the Get prefix, these are read-only properties, not methods: use
		/// item.GetItemValue with no parentheses.
		/// </summary>
		public int GetItemValue
		{
			get{return m_iVal;}
		}
		public string GetItemCaption
		{
			get{return m_strCap;}
		}
	}
}
