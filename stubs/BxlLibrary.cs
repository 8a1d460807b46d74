// Stand-in for the BIXOLON label printer library (BxlLibrary) that drives the SLP-T400.
// The printer is a device that is not here: each label is written to standard output instead,
// a line when a label starts, a line per PrintDeviceFont with its x, y and text, and a line on Prints.
using System;

namespace ProdMan
{
    public static class BxlLibrary
    {
        public static void ConnectPrinter(string strPrinterName) { }

        public static void StartLabel()
        {
            Console.WriteLine("LABEL START");
        }

        public static void SetConfigOfPrinter(int iSpeed, int iDensity, int iOrientation, bool bAutoCut, int iCuttingPeriod, bool bBackFeeding) { }

        public static void SetPaper(int iXStart, int iYStart, int iXEnd, int iYEnd, int iMediaType, int iOffset, int iGap) { }

        public static void ClearBuffer() { }

        public static void PrintDeviceFont(int iX, int iY, int iFont, int iMultiH, int iMultiV, int iRotate, bool bBold, string strText)
        {
            Console.WriteLine("TEXT x={0} y={1} {2}", iX, iY, strText);
        }

        public static void Prints(int iLabelSet, int iCopies)
        {
            Console.WriteLine("LABEL PRINT {0}x{1}", iLabelSet, iCopies);
        }

        public static void EndLabel() { }

        public static void DisconnectPrinter() { }
    }
}
