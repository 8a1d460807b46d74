/*
 * Prints the rows of a ListView onto labels through BxlLibrary, taking every coordinate, font,
 * scale and rotation from FormatSetting. PrintLabel walks the rows in groups of
 * FormatSetting.iPrintCount, and each group becomes one label. Each label repeats the same header,
 * destination, total and box strings, followed by one printed row per list item built from that
 * item's first three subitems. Every label goes through a full cycle of connect, set up, clear,
 * draw, print, end and disconnect against the printer named in the code, then a two-second pause
 * before the next group.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;
using System.Xml.Serialization;


namespace ProdMan
{
    class ClsPrint
    {
        /// <summary>
        /// strStoreF with strInOutID form the header, strStoreT with DoDate form the destination
        /// line, and TotalQty and strBoxNo are printed unchanged. Every item in lvData needs at
        /// least three subitems, because SubItems[0], [1] and [2] are read for each row. An empty
        /// list skips the loop entirely, so the printer is never contacted.
        /// </summary>
        public static void PrintLabel(string strStoreF, string strStoreT, string strInOutID, string DoDate, string TotalQty, string strBoxNo, ListView lvData, int iCount)
        {
            // Declared outside the loops so that its final value survives the inner loop and
            // decides how far i advances.
            int iIdx = 0;
            // i always holds the index of the first row of the next label; the header leaves it as
            // it is, and the body moves it forward. With iPrintCount 5 and 12 rows, the first pass
            // draws rows 0 to 4 and ends with iIdx 5, so i becomes 5. The second pass draws rows 5
            // to 9 and sets i to 10. The third draws rows 10 and 11, breaks at iIdx 12 and sets i
            // to 12, and the loop stops after three labels.
            for (int i = 0; i < lvData.Items.Count; i = i++)
            {
                //프린터 연결
                BxlLibrary.ConnectPrinter("BIXOLON SLP-T400");
                //레이블 라벨 생성(시작, 끝지점)
                BxlLibrary.StartLabel();
                //프린터 설정(내용, 농도, 속도
                BxlLibrary.SetConfigOfPrinter(3, 20, 0, false, 0, false);
                //레이블 용지 설정(너비, 높이, 용지 끝폭, 용지끝 높이, 자르기, 방향, 용지 갭)
                BxlLibrary.SetPaper(FormatSetting.iPaperXStart, FormatSetting.iPaperYStart, FormatSetting.iPaperXEnd, FormatSetting.iPaperYEnd, 0, 0, FormatSetting.iPaperGap);
                // Comes after the paper setup and before the first PrintDeviceFont of the label,
                // so all drawing for this label follows the clear.
                BxlLibrary.ClearBuffer();
                //문구
                BxlLibrary.PrintDeviceFont(FormatSetting.iHeaderX, FormatSetting.iHeaderY, FormatSetting.iHeaderFont, FormatSetting.iHeaderMulti, FormatSetting.iHeaderMulti, FormatSetting.iHeaderRotate, false, strStoreF + "/" + strInOutID);
                // The header uses iHeaderFont and passes iHeaderMulti as both multipliers. The
                // destination, total and box lines share the iBottom font, multiplier and
                // rotation, and each line takes its position from its own X and Y pair.
                BxlLibrary.PrintDeviceFont(FormatSetting.iDateX, FormatSetting.iDateY, FormatSetting.iBottomFont, FormatSetting.iBottomMulti, FormatSetting.iBottomMulti, FormatSetting.iBottomRotate, false, "받는곳:" + strStoreT + "/" + DoDate);

                // TotalQty and strBoxNo are passed in once, so every label of one call carries the
                // same total and box number, however many rows it holds.
                BxlLibrary.PrintDeviceFont(FormatSetting.iTotalX, FormatSetting.iTotalY, FormatSetting.iBottomFont, FormatSetting.iBottomMulti, FormatSetting.iBottomMulti, FormatSetting.iBottomRotate, false, TotalQty);
                BxlLibrary.PrintDeviceFont(FormatSetting.iBoxX, FormatSetting.iBoxY, FormatSetting.iBottomFont, FormatSetting.iBottomMulti, FormatSetting.iBottomMulti, FormatSetting.iBottomRotate, false, strBoxNo);
                //라인 카운트
                iIdx = i;
                // Draws up to iPrintCount rows starting at i. The X position subtracts iListHeight
                // once per slot, where iIdx - (iIdx / iPrintCount) * iPrintCount is iIdx modulo
                // iPrintCount; because i is always a multiple of iPrintCount, that value is the
                // row's slot on this label. With iPrintCount 5 and iIdx 7, the slot is 7 - 1 * 5 =
                // 2, so the row is drawn at iListXStart - 2 * iListHeight, while its three fields
                // keep the fixed Y values iList1Y, iList2Y and iList3Y.
                for (; iIdx < i + FormatSetting.iPrintCount; iIdx++)
                {
                    // Ends the group at the end of the list and leaves iIdx equal to the item
                    // count for the advance step below. The first subitem is then printed split
                    // into groups of 4, 4, 2 and the rest, with two spaces between groups. Lengths
                    // 4 through 13 each have their own branch, and longer texts fall to the last
                    // one; for example, the 13-character text 1234567890123 prints as "1234  5678
                    // 90  123". Texts shorter than four characters also reach the last branch,
                    // where Substring(0, 4) throws ArgumentOutOfRangeException, and nothing in
                    // this method catches it.
                    if (iIdx >= lvData.Items.Count)
                        break;

                    //생산ID
                    if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 4)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4));
                    else if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 5)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 1));
                    else if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 6)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 2));
                    else if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 7)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 3));
                    else if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 8)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 4));
                    else if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 9)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(8, 1));
                    else if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 10)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(8, 2));
                    else if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 11)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(8, 2) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(10, 1));
                    else if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 12)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(8, 2) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(10, 2));
                    else if (lvData.Items[iIdx].SubItems[0].Text.ToString().Length == 13)
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(8, 2) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(10, 3));
                    else
                        BxlLibrary.PrintDeviceFont(
                                                    FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                    FormatSetting.iList1Y, FormatSetting.iList1Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(0, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(4, 4) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(8, 2) + "  " +
                                                    lvData.Items[iIdx].SubItems[0].Text.ToString().Substring(10, lvData.Items[iIdx].SubItems[0].Text.ToString().Length - 10));

                    // The second subitem is drawn unchanged in the same row slot, at iList2Y with
                    // iList2Font.
                    BxlLibrary.PrintDeviceFont(
                                                FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                FormatSetting.iList2Y, FormatSetting.iList2Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                lvData.Items[iIdx].SubItems[1].Text.ToString());
                    // The third subitem is drawn unchanged in the same slot, at iList3Y with
                    // iList3Font.
                    BxlLibrary.PrintDeviceFont(
                                                FormatSetting.iListXStart - FormatSetting.iListHeight * (iIdx - (iIdx / FormatSetting.iPrintCount) * FormatSetting.iPrintCount),
                                                FormatSetting.iList3Y, FormatSetting.iList3Font, FormatSetting.iListMulti, FormatSetting.iListMulti, FormatSetting.iListRotate, false,
                                                lvData.Items[iIdx].SubItems[2].Text.ToString());
                }
                //라벨 출력횟수설정
                if (iIdx >= i + FormatSetting.iPrintCount)
                    i += FormatSetting.iPrintCount;
                else
                    i = iIdx;

                // By this point i has already moved to the first row of the next group, or to the
                // item count after the last group. Prints is called once per group, so the method
                // issues one label per group of rows.
                BxlLibrary.Prints(1, 1);
                //라벨 출력 마무리
                BxlLibrary.EndLabel();
                //연결 해제
                BxlLibrary.DisconnectPrinter();
                // Blocks the calling thread for two seconds after every label, so printing n
                // labels takes at least 2n seconds. When called from a form's event handler, the
                // window does not respond during that time.
                Thread.Sleep(2000);
            }
        }
    }
}
