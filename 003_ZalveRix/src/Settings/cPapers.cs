/*
 * Maps a one-character paper code to a PaperSize whose height and width are in hundredths of an
 * inch. Any code not listed gets the same size as 'R'.
 */
using System.Drawing.Printing;

namespace ZalveRix.Settings{
    class cPapers{

        public static PaperSize getPaperSize(char PaperType)
        {
            PaperSize PS = new PaperSize();
            switch (PaperType)
            {
                case 'I':
                    // A width of 320 gives a 3.2-inch page, and a height of 1000000 makes its
                    // length effectively unbounded.
                    PS.Height = 1000000;
                    PS.Width = 320;
                    break;
                case 'R':
                    PS.Height = 1169;
                    PS.Width = 826;
                    break;
                case 'B':
                    // Returns the shared static instance, not a new object, so a caller that
                    // changes it also changes later 'B' results.
                    PS = pz25X12;
                    break;
                case 'b':
                    PS.Height = 109;
                    PS.Width = 126;
                    break;
                case 'c':
                    PS.Height = 86;
                    PS.Width = 157;
                    break;
                case 'g':
                    PS.Height = 51;
                    PS.Width = 216;
                    break;
                default:
                    PS.Height = 1169;
                    PS.Width = 826;
                    break;
            }
            return PS;
        }

        /// <summary>
        /// A width of 98 and height of 47 hundredths of an inch is about 24.9 by 11.9 millimetres.
        /// </summary>
        private static PaperSize pz25X12 = new PaperSize("Barcode Lable 25mm * 12mm ", 98, 47);
        private static PaperSize pz75X12 = new PaperSize("Barcode Lable 38mm * 28mm ", 295, 47);
        private static PaperSize pz38X28 = new PaperSize("Barcode Lable 38mm * 28mm ", 149, 110);

    }
}
