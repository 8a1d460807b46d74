/*
 * Writes the rows of a ListView to a comma-separated file that the user picks in a save dialog.
 * The file starts with a fixed Korean header line, followed by one line per item. The brand is
 * passed in separately and repeated on every row instead of being read from the list. Success and
 * write errors are shown through the ClsLib message helpers, and the result is false only when
 * writing fails.
 */
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace ProdMan
{
	/// <summary>
	/// ListView에 있는 데이터를 CSV 파일로 저장한다.
	/// </summary>
	class ClsCsv
	{
		public static bool SaveToCsv(string strFileName, string strDir, string strBrand, ListView lvData)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.OverwritePrompt = true;
			dlg.FileName = strFileName;
			dlg.DefaultExt = "csv"; // 기본 확장자
			dlg.Filter = "CSV Files (*.csv)|*.csv";   // 파일 필터
			dlg.InitialDirectory = strDir;
			dlg.RestoreDirectory = true;	// 기본 경로 기억

			DialogResult dlgRtn = dlg.ShowDialog();
			// Cancelling the dialog skips writing entirely and falls through to return true.
			if (dlgRtn == DialogResult.OK)
			{
				StreamWriter sw = null;
				try
				{
					sw = new StreamWriter(dlg.FileName, false, System.Text.Encoding.Default);	// 인코딩 형식을 지정하지 않으면 메모장에서 글자가 깨짐(파일이 다를 경우 Unicode가 적용되지 않는다.)

					// 파일 Header 삽입
					sw.Write("점포코드");	sw.Write(",");
					sw.Write("입고처");	sw.Write(",");
					sw.Write("반품일");		sw.Write(",");
					sw.Write("TYPE");		sw.Write(",");
					sw.Write("TYPECD");		sw.Write(",");
					sw.Write("브랜드");	    sw.Write(",");
					sw.Write("BOX 번호");   sw.Write(",");
					sw.Write("상품코드");	sw.Write(",");
					sw.Write("수량");		sw.Write(",");
					sw.Write("운송장번호");	sw.Write("\r\n");

                    for (int i = 0; i < lvData.Items.Count; i++)
					{
						// Sub-item 0 is never exported. Columns come from sub-items 1 to 5, then
						// the brand, then 10, 8, 9 and 11, so the box number (10) comes before the
						// product code (8).
						sw.Write(lvData.Items[i].SubItems[1].Text.ToString());		sw.Write(",");
						sw.Write(lvData.Items[i].SubItems[2].Text.ToString());		sw.Write(",");
						sw.Write(lvData.Items[i].SubItems[3].Text.ToString());		sw.Write(",");
						sw.Write(lvData.Items[i].SubItems[4].Text.ToString());		sw.Write(",");
                        sw.Write(lvData.Items[i].SubItems[5].Text.ToString());		sw.Write(",");
						sw.Write(strBrand);                                         sw.Write(",");    
						sw.Write(" " + lvData.Items[i].SubItems[10].Text.ToString());   sw.Write(",");
						sw.Write(lvData.Items[i].SubItems[8].Text.ToString());		sw.Write(",");
						sw.Write(lvData.Items[i].SubItems[9].Text.ToString());		sw.Write(",");
						sw.Write(lvData.Items[i].SubItems[11].Text.ToString());
						
						// A line break is written only between rows, so the file has no trailing
						// newline, and an empty list yields just the header and its CRLF.
						if(i < lvData.Items.Count - 1) 
							sw.Write("\r\n");
					}

					sw.Close();	// 파일을 다 쓴 뒤에 알린다

					ClsLib.ShowMsg("저장 되었습니다.");
					return true;
				}
				catch
				{
					if (sw != null) sw.Dispose();	// 쓰다 멈춘 파일을 닫는다
					ClsLib.ShowMsgE("파일 저장중 문제가 발생했습니다.");
					return false;
				}
			}
			return true;
		}
	}
}
