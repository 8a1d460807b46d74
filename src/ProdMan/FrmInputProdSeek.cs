/*
 * Looks up shipment header and detail rows for one sending store, receiving store, date, in/out
 * type and brand, and shows product quantity totals per box in a list. From that list the user can
 * close or reopen the boxes, export them to an Excel or CSV file, or print box labels. Typing in
 * the store and type boxes looks up their names and calls GetBrandList, which clears the list and
 * reloads the brand choices. The list carries the shared state: column 0 is a print mark "P",
 * column 7 is the closed status, and columns 1 to 6 together form the key that groups rows into
 * one box. Export and printing need every row closed, and closing or reopening reruns the query.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ProdMan
{
	public class FrmInputProdSeek : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TextBox txtStoreF;
		private System.Windows.Forms.TextBox txtStoreFN;
		private System.Windows.Forms.TextBox txtStoreTN;
		private System.Windows.Forms.TextBox txtStoreT;
		private System.Windows.Forms.DateTimePicker dtDate;
		/// <summary>
		/// Result grid. The subitem index is the column order set in InitializeComponent: 0 mark, 1
		/// from store, 2 to store, 3 date, 4 type name, 5 type code, 6 box number, 7 closed text, 8
		/// product, 9 quantity, 10 BoxNoPrn, 11 invoice number, 12 InOutDiv.
		/// </summary>
		private System.Windows.Forms.ListView lvDetail;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		/// <summary>
		/// Drop-down list whose first item is always the placeholder "선택". CheckNew treats that
		/// placeholder as no brand chosen.
		/// </summary>
		private System.Windows.Forms.ComboBox cboBrand;
		private ImageBtn ibTBox;
		private ImageBtn ibTQty;
		private System.Windows.Forms.TextBox txtTQty;
		private System.Windows.Forms.TextBox txtTBox;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.Button cmdDate;
		private System.Windows.Forms.Button cmdBrand;
		private System.Windows.Forms.Button cmdStore2;
		private System.Windows.Forms.Button cmdStore1;
		private System.Windows.Forms.Button cmdExcel;
		private System.Windows.Forms.Button cmdPrint;
		private System.Windows.Forms.Button cmdDoCnl;
		private System.Windows.Forms.Button cmdSeek;
		private System.Windows.Forms.Button cmdDoEnd;
		private System.Windows.Forms.Button cmdEnd;
		/// <summary>
		/// Number of label copies. MaxLength is 1, so a value that passes the numeric check is a
		/// single digit.
		/// </summary>
		private System.Windows.Forms.TextBox txtQty;
		private System.Windows.Forms.Button cmdInOut;
		private System.Windows.Forms.TextBox txtInOutName;
		private System.Windows.Forms.TextBox txtInOut;
		private System.Windows.Forms.Button cmdAllcheck;
		private System.Windows.Forms.Button cmdAllcancle;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.CheckBox chkExcel;

		/// <summary>
		/// Setting the store codes here raises TextChanged, which looks up the store names. The
		/// brand list stays empty until a type code is entered, because GetBrandList needs txtInOut
		/// filled.
		/// </summary>
		public FrmInputProdSeek(string strSF, string strST, DateTime dDate)
		{
			InitializeComponent();

			//화면뿌리기
			this.Location = new System.Drawing.Point(0, 0);
            this.txtStoreF.Text = strSF;
            this.txtStoreT.Text = strST;
            this.dtDate.Value = dDate;
		}

		//SQL 문자열 값 처리
		private static string SqlText(string value)
		{
			// Doubles every single quote so a value can sit inside a quoted SQL literal. A null
			// value becomes an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}
 
		//진행점포 Change
		private void txtStoreF_TextChanged(object sender, System.EventArgs e)
		{
			// The lookup runs only at exactly four characters. Any other length blanks the name,
			// and a blank name later makes CheckNew fail.
			if(this.txtStoreF.Text.Length == 4)
			{
				// Text is already four characters here, so Trim only changes the code if it
				// contains spaces.
				this.txtStoreFN.Text = ClsLib.GetStoreName(this.txtStoreF.Text.Trim());
				this.txtStoreF.SelectAll();
			}
			else
			{
				this.txtStoreFN.Text = "";
			}
			// Runs on every keystroke, so the list is cleared even when the code is incomplete.
			GetBrandList();
		}

		//받는점포 Change
		private void txtStoreT_TextChanged(object sender, System.EventArgs e)
		{
			// Same rule as the sending store: exactly four characters, otherwise the name is
			// blanked.
			if(this.txtStoreT.Text.Length == 4)
			{
				this.txtStoreTN.Text = ClsLib.GetStoreName(this.txtStoreT.Text.Trim());
				this.txtStoreT.SelectAll();
			}
			else
			{
				this.txtStoreTN.Text = "";
			}
			GetBrandList();
		}

		//신규 등록 체크
		private bool CheckNew()
		{
			// Returns true when anything is missing. The resolved name fields are tested rather
			// than the codes, so a code with no matching name also counts as missing.
			if(this.txtStoreFN.Text.Trim().Equals("") == true || this.txtStoreTN.Text.Trim().Equals("") == true || this.txtInOutName.Text.Trim().Equals("") == true ||
				this.cboBrand.Text.Trim().Equals("선택") == true || this.cboBrand.Text.Trim().Equals("") == true)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		//진행점포 KeyDown
		private void txtStoreF_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode.Equals(Keys.Return))
			{
				this.txtStoreT.Focus();
			}
		}

		//받는점포 KeyDown
		private void txtStoreT_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode.Equals(Keys.Return))
			{
				this.dtDate.Focus();
			}
		}

		//날자 KeyDown
		private void dtDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode.Equals(Keys.Return))
			{
				this.txtInOut.Focus();
			}
		}		

		//조회
		private void cmdSeek_Click(object sender, System.EventArgs e)
		{
			// Stops the query when any condition is missing. The query itself filters on the raw
			// codes, the formatted date and the brand text.
			if(CheckNew())
			{
				ClsLib.ShowMsgE("조회 조건을 모두 입력하십시오.");
				return;
			}

			string strQuery = "";
			DataSet Data = new DataSet();
			// Groups by box and product, so each list row is one product in one box with its
			// summed quantity. Rows are ordered by box, then product, and the grouping in
			// cmdSeek_Click and cmdPrint_Click depends on that order.
			strQuery =  $@"
                 SELECT InOutHeader.StoreIDFrom
                      , InOutHeader.StoreIDTo
                      , InOutHeader.DateInOut
                      , InOuts.InOutName
                      , InOuts.InOutDiv
                      , InOutHeader.InOutID
                      , InOutHeader.BoxNo
                      , InOutHeader.IsConfirm
                      , InOutDetail.ProdNo
                      , SUM(InOutDetail.Qty) AS TotalQty
                      , InOutHeader.BoxNoPrn
                      , InOutHeader.InvoiceNo 
                   FROM  InOutHeader, InOutDetail, InOuts 
                  WHERE InOutHeader.StoreIDFrom = InOutDetail.StoreIDFrom 
                    AND InOutHeader.StoreIDTo   = InOutDetail.StoreIDTo 
                    AND InOutHeader.DateInOut   = InOutDetail.DateInOut 
                    AND InOutHeader.InOutID     = InOutDetail.InOutID 
                    AND InOutHeader.BoxNo       = InOutDetail.BoxNo 
                    AND InOutHeader.BrandID     = InOutDetail.BrandID 
                    AND InOutHeader.InOutID     = InOuts.InOutID 
                    AND InOutHeader.StoreIDFrom = '{SqlText(this.txtStoreF.Text.Trim())}' 
                    AND InOutHeader.StoreIDTo   = '{SqlText(this.txtStoreT.Text.Trim())}' 
                    AND InOutHeader.DateInOut   = '{dtDate.Value.ToString("yyyyMMdd")}' 
                    AND InOutHeader.BrandID     = '{SqlText(this.cboBrand.Text.Trim())}' 
                    AND InOutHeader.InOutID     = '{SqlText(this.txtInOut.Text.Trim())}' 
                  GROUP BY InOutHeader.StoreIDFrom
                         , InOutHeader.StoreIDTo
                         , InOutHeader.DateInOut 
                         , InOuts.InOutName
                         , InOuts.InOutDiv
                         , InOutHeader.InOutID
                         , InOutHeader.BoxNo
                         , InOutHeader.IsConfirm
                         , InOutDetail.ProdNo
                         , InOutHeader.BoxNoPrn
                         , InOutHeader.InvoiceNo
                  ORDER BY InOutHeader.BoxNo, InOutDetail.ProdNo";
			string[] strValue = new string[13];
			string strPrint = "";
			int nStoreSum = 0;
			int nStoreTotalSum = 0;

			// The list is cleared before the query runs, so a failed select leaves it empty.
			this.lvDetail.Items.Clear();
			if(ClsDataBase.DataSelect(strQuery, ref Data).Equals(true))
			{
				for(int i=0;i<Data.Tables[0].Rows.Count;i++)
				{
					// Each new row starts marked for printing.
					strValue[0] = "P";
					strValue[1] = Data.Tables[0].Rows[i]["StoreIDFrom"].ToString();
					strValue[2] = Data.Tables[0].Rows[i]["StoreIDTo"].ToString();
					strValue[3] = Data.Tables[0].Rows[i]["DateInOut"].ToString();
					strValue[4] = Data.Tables[0].Rows[i]["InOutName"].ToString();
					strValue[5] = Data.Tables[0].Rows[i]["InOutID"].ToString();
					strValue[6] = Data.Tables[0].Rows[i]["BoxNo"].ToString();
					strValue[7] = Data.Tables[0].Rows[i]["IsConfirm"].ToString().Equals("Y") ? "마감" : "마감전";
					strValue[8] = Data.Tables[0].Rows[i]["ProdNo"].ToString();
					strValue[9] = Data.Tables[0].Rows[i]["TotalQty"].ToString();
					strValue[10] = Data.Tables[0].Rows[i]["BoxNoPrn"].ToString().Replace(" ", "");
					strValue[11] = Data.Tables[0].Rows[i]["InvoiceNo"].ToString().Replace(" ", "");
					strValue[12] = Data.Tables[0].Rows[i]["InOutDiv"].ToString().Replace(" ", "");

					//Adding Data On List
					this.lvDetail.Items.Add(new ListViewItem(strValue));

					//인쇄용
					if(strPrint.Equals("") == false)
					{
						// Counts distinct consecutive keys from columns 1 to 6. The filters fix
						// the first five, so in practice this counts box changes. For example, box
						// numbers 1,1,2,3 give a count of 3.
						if(strPrint != strValue[1] + strValue[2] + strValue[3] + strValue[4] + strValue[5] + strValue[6])
						{
							nStoreSum++;
						}
					}
					else
					{
						nStoreSum++;
					}
					
					// TotalQty must parse as an Int32.
					strPrint = strValue[1] + strValue[2] + strValue[3] + strValue[4] + strValue[5] + strValue[6];


					//Box수량 및 종수합계
					nStoreTotalSum = nStoreTotalSum + System.Int32.Parse(strValue[9]);

				}//점포총건수

				//출력용 세팅 및 원장아이템
				this.txtTBox.Text = strValue[6] + "/" + nStoreSum.ToString();
				// The box text is the last box number over the group count, so 1,1,2,3 shows
				// "3/3". With no rows, strValue[6] is null and the text becomes "/0".
				this.txtTQty.Text = nStoreTotalSum.ToString();

			}//총조회건수

			// The DataSet is released whether or not the select succeeded.
			Data.Clear();
			Data.Dispose();
		}

		//종료
		private void cmdEnd_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//파일 변환
		private void cmdExcel_Click(object sender, System.EventArgs e)
		{
			// The list is known to be non-empty at this point, so the loop always sets strCheck.
			// The first row not shown as closed sets "F" and stops the loop.
			string strCheck = "";
			if(lvDetail.Items.Count.Equals(0))
			{
				ClsLib.ShowMsgE("조회된 자료가 없습니다.");
				return;
			}

			for(int i=0;i<this.lvDetail.Items.Count;i++)
			{
				if(this.lvDetail.Items[i].SubItems[7].Text.ToString().Equals("마감"))
				{
					strCheck = "T";
				}
				else
				{
					strCheck = "F";
					break;
				}
			}

			if(strCheck.Equals("T"))
			{
                // The file name joins the from store, to store, type and brand with underscores
                // and appends a yyyyMMddHHmmss timestamp. The brand is also passed on its own
                // beside the list.
                if (this.chkExcel.Checked)
                {
                    string[] strGetText = { this.txtStoreF.Text.Trim(), "_", this.txtStoreT.Text.Trim(), "_", this.txtInOut.Text.Trim(), "_", this.cboBrand.Text.Trim(), "_", string.Format("{0:yyyyMMddHHmmss}", System.DateTime.Now)};
                    ClsExcel.SaveToExcel(String.Concat(strGetText), ClsGlobal.EXCEL_PATH, this.cboBrand.Text.Trim(), lvDetail);
                }

				// The two branches test opposite values of the check box, so exactly one writer
				// runs.
				if(this.chkExcel.Checked == false)
				{
					string[] strGetText = { this.txtStoreF.Text.Trim(), "_", this.txtStoreT.Text.Trim(), "_", this.txtInOut.Text.Trim(), "_", this.cboBrand.Text.Trim(), "_", string.Format("{0:yyyyMMddHHmmss}", System.DateTime.Now)};
					ClsCsv.SaveToCsv(String.Concat(strGetText), ClsGlobal.EXCEL_PATH,  this.cboBrand.Text.Trim(),  lvDetail);
				}
			}
			else
			{
				ClsLib.ShowMsgE("마감된 자료만 파일변환 가능합니다.");
			}
		}

		//인쇄
		private void cmdPrint_Click(object sender, System.EventArgs e)
		{
			// nBox is the quantity total of the box being collected, and strPrint is its key from
			// columns 1 to 6. lvBackup is an off-screen list holding that box's product rows for
			// PrintLabel.
			int nBox = 0;
			string strPrint = "";
			ListView lvBackup = new ListView();
			string[] strValue = new string[4];
			int n = 0;
			string strCheck = "";

			if(lvDetail.Items.Count.Equals(0))
			{
				ClsLib.ShowMsgE("조회된 자료가 없습니다.");
				return;
			}
			else
			{
				// A non-numeric copy count stops printing before anything else is checked.
				if(ClsLib.isNumeric(this.txtQty.Text.Trim()).Equals(false))
				{
					ClsLib.ShowMsgE("인쇄 매수를 입력하십시오.");
					this.txtQty.SelectAll();
					this.txtQty.Focus();
					return;
				}

				for(n=0; n<this.lvDetail.Items.Count; n++)
				{
					if(this.lvDetail.Items[n].SubItems[7].Text.ToString().Equals("마감"))
					{
						strCheck = "T";
					}
					else
					{
						strCheck = "F";
						break;
					}
				}

				if(strCheck.Equals("T"))
				{
					// Only rows marked "P" are looked at. An unmarked row neither adds to the
					// current box nor ends it.
					for(n=0; n<this.lvDetail.Items.Count; n++)
					{
						if(this.lvDetail.Items[n].Text.Equals("P"))
						{
                            // A new key means the previous box is complete. The collected box is
                            // printed, unless this is the first marked row, and then collection
                            // restarts with this row.
                            if (strPrint != this.lvDetail.Items[n].SubItems[1].Text.ToString() + this.lvDetail.Items[n].SubItems[2].Text.ToString() + this.lvDetail.Items[n].SubItems[3].Text.ToString() + this.lvDetail.Items[n].SubItems[4].Text.ToString() + this.lvDetail.Items[n].SubItems[5].Text.ToString() + this.lvDetail.Items[n].SubItems[6].Text.ToString())
							{
                                if (strPrint.Equals("").Equals(false))
								{
									// The loop prints each box once per copy, and the copy count
									// is also passed to PrintLabel itself.
									for(int i=0; i<System.Int32.Parse(this.txtQty.Text.Trim()); i++)
									{
                                        ClsPrint.PrintLabel(this.txtStoreFN.Text + "(" + this.txtStoreF.Text + ")", this.txtStoreTN.Text + "(" + this.txtStoreT.Text + ")", ClsLib.GetInOutName(txtInOut.Text), string.Format("{0:yyyy-MM-dd}", dtDate.Value), nBox.ToString(), lvBackup.Items[0].SubItems[3].Text.ToString(), lvBackup, System.Int32.Parse(this.txtQty.Text.Trim()));
									}
								}

								lvBackup.Items.Clear();
								// The backup row holds product, quantity, a blank and BoxNoPrn.
								// PrintLabel receives BoxNoPrn again from the first backup row, at
								// subitem 3.
								strValue[0] = this.lvDetail.Items[n].SubItems[8].Text.ToString();
								strValue[1] = this.lvDetail.Items[n].SubItems[9].Text.ToString();
								strValue[2] = " ";
								strValue[3] = this.lvDetail.Items[n].SubItems[10].Text.ToString();
								lvBackup.Items.Add(new ListViewItem(strValue));
                                strPrint = this.lvDetail.Items[n].SubItems[1].Text.ToString() + this.lvDetail.Items[n].SubItems[2].Text.ToString() + this.lvDetail.Items[n].SubItems[3].Text.ToString() + this.lvDetail.Items[n].SubItems[4].Text.ToString() + this.lvDetail.Items[n].SubItems[5].Text.ToString() + this.lvDetail.Items[n].SubItems[6].Text.ToString();
								// The quantity restarts with this row's value rather than adding
								// to zero. For example, three rows of 2, 5 and 1 in one box end
								// with nBox 8.
								nBox = System.Int32.Parse(this.lvDetail.Items[n].SubItems[9].Text.ToString());
							}
							else
							{
								strValue[0] = this.lvDetail.Items[n].SubItems[8].Text.ToString();
								strValue[1] = this.lvDetail.Items[n].SubItems[9].Text.ToString();
								strValue[2] = " ";
								strValue[3] = this.lvDetail.Items[n].SubItems[10].Text.ToString();
								lvBackup.Items.Add(new ListViewItem(strValue));
								nBox = nBox + System.Int32.Parse(this.lvDetail.Items[n].SubItems[9].Text.ToString());
							}
						}
					}//점포총건수
				}
				else
				{
					ClsLib.ShowMsgE("마감된 자료만 인쇄 가능합니다.");
				}

				//마지막데이타
				if(lvBackup.Items.Count > 0)
				{
					// Prints the last collected box, which no later key change flushes. If the
					// closed check fails, lvBackup is still empty and nothing prints.
					for(int i=0; i<System.Int32.Parse(this.txtQty.Text.Trim()); i++)
					{
                        ClsPrint.PrintLabel(this.txtStoreFN.Text + "(" + this.txtStoreF.Text + ")", this.txtStoreTN.Text + "(" + this.txtStoreT.Text + ")", ClsLib.GetInOutName(txtInOut.Text), string.Format("{0:yyyy-MM-dd}", dtDate.Value), nBox.ToString(), lvBackup.Items[0].SubItems[3].Text.ToString(), lvBackup, System.Int32.Parse(this.txtQty.Text.Trim()));
					}
				}
			}
		}

		//진행점포 조회
		private void cmdStore1_Click(object sender, System.EventArgs e)
		{
			//모달창띄우기
			FrmSeekStore Frm = new FrmSeekStore();
			// The chosen code is copied only when strCode is non-empty. Setting txtStoreF then
			// runs its TextChanged lookup.
			Frm.ShowDialog();

			if(Frm.strCode.Equals("").Equals(false))
			{
				this.txtStoreF.Text = Frm.strCode;
			}
			Frm.Dispose();
		}

		//받는점포 조회
		private void cmdStore2_Click(object sender, System.EventArgs e)
		{
			//모달창띄우기
			FrmSeekStore Frm = new FrmSeekStore();
			// Same pattern for the receiving store.
			Frm.ShowDialog();

			if(Frm.strCode.Equals("").Equals(false))
			{
				this.txtStoreT.Text = Frm.strCode;
			}
			Frm.Dispose();
		}

		//작업일 변경
		private void dtDate_ValueChanged(object sender, System.EventArgs e)
		{
			// Reloads the brand choices for the new date with the same query as GetBrandList, but
			// leaves the result list as it is.
			if(this.txtStoreFN.Text.Trim().Equals("").Equals(false))
			{
				if(this.txtStoreTN.Text.Trim().Equals("").Equals(false))
				{
					if(this.txtInOut.Text.Trim().Equals("").Equals(false))
					{
						string strQuery = "";
						DataSet Data = new DataSet();

						//브랜드 리스트 세팅
						strQuery =  $@"SELECT DISTINCT BrandID FROM InOutHeader WHERE StoreIDFrom = '{SqlText(this.txtStoreF.Text.Trim())}'      AND StoreIDTo = '{SqlText(this.txtStoreT.Text.Trim())}'      AND DateInOut = '{dtDate.Value.ToString("yyyyMMdd")}'      AND InOutID = '{SqlText(this.txtInOut.Text.Trim())}' ORDER BY BrandID";
						this.cboBrand.Items.Clear();
						this.cboBrand.Items.Add("선택");
						if(ClsDataBase.DataSelectNoneMsg(strQuery, ref Data).Equals(true))
						{
							for(int n=0; n<Data.Tables[0].Rows.Count; n++)
							{
								this.cboBrand.Items.Add(Data.Tables[0].Rows[n]["BrandID"].ToString());
							}
						}
						// Selecting index 0 puts the placeholder back, so a brand must be chosen
						// again after each date change.
						this.cboBrand.SelectedIndex = 0;

						Data.Clear();
						Data.Dispose();
					}
				}
			}
		}
		
		//아이템 체크
		private void lvDetail_Click(object sender, System.EventArgs e)
		{
			// MultiSelect is off, so the first selected row found is the clicked row.
			if(lvDetail.SelectedItems.Count > 0)
			{
				int row = -1;
				for(int i=0; i<lvDetail.Items.Count; i++)
				{
					if(lvDetail.Items[i].Selected.Equals(true))
					{
						row = i;
						break;
					}
				}

				// Toggles the mark between "P" and blank.
				if(lvDetail.Items[row].Text.Trim().Equals(""))
				{
					lvDetail.Items[row].Text = "P";
				}
				else
				{
					lvDetail.Items[row].Text = "";
				}

				for(int i=0; i<lvDetail.Items.Count; i++)
				{
					// Copies the new mark to every row with the same key from columns 1 to 6, so a
					// whole box is marked or unmarked together.
					if(lvDetail.Items[row].SubItems[1].Text.ToString()+lvDetail.Items[row].SubItems[2].Text.ToString()+lvDetail.Items[row].SubItems[3].Text.ToString()+lvDetail.Items[row].SubItems[4].Text.ToString()+lvDetail.Items[row].SubItems[5].Text.ToString()+lvDetail.Items[row].SubItems[6].Text.ToString() ==
						lvDetail.Items[i].SubItems[1].Text.ToString()+lvDetail.Items[i].SubItems[2].Text.ToString()+lvDetail.Items[i].SubItems[3].Text.ToString()+lvDetail.Items[i].SubItems[4].Text.ToString()+lvDetail.Items[i].SubItems[5].Text.ToString()+lvDetail.Items[i].SubItems[6].Text.ToString())
					{
						lvDetail.Items[i].Text = lvDetail.Items[row].Text;
					}
				}
			}
			else
			{
				return;
			}
			
		}

		//마감
		private void cmdDoEnd_Click(object sender, System.EventArgs e)
		{
			if(CheckNew())
			{
				ClsLib.ShowMsgE("조건을 모두 입력하십시오.");
				return;
			}


			// Checks the displayed rows, so the query must have run first. Any row whose column 12
			// is "Y" needs an invoice number in column 11, or closing stops.
			if(lvDetail.Items.Count <= 0)
			{
				ClsLib.ShowMsgE("조회된 내역이 없습니다.");
				return;
			}

			for(int i=0; i<lvDetail.Items.Count; i++)
			{
				if(lvDetail.Items[i].SubItems[12].Text.Equals("Y"))		//운송장번호체크 필요
				{
					if(lvDetail.Items[i].SubItems[11].Text.Equals(""))
					{
						ClsLib.ShowMsgE("운송장번호가 없습니다.");
						return;
					}
				}
			}


			string strQuery = "";
			DataSet Data = new DataSet();
			// The filters fix every grouped column, so this returns at most one row: the highest
			// box number for the selection.
			strQuery =  $@"SELECT StoreIDFrom, StoreIDTo, DateInOut, InOutID, MAX(BoxNo) AS MaxBoxNo      FROM InOutHeader      WHERE StoreIDFrom = '{SqlText(this.txtStoreF.Text.Trim())}'          AND StoreIDTo = '{SqlText(this.txtStoreT.Text.Trim())}'          AND DateInOut = '{dtDate.Value.ToString("yyyyMMdd")}'          AND InOutID = '{SqlText(this.txtInOut.Text.Trim())}'          AND BrandID = '{SqlText(this.cboBrand.Text.Trim())}'      GROUP BY StoreIDFrom, StoreIDTo, DateInOut, InOutID";

			if(ClsDataBase.DataSelect(strQuery, ref Data).Equals(true))
			{
				for(int i=0; i<Data.Tables[0].Rows.Count; i++)
				{
					// Marks every header in the selection as closed and sets BoxNoPrn to the
					// highest box, a dash, then the box's own number. With highest box 5, box 3
					// gets "5-3".
					strQuery =  $@"UPDATE InOutHeader SET IsConfirm = 'Y',      BoxNoPrn = '{SqlText(Data.Tables[0].Rows[i]["MaxBoxNo"].ToString())}' + '-' + TRIM(STR(BoxNo)) WHERE StoreIDFrom = '{SqlText(this.txtStoreF.Text.Trim())}'      AND StoreIDTo = '{SqlText(this.txtStoreT.Text.Trim())}'      AND DateInOut = '{dtDate.Value.ToString("yyyyMMdd")}'      AND InOutID = '{SqlText(this.txtInOut.Text.Trim())}'      AND BrandID = '{SqlText(this.cboBrand.Text.Trim())}' ";
					ClsDataBase.DataExecute(strQuery);
				}
			}

			Data.Clear();
			Data.Dispose();

			// Reruns the query so the list shows the new status. Nothing further happens here when
			// the select fails.
			cmdSeek_Click(null, null);
		}

		//마감취소
		private void cmdDoCnl_Click(object sender, System.EventArgs e)
		{
			if(CheckNew())
			{
				ClsLib.ShowMsgE("조건을 모두 입력하십시오.");
				return;
			}
			string strQuery = "";

			// Clears the closed flag and BoxNoPrn for the whole selection without checking the
			// list, then refreshes it.
			strQuery =  $@"UPDATE InOutHeader SET IsConfirm = '',      BoxNoPrn = '' WHERE StoreIDFrom = '{SqlText(this.txtStoreF.Text.Trim())}'      AND StoreIDTo = '{SqlText(this.txtStoreT.Text.Trim())}'      AND DateInOut = '{dtDate.Value.ToString("yyyyMMdd")}'      AND InOutID = '{SqlText(this.txtInOut.Text.Trim())}'      AND BrandID = '{SqlText(this.cboBrand.Text.Trim())}' ";
			ClsDataBase.DataExecute(strQuery);
			cmdSeek_Click(null, null);
		}

		//유형 조회
		private void cmdInOut_Click(object sender, System.EventArgs e)
		{
			//모달창띄우기
			FrmSeekInOut Frm = new FrmSeekInOut();
			// Same code-copy pattern as the store pickers, for the type code.
			Frm.ShowDialog(this);

			if(Frm.strCode.Equals("").Equals(false))
			{
				this.txtInOut.Text = Frm.strCode;
			}
			Frm.Dispose();
		}

		//유형 Tex Change
		private void txtInOut_TextChanged(object sender, System.EventArgs e)
		{
			// Upper-cases the code before the one-character lookup. MaxLength is 1, so any other
			// length means an empty box.
			txtInOut.Text = txtInOut.Text.ToUpper();
			if(this.txtInOut.Text.Length == 1)
			{
				this.txtInOutName.Text = ClsLib.GetInOutName(this.txtInOut.Text.Trim());
				this.txtInOut.SelectAll();
			}
			else
			{
				this.txtInOutName.Text = "";
			}

			GetBrandList();
		}

		//브랜드 리스트

		private void GetBrandList()
		{
			// Clearing the list here means any change to a store or type code drops the current
			// results.
			lvDetail.Items.Clear();

			// Brands are loaded only when both store names resolved and a type code is present.
			// Otherwise the combo keeps whatever items it already had.
			if(txtStoreFN.Text.Trim().Equals("").Equals(false))
			{
				if(txtStoreTN.Text.Trim().Equals("").Equals(false))
				{
					if(txtInOut.Text.Trim().Equals("").Equals(false))
					{
						string strQuery = "";
						DataSet Data = new DataSet();

						//브랜드 리스트 세팅
						strQuery =  $@"SELECT DISTINCT BrandID FROM InOutHeader WHERE StoreIDFrom = '{SqlText(txtStoreF.Text.Trim())}'      AND StoreIDTo = '{SqlText(txtStoreT.Text.Trim())}'      AND DateInOut = '{dtDate.Value.ToString("yyyyMMdd")}'      AND InOutID = '{SqlText(this.txtInOut.Text.Trim())}' ORDER BY BrandID";
						this.cboBrand.Items.Clear();
						this.cboBrand.Items.Add("선택");
						// The no-message select is used, so a failed lookup just leaves only the
						// placeholder in the combo.
						if(ClsDataBase.DataSelectNoneMsg(strQuery, ref Data).Equals(true))
						{
							for(int i=0; i<Data.Tables[0].Rows.Count; i++)
							{
								this.cboBrand.Items.Add(Data.Tables[0].Rows[i]["BrandID"].ToString());
							}
						}
						this.cboBrand.SelectedIndex = 0;

						Data.Clear();
						Data.Dispose();
					}
				}
			}
		}

		//진행구분 KeyDown
		private void txtInOut_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode.Equals(Keys.Return))
			{
				cboBrand.Focus();
			}
		}

		//전체선택
		private void cmdAllcheck_Click(object sender, System.EventArgs e)
		{
			if(lvDetail.Items.Count <= 0)
			{
				return;
			}
			
			// Marks every row for printing, the same state a fresh query gives.
			for(int i=0; i<lvDetail.Items.Count; i++)
			{
				lvDetail.Items[i].Text = "P";
			}
		}

		//전체취소
		private void cmdAllcancle_Click(object sender, System.EventArgs e)
		{
			if(lvDetail.Items.Count <= 0)
			{
				return;
			}
			
			// Clears all marks. Printing then finds no "P" rows and produces nothing.
			for(int i=0; i<lvDetail.Items.Count; i++)
			{
				lvDetail.Items[i].Text = "";
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Disposes the designer container along with the form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls and wires their events. The order of lvDetail's headers sets the
		/// subitem indices used throughout the form. The BoxNoPrn and InOutDiv columns have width
		/// 0, so they hold data without being visible.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputProdSeek));
			this.txtStoreF = new System.Windows.Forms.TextBox();
			this.txtStoreFN = new System.Windows.Forms.TextBox();
			this.txtStoreTN = new System.Windows.Forms.TextBox();
			this.txtStoreT = new System.Windows.Forms.TextBox();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.lvDetail = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.cboBrand = new System.Windows.Forms.ComboBox();
			this.txtTQty = new System.Windows.Forms.TextBox();
			this.txtTBox = new System.Windows.Forms.TextBox();
			this.cmdDate = new System.Windows.Forms.Button();
			this.cmdBrand = new System.Windows.Forms.Button();
			this.cmdStore2 = new System.Windows.Forms.Button();
			this.cmdStore1 = new System.Windows.Forms.Button();
			this.cmdExcel = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.cmdDoCnl = new System.Windows.Forms.Button();
			this.cmdSeek = new System.Windows.Forms.Button();
			this.cmdDoEnd = new System.Windows.Forms.Button();
			this.cmdEnd = new System.Windows.Forms.Button();
			this.txtQty = new System.Windows.Forms.TextBox();
			this.cmdInOut = new System.Windows.Forms.Button();
			this.txtInOutName = new System.Windows.Forms.TextBox();
			this.txtInOut = new System.Windows.Forms.TextBox();
			this.cmdAllcheck = new System.Windows.Forms.Button();
			this.cmdAllcancle = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ibTQty = new ImageBtn();
			this.ibTBox = new ImageBtn();
			this.chkExcel = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtStoreF
			// 
			this.txtStoreF.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.txtStoreF.Location = new System.Drawing.Point(100, 9);
			this.txtStoreF.Name = "txtStoreF";
			this.txtStoreF.Size = new System.Drawing.Size(56, 25);
			this.txtStoreF.TabIndex = 5;
			this.txtStoreF.TextChanged += new System.EventHandler(this.txtStoreF_TextChanged);
			this.txtStoreF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStoreF_KeyDown);
			// 
			// txtStoreFN
			// 
			this.txtStoreFN.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.txtStoreFN.Location = new System.Drawing.Point(160, 9);
			this.txtStoreFN.Name = "txtStoreFN";
			this.txtStoreFN.ReadOnly = true;
			this.txtStoreFN.Size = new System.Drawing.Size(174, 25);
			this.txtStoreFN.TabIndex = 6;
			// 
			// txtStoreTN
			// 
			this.txtStoreTN.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.txtStoreTN.Location = new System.Drawing.Point(160, 40);
			this.txtStoreTN.Name = "txtStoreTN";
			this.txtStoreTN.ReadOnly = true;
			this.txtStoreTN.Size = new System.Drawing.Size(174, 25);
			this.txtStoreTN.TabIndex = 9;
			// 
			// txtStoreT
			// 
			this.txtStoreT.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.txtStoreT.Location = new System.Drawing.Point(100, 40);
			this.txtStoreT.Name = "txtStoreT";
			this.txtStoreT.Size = new System.Drawing.Size(56, 25);
			this.txtStoreT.TabIndex = 8;
			this.txtStoreT.TextChanged += new System.EventHandler(this.txtStoreT_TextChanged);
			this.txtStoreT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStoreT_KeyDown);
			// 
			// dtDate
			// 
			this.dtDate.CustomFormat = "yyyy-MM-dd";
			this.dtDate.Location = new System.Drawing.Point(100, 70);
			this.dtDate.Name = "dtDate";
			this.dtDate.Size = new System.Drawing.Size(225, 26);
			this.dtDate.TabIndex = 11;
			this.dtDate.ValueChanged += new System.EventHandler(this.dtDate_ValueChanged);
			this.dtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDate_KeyDown);
			// 
			// lvDetail
			// 
			this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.columnHeader4,
																					   this.columnHeader5,
																					   this.columnHeader6,
																					   this.columnHeader7,
																					   this.columnHeader1,
																					   this.columnHeader2,
																					   this.columnHeader3,
																					   this.columnHeader10,
																					   this.columnHeader8,
																					   this.columnHeader9,
																					   this.columnHeader11,
																					   this.columnHeader12,
																					   this.columnHeader13});
			this.lvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvDetail.FullRowSelect = true;
			this.lvDetail.GridLines = true;
			this.lvDetail.Location = new System.Drawing.Point(0, 171);
			this.lvDetail.MultiSelect = false;
			this.lvDetail.Name = "lvDetail";
			this.lvDetail.Size = new System.Drawing.Size(1008, 559);
			this.lvDetail.TabIndex = 18;
			this.lvDetail.UseCompatibleStateImageBehavior = false;
			this.lvDetail.View = System.Windows.Forms.View.Details;
			this.lvDetail.Click += new System.EventHandler(this.lvDetail_Click);
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "";
			this.columnHeader4.Width = 24;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "점포코드";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 86;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "받는곳";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 84;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "작업일";
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader7.Width = 96;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "유형";
			this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader1.Width = 85;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "코드";
			this.columnHeader2.Width = 50;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "박스번호";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 97;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "마감";
			this.columnHeader10.Width = 99;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "상품코드";
			this.columnHeader8.Width = 195;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "수량";
			this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Box";
			this.columnHeader11.Width = 0;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "운송장번호";
			this.columnHeader12.Width = 138;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "운송장체크";
			this.columnHeader13.Width = 0;
			// 
			// cboBrand
			// 
			this.cboBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBrand.FormattingEnabled = true;
			this.cboBrand.Location = new System.Drawing.Point(382, 102);
			this.cboBrand.Name = "cboBrand";
			this.cboBrand.Size = new System.Drawing.Size(78, 24);
			this.cboBrand.TabIndex = 34;
			// 
			// txtTQty
			// 
			this.txtTQty.Font = new System.Drawing.Font("굴림체", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.txtTQty.Location = new System.Drawing.Point(799, 98);
			this.txtTQty.Name = "txtTQty";
			this.txtTQty.ReadOnly = true;
			this.txtTQty.Size = new System.Drawing.Size(73, 32);
			this.txtTQty.TabIndex = 58;
			this.txtTQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTBox
			// 
			this.txtTBox.Font = new System.Drawing.Font("굴림체", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.txtTBox.Location = new System.Drawing.Point(799, 60);
			this.txtTBox.Name = "txtTBox";
			this.txtTBox.ReadOnly = true;
			this.txtTBox.Size = new System.Drawing.Size(73, 32);
			this.txtTBox.TabIndex = 57;
			this.txtTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmdDate
			// 
			this.cmdDate.Location = new System.Drawing.Point(12, 68);
			this.cmdDate.Name = "cmdDate";
			this.cmdDate.Size = new System.Drawing.Size(83, 28);
			this.cmdDate.TabIndex = 68;
			this.cmdDate.Text = "날  짜";
			this.cmdDate.UseVisualStyleBackColor = true;
			// 
			// cmdBrand
			// 
			this.cmdBrand.Location = new System.Drawing.Point(293, 99);
			this.cmdBrand.Name = "cmdBrand";
			this.cmdBrand.Size = new System.Drawing.Size(83, 28);
			this.cmdBrand.TabIndex = 67;
			this.cmdBrand.Text = "브랜드";
			this.cmdBrand.UseVisualStyleBackColor = true;
			// 
			// cmdStore2
			// 
			this.cmdStore2.Location = new System.Drawing.Point(12, 37);
			this.cmdStore2.Name = "cmdStore2";
			this.cmdStore2.Size = new System.Drawing.Size(83, 28);
			this.cmdStore2.TabIndex = 66;
			this.cmdStore2.Text = "받는곳";
			this.cmdStore2.UseVisualStyleBackColor = true;
			this.cmdStore2.Click += new System.EventHandler(this.cmdStore2_Click);
			// 
			// cmdStore1
			// 
			this.cmdStore1.Location = new System.Drawing.Point(12, 6);
			this.cmdStore1.Name = "cmdStore1";
			this.cmdStore1.Size = new System.Drawing.Size(83, 28);
			this.cmdStore1.TabIndex = 65;
			this.cmdStore1.Text = "점포명";
			this.cmdStore1.UseVisualStyleBackColor = true;
			this.cmdStore1.Click += new System.EventHandler(this.cmdStore1_Click);
			// 
			// cmdExcel
			// 
			this.cmdExcel.Location = new System.Drawing.Point(515, 6);
			this.cmdExcel.Name = "cmdExcel";
			this.cmdExcel.Size = new System.Drawing.Size(85, 50);
			this.cmdExcel.TabIndex = 76;
			this.cmdExcel.Text = "파일변환";
			this.cmdExcel.UseVisualStyleBackColor = true;
			this.cmdExcel.Click += new System.EventHandler(this.cmdExcel_Click);
			// 
			// cmdPrint
			// 
			this.cmdPrint.Location = new System.Drawing.Point(429, 6);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(85, 28);
			this.cmdPrint.TabIndex = 75;
			this.cmdPrint.Text = "인쇄";
			this.cmdPrint.UseVisualStyleBackColor = true;
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			// 
			// cmdDoCnl
			// 
			this.cmdDoCnl.Location = new System.Drawing.Point(692, 6);
			this.cmdDoCnl.Name = "cmdDoCnl";
			this.cmdDoCnl.Size = new System.Drawing.Size(85, 50);
			this.cmdDoCnl.TabIndex = 74;
			this.cmdDoCnl.Text = "마감취소";
			this.cmdDoCnl.UseVisualStyleBackColor = true;
			this.cmdDoCnl.Click += new System.EventHandler(this.cmdDoCnl_Click);
			// 
			// cmdSeek
			// 
			this.cmdSeek.Location = new System.Drawing.Point(338, 6);
			this.cmdSeek.Name = "cmdSeek";
			this.cmdSeek.Size = new System.Drawing.Size(85, 50);
			this.cmdSeek.TabIndex = 73;
			this.cmdSeek.Text = "조회";
			this.cmdSeek.UseVisualStyleBackColor = true;
			this.cmdSeek.Click += new System.EventHandler(this.cmdSeek_Click);
			// 
			// cmdDoEnd
			// 
			this.cmdDoEnd.Location = new System.Drawing.Point(606, 6);
			this.cmdDoEnd.Name = "cmdDoEnd";
			this.cmdDoEnd.Size = new System.Drawing.Size(85, 50);
			this.cmdDoEnd.TabIndex = 72;
			this.cmdDoEnd.Text = "마감";
			this.cmdDoEnd.UseVisualStyleBackColor = true;
			this.cmdDoEnd.Click += new System.EventHandler(this.cmdDoEnd_Click);
			// 
			// cmdEnd
			// 
			this.cmdEnd.Location = new System.Drawing.Point(787, 6);
			this.cmdEnd.Name = "cmdEnd";
			this.cmdEnd.Size = new System.Drawing.Size(85, 50);
			this.cmdEnd.TabIndex = 71;
			this.cmdEnd.Text = "닫기";
			this.cmdEnd.UseVisualStyleBackColor = true;
			this.cmdEnd.Click += new System.EventHandler(this.cmdEnd_Click);
			// 
			// txtQty
			// 
			this.txtQty.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.txtQty.Location = new System.Drawing.Point(429, 35);
			this.txtQty.MaxLength = 1;
			this.txtQty.Name = "txtQty";
			this.txtQty.Size = new System.Drawing.Size(83, 25);
			this.txtQty.TabIndex = 77;
			this.txtQty.Text = "1";
			this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmdInOut
			// 
			this.cmdInOut.Location = new System.Drawing.Point(12, 99);
			this.cmdInOut.Name = "cmdInOut";
			this.cmdInOut.Size = new System.Drawing.Size(83, 28);
			this.cmdInOut.TabIndex = 80;
			this.cmdInOut.Text = "유  형";
			this.cmdInOut.UseVisualStyleBackColor = true;
			this.cmdInOut.Click += new System.EventHandler(this.cmdInOut_Click);
			// 
			// txtInOutName
			// 
			this.txtInOutName.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.txtInOutName.Location = new System.Drawing.Point(140, 101);
			this.txtInOutName.Name = "txtInOutName";
			this.txtInOutName.ReadOnly = true;
			this.txtInOutName.Size = new System.Drawing.Size(137, 25);
			this.txtInOutName.TabIndex = 79;
			// 
			// txtInOut
			// 
			this.txtInOut.Font = new System.Drawing.Font("굴림체", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.txtInOut.Location = new System.Drawing.Point(100, 101);
			this.txtInOut.MaxLength = 1;
			this.txtInOut.Name = "txtInOut";
			this.txtInOut.Size = new System.Drawing.Size(36, 25);
			this.txtInOut.TabIndex = 78;
			this.txtInOut.TextChanged += new System.EventHandler(this.txtInOut_TextChanged);
			this.txtInOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInOut_KeyDown);
			// 
			// cmdAllcheck
			// 
			this.cmdAllcheck.Location = new System.Drawing.Point(12, 133);
			this.cmdAllcheck.Name = "cmdAllcheck";
			this.cmdAllcheck.Size = new System.Drawing.Size(92, 28);
			this.cmdAllcheck.TabIndex = 81;
			this.cmdAllcheck.Text = "전체선택";
			this.cmdAllcheck.UseVisualStyleBackColor = true;
			this.cmdAllcheck.Click += new System.EventHandler(this.cmdAllcheck_Click);
			// 
			// cmdAllcancle
			// 
			this.cmdAllcancle.Location = new System.Drawing.Point(110, 133);
			this.cmdAllcancle.Name = "cmdAllcancle";
			this.cmdAllcancle.Size = new System.Drawing.Size(92, 28);
			this.cmdAllcancle.TabIndex = 82;
			this.cmdAllcancle.Text = "전체취소";
			this.cmdAllcancle.UseVisualStyleBackColor = true;
			this.cmdAllcancle.Click += new System.EventHandler(this.cmdAllcancle_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.chkExcel);
			this.panel1.Controls.Add(this.cmdStore1);
			this.panel1.Controls.Add(this.cmdAllcancle);
			this.panel1.Controls.Add(this.txtStoreF);
			this.panel1.Controls.Add(this.cmdAllcheck);
			this.panel1.Controls.Add(this.txtStoreFN);
			this.panel1.Controls.Add(this.cmdInOut);
			this.panel1.Controls.Add(this.txtStoreT);
			this.panel1.Controls.Add(this.txtInOutName);
			this.panel1.Controls.Add(this.txtStoreTN);
			this.panel1.Controls.Add(this.txtInOut);
			this.panel1.Controls.Add(this.dtDate);
			this.panel1.Controls.Add(this.txtQty);
			this.panel1.Controls.Add(this.cboBrand);
			this.panel1.Controls.Add(this.cmdExcel);
			this.panel1.Controls.Add(this.txtTBox);
			this.panel1.Controls.Add(this.cmdPrint);
			this.panel1.Controls.Add(this.txtTQty);
			this.panel1.Controls.Add(this.cmdDoCnl);
			this.panel1.Controls.Add(this.ibTQty);
			this.panel1.Controls.Add(this.cmdSeek);
			this.panel1.Controls.Add(this.ibTBox);
			this.panel1.Controls.Add(this.cmdDoEnd);
			this.panel1.Controls.Add(this.cmdStore2);
			this.panel1.Controls.Add(this.cmdEnd);
			this.panel1.Controls.Add(this.cmdBrand);
			this.panel1.Controls.Add(this.cmdDate);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1008, 171);
			this.panel1.TabIndex = 83;
			// 
			// ibTQty
			// 
			this.ibTQty.ButtonCaption = null;
			this.ibTQty.Enabled = false;
			this.ibTQty.FontText = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
			this.ibTQty.ImageFileDown = ((System.Drawing.Image)(resources.GetObject("ibTQty.ImageFileDown")));
			this.ibTQty.ImageFileUp = ((System.Drawing.Image)(resources.GetObject("ibTQty.ImageFileUp")));
			this.ibTQty.Location = new System.Drawing.Point(681, 98);
			this.ibTQty.Name = "ibTQty";
			this.ibTQty.nTextAlignment = ImageBtn.ENAlignment.AL_CENTERMIDDLE;
			this.ibTQty.nTextLeft = 0;
			this.ibTQty.nTextTop = 0;
			this.ibTQty.Size = new System.Drawing.Size(114, 32);
			this.ibTQty.TabIndex = 59;
			// 
			// ibTBox
			// 
			this.ibTBox.ButtonCaption = null;
			this.ibTBox.Enabled = false;
			this.ibTBox.FontText = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
			this.ibTBox.ImageFileDown = ((System.Drawing.Image)(resources.GetObject("ibTBox.ImageFileDown")));
			this.ibTBox.ImageFileUp = ((System.Drawing.Image)(resources.GetObject("ibTBox.ImageFileUp")));
			this.ibTBox.Location = new System.Drawing.Point(681, 60);
			this.ibTBox.Name = "ibTBox";
			this.ibTBox.nTextAlignment = ImageBtn.ENAlignment.AL_CENTERMIDDLE;
			this.ibTBox.nTextLeft = 0;
			this.ibTBox.nTextTop = 0;
			this.ibTBox.Size = new System.Drawing.Size(114, 32);
			this.ibTBox.TabIndex = 60;
			// 
			// chkExcel
			// 
			this.chkExcel.AutoSize = true;
			this.chkExcel.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.chkExcel.Location = new System.Drawing.Point(518, 60);
			this.chkExcel.Name = "chkExcel";
			this.chkExcel.Size = new System.Drawing.Size(139, 17);
			this.chkExcel.TabIndex = 83;
			this.chkExcel.Text = "체크시 엑셀파일";
			this.chkExcel.UseVisualStyleBackColor = true;
			// 
			// FrmInputProdSeek
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 730);
			this.Controls.Add(this.lvDetail);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "FrmInputProdSeek";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "시즌 반품 마감등록 - 제품문의 : (주)샘플소프트 02-555-0100";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
