/*
 * The nine codes are printed through ClsPrint.PrintLabel while the label stub's console output is
 * captured, and the output is split at each "LABEL START". The test checks that every label
 * repeats the header fields and ends with one print line. It also checks how product lines spread
 * over labels, where each line sits, and how long codes are cut.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ProdMan.Tests
{
    /// <summary>
    /// 라벨 (J20): 양식의 줄 수를 넘는 상품은 다음 라벨로, 긴 코드는 4, 4, 2, 나머지로 나눈다
    /// </summary>
    public class ClsPrintTests : TestDb
    {
        [Fact]
        public void NineProductsPrintOnTwoLabels()
        {
            ListView lvBox = new ListView();
            // The codes run from 4 to 11 characters plus one of 13, so cutting shows at each
            // length: "ABCDEFGHI" becomes "ABCD  EFGH  I" and "1234567890123" becomes "1234  5678
            // 90  123".
            string[] arrCodes = { "ABCD", "ABCDE", "ABCDEF", "ABCDEFG", "ABCDEFGH", "ABCDEFGHI", "ABCDEFGHIJ", "ABCDEFGHIJK", "1234567890123" };
            foreach (string strCode in arrCodes)
            {
                lvBox.Items.Add(new ListViewItem(new[] { strCode, "1", " ", "3-1" }));
            }

            // Removing "\r" lets the checks below match "\n" whatever line ending the console
            // writes.
            string strLabels = Labels(() => ClsPrint.PrintLabel("강남점(1001)", "물류센터(2001)", "반품", "2026-12-11", "9", "3-1", lvBox, 1)).Replace("\r", "");
            string[] arrLabels = strLabels.Split(new[] { "LABEL START\n" }, System.StringSplitOptions.RemoveEmptyEntries);

            Assert.Equal(2, arrLabels.Length);
            foreach (string strLabel in arrLabels)
            {
                Assert.Contains("TEXT x=706 y=130 강남점(1001)/반품\n", strLabel);
                Assert.Contains("TEXT x=140 y=20 받는곳:물류센터(2001)/2026-12-11\n", strLabel);
                Assert.Contains("TEXT x=140 y=730 9\n", strLabel);
                Assert.Contains("TEXT x=140 y=850 3-1\n", strLabel);
                Assert.EndsWith("LABEL PRINT 1x1\n", strLabel);
            }
            // 상품 줄: 첫 라벨 7줄, 다음 라벨 2줄 (줄마다 x 가 55씩 줄어든다)
            Assert.Equal(7, arrLabels[0].Split('\n').Count(strLine => strLine.Contains(" y=55 ")));
            // The first line sits at x=530, and the sixth, "ABCDEFGHI", sits at 530 - 5 × 55 =
            // 255.
            Assert.Contains("TEXT x=530 y=55 ABCD\n", arrLabels[0]);
            Assert.Contains("TEXT x=255 y=55 ABCD  EFGH  I\n", arrLabels[0]);
            Assert.Equal(2, arrLabels[1].Split('\n').Count(strLine => strLine.Contains(" y=55 ")));
            // The eighth code starts the second label and is back at x=530. The ninth follows at
            // 475.
            Assert.Contains("TEXT x=530 y=55 ABCD  EFGH  IJ  K\n", arrLabels[1]);
            Assert.Contains("TEXT x=475 y=55 1234  5678  90  123\n", arrLabels[1]);
        }
    }
}
