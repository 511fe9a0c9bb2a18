/*
 * Draws the company header at the top of a printed page for one of three paper layouts, chosen by
 * a numeric paper type. Print_Supplier_Header routes to a thermal, portrait or landscape routine,
 * and each one reads the company name, address, phone and logo from cUserCookie.componyInfo and
 * the VAT settings from DBL.VAT.VATOBJ. Each routine creates its own fonts, formats and logo
 * image, draws at fixed coordinates in the page's units, then disposes them. The logo is scaled
 * into the shared LogoSize box.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace ZalveRix
{
    class cPageDesgin
    {
        /// <summary>
        /// Every logo is stretched into this 110 by 75 box whatever its own aspect ratio, and half
        /// its width (55) is used to centre it.
        /// </summary>
        Size LogoSize = new Size(110, 75);
        public void Print_Supplier_Header(int Paper_Type, PrintPageEventArgs e)
        {
            // Type 2 and any value other than 1, 3 or 4 fall through, so nothing is drawn.
            switch (Paper_Type)
            {
                case 1: //حرارية
                    Print_Thermal_Header(e);
                    break;
                case 2://ثرمال لابل طابعة الملصقات
                    break;
                case 3: //ورقة ا
                    Print_A4_Header(e);
                    break;
                case 4://افقي
                    Print_A4_Header_Landscap(e);
                    break;
            }
        }
        private void Print_Thermal_Header(PrintPageEventArgs e)
        {
            System.Drawing.StringFormat CenterFMT = new System.Drawing.StringFormat();
            CenterFMT.Alignment = System.Drawing.StringAlignment.Center;
         
            StringFormat DrawRight = new StringFormat();
            DrawRight.Alignment = StringAlignment.Far;

            var HJOBJECT = new DBL.Tools.Images();
            Image image = HJOBJECT.getImage(cUserCookie.componyInfo.imgLogo);
        
            int YLocation = 10;
            if (image != null)
            {
                try
                {
                    // Integer centring: a 300-wide paper gives 300 / 2 - 55 = 95.
                    var picturex = e.PageSettings.PaperSize.Width / 2 - LogoSize.Width / 2;
                    // A failed draw is swallowed so the company name is still printed.
                    e.Graphics.DrawImage(image, picturex, YLocation, LogoSize.Width, LogoSize.Height);
                }
                catch {
                }
            }

            // The offset advances by 90 whether or not a logo was drawn, so the name always sits
            // at the same height.
            YLocation += LogoSize.Height + 15;

            Font NameFont = new Font("Sultan bold", 12);
            // CenterFMT centres the text on x = 140, not on the measured paper width.
            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Name, NameFont, Brushes.Black, 140, YLocation, CenterFMT);
            NameFont.Dispose();
            CenterFMT.Dispose();
            DrawRight.Dispose();
            // The image is disposed only after drawing; the null check covers a missing logo.
            image?.Dispose();
            YLocation += 20;
           
            YLocation += 20;

        }
        private void Print_A4_Header(PrintPageEventArgs e)
        {
            System.Drawing.StringFormat CenterFMT = new System.Drawing.StringFormat();
            CenterFMT.Alignment = System.Drawing.StringAlignment.Center;
         
            System.Drawing.StringFormat DrawRight = new System.Drawing.StringFormat();
            DrawRight.Alignment = System.Drawing.StringAlignment.Far;
          

            Font NameFont = new Font("Sultan bold", 12);
            Font EngNameFont = new Font("Times New Roman", 14, FontStyle.Bold);
            Font TextFont = new Font("Traditional Arabic", 11);
            // With Far alignment the Arabic lines end at x = 766, while the English lines start at
            // x = 52. Rows are placed at y = 28, 55, 75 and 95.
            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Name, NameFont, Brushes.Black, 766, 28, DrawRight);
            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Eng_Name, EngNameFont, Brushes.Black, 52, 28);

            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Address, TextFont, Brushes.Black, 766, 55, DrawRight);
            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Eng_Address, TextFont, Brushes.Black, 52, 55);

            // The phone and fax row is skipped when Phone1 is empty, which leaves a gap at y = 75.
            if (cUserCookie.componyInfo.Compony_Phone1 != "")
            {
                string line1 = string.Format("تلفون  {0}   - فاكس : {1}", cUserCookie.componyInfo.Compony_Phone1, cUserCookie.componyInfo.Compony_Fax);
                string Eng_line1 = string.Format("Phone : {0} - Fax : {1}", cUserCookie.componyInfo.Compony_Phone1, cUserCookie.componyInfo.Compony_Fax);

                e.Graphics.DrawString(line1, TextFont, Brushes.Black, 766, 75, DrawRight);
                e.Graphics.DrawString(Eng_line1, TextFont, Brushes.Black, 52, 75);
            }
          
            var HJOBJECT = new DBL.Tools.Images();
            Image image = HJOBJECT.getImage(cUserCookie.componyInfo.imgLogo);
            if (image != null)
            {
                try
                {
                    // The logo is drawn at y = 20, centred between the two text columns; for an
                    // 827-wide page that is 413 - 55 = 358.
                    var picturex = e.PageSettings.PaperSize.Width / 2 - LogoSize.Width / 2;
                    e.Graphics.DrawImage(image, picturex, 20, LogoSize.Width, LogoSize.Height);
                }
                catch { }
            }

            // The tax number row is printed only when VAT is enabled.
            if (DBL.VAT.VATOBJ.ISVAT)
            {
                string VATLIN = "الرقم الضريبي : " + DBL.VAT.VATOBJ.VATNO;
                string EngVATLIN = "VAT NO : " + DBL.VAT.VATOBJ.VATNO;
                e.Graphics.DrawString(VATLIN, TextFont, Brushes.Black, 766, 95, DrawRight);
                e.Graphics.DrawString(EngVATLIN, TextFont, Brushes.Black, 52, 95);
            }
            // The fonts and formats are created on each call, so they must be disposed here after
            // every string that uses them has been drawn.
            NameFont.Dispose();
            EngNameFont.Dispose();
            TextFont.Dispose();
            CenterFMT.Dispose();
            DrawRight.Dispose();
            image?.Dispose();


        }
        private void Print_A4_Header_Landscap(PrintPageEventArgs e)
        {
            System.Drawing.StringFormat CenterFMT = new System.Drawing.StringFormat();
            CenterFMT.Alignment = System.Drawing.StringAlignment.Center;

            StringFormat DrawRight = new StringFormat();
            DrawRight.Alignment = StringAlignment.Far;
  
            Font NameFont = new Font("Sultan bold", 13);
            Font EngNameFont = new Font("Times New Roman", 14, FontStyle.Bold);
            Font TextFont = new Font("Traditional Arabic", 11);
            // This uses the same layout as the portrait routine, but the right-hand column ends at
            // x = 1015 and the name font is one point larger.
            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Name, NameFont, Brushes.Black,1015, 28, DrawRight);
            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Eng_Name, EngNameFont, Brushes.Black, 52, 28);

            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Address, TextFont, Brushes.Black, 1015,55, DrawRight);
            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Eng_Address, TextFont, Brushes.Black, 52, 55);

            // Unlike the portrait routine, the phone and fax row is drawn even when Phone1 is
            // empty.
            string line1 = string.Format("تلفون  {0}   - فاكس : {1}", cUserCookie.componyInfo.Compony_Phone1, cUserCookie.componyInfo.Compony_Fax);
            string Eng_line1 = string.Format("Phone : {0} - Fax : {1}", cUserCookie.componyInfo.Compony_Phone1, cUserCookie.componyInfo.Compony_Fax);

            e.Graphics.DrawString(line1, TextFont, Brushes.Black, 1015,75, DrawRight);
            e.Graphics.DrawString(Eng_line1, TextFont, Brushes.Black, 52, 75);

            var HJOBJECT = new DBL.Tools.Images();
            Image image = HJOBJECT.getImage(cUserCookie.componyInfo.imgLogo);
            if (image != null)
            {

                try
                {
                    // In landscape the printable width runs along the paper's height, so Height is
                    // used for centring; an 827 height gives 413 - 55 = 358.
                    var picturex = e.PageSettings.PaperSize.Height / 2 - LogoSize.Width / 2;
                    e.Graphics.DrawImage(image, picturex, 20, LogoSize.Width, LogoSize.Height);
                }
                catch {
                }
            }

            // This tax number row sits at y = 95, below the phone row.
            if (DBL.VAT.VATOBJ.ISVAT)
            {
                string VATLIN = "الرقم الضريبي : " + DBL.VAT.VATOBJ.VATNO;
                string EngVATLIN = "VAT NO : " + DBL.VAT.VATOBJ.VATNO;
                e.Graphics.DrawString(VATLIN, TextFont, Brushes.Black, 1015, 95, DrawRight);
                e.Graphics.DrawString(EngVATLIN, TextFont, Brushes.Black, 52, 95);
            }
            NameFont.Dispose();
            EngNameFont.Dispose();
            TextFont.Dispose();
            CenterFMT.Dispose();
            DrawRight.Dispose();
            // This is the same disposal step as in the other routines; the null check covers a
            // logo that could not be loaded.
            image?.Dispose();
        }

    }
}
