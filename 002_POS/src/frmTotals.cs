/*
 * Runs the checkout step of a sale. The caller sets Total, VATLIN and InvDTs first; on load the
 * form shows the totals and gets a minimum sale value from the lines through one InvoiceTools
 * instance. Every edit to the discount, cash or card box runs txtChange, which caps the discount,
 * has that instance recalculate, and writes the totals, change due and payment split back into the
 * public properties. F10 or Save closes with status true only when FValidate passes, while Escape
 * or Exit closes with status false, so the caller reads status and the properties after the dialog
 * closes.
 */
using System;
using System.Windows.Forms;
using DBL;

namespace POS
{
    public partial class frmTotals : ParentForm
    {
        #region Varaibles
        /// <summary>
        /// Rounded total at load, with VAT added when prices include VAT, e.g. Total 100 and VATLIN
        /// 15 give 115. It is the base for the discount cap in txtChange and for Cal_Discount.
        /// </summary>
        public decimal OrignalTotal { get; set; }
        public decimal Net { get; set; }
        public decimal Total { get; set; }
        public decimal VATLIN { get; set; }
        public decimal Discount { get; set; }
        public decimal CASH { get; set; }
        public decimal CARD { get; set; }
        public decimal PAID { get; set; }
        public decimal Riminig { get; set; }
        /// <summary>
        /// Total as passed in, before any discount; txtChange hands it to getDiscAmount as the
        /// base, and it is not changed later.
        /// </summary>
        public decimal InvOrgTotal { get; set; }
        public decimal VATABLEAMT { get; set; }
        /// <summary>
        /// Must be set before the form loads, because getMinTotalSales loops over it and a null
        /// list throws there.
        /// </summary>
        public System.Collections.Generic.List<Entity.TransactionDT> InvDTs { get; set; }
        /// <summary>
        /// Read by the caller after Close: true only when FSave passed FValidate.
        /// </summary>
        public bool status = false;
        /// <summary>
        /// Lowest total the lines may reach, from getMinItemsPrice; OrignalTotal minus this is the
        /// largest discount allowed.
        /// </summary>
        private Decimal MinTotalSale = 0;
        string strCheckTotal = "";
        string strCheckCard = "";
        InvoiceTools dbl = new InvoiceTools();
        /// <summary>
        /// Parsed copies of the text boxes, refreshed by getVALUES; FValidate builds NetAmount and
        /// PaidAmount from these fields, so those match the boxes as of the last txtChange.
        /// </summary>
        decimal _Disc = 0, _Card = 0, _Net = 0, _CASH = 0;
        #endregion

        public frmTotals()
        {
            InitializeComponent();
            if (cSingleTone.Lang == 'E')
                Change_Language();
        }
        private void Change_Language()
        {
            this.RightToLeft = RightToLeft.No;
            // table Info
            lblDiscount.Text = "Discount";
            lblTotal.Text = "Total";
            lblVAT.Text = "VAT";
            lblBeforeDiscount.Text = "Org Total";
            lblCard.Text = "CARD";
            lblCash.Text = "CASH";
            lblRemining.Text = "Remining";
            lblRequired.Text = "Required";
            btnExit.Text = "Exit";
        }
        private void frmTotals_Load(object sender, EventArgs e)
        {
            // Runs first so dbl holds the lines and quantity before any TextChanged event reaches
            // dbl.Recalcolate.
            getMinTotalSales();
            InvOrgTotal = Total;
            txtTotal.Text = Math.Round(Total, 2, MidpointRounding.AwayFromZero).ToString();
            OrignalTotal = Math.Round(Total, 2, MidpointRounding.AwayFromZero); // main total of invoice after discount
            txtVAT.Text = Math.Round(VATLIN, 2, MidpointRounding.AwayFromZero).ToString();
            if (AppSetting.SalesPriceIncVAT)
                OrignalTotal = Math.Round((Total + VATLIN), 2, MidpointRounding.AwayFromZero);
            lblNet.Text = Math.Round((Total + VATLIN), 2, MidpointRounding.AwayFromZero).ToString();

            if (AppSetting.DISCTYPE == '%')
                lblDISCTYPE.Visible = true;

        }

        /// <summary>
        /// Enter moves focus to the next control, and the Down arrow puts the full amount due into
        /// the box that has focus.
        /// </summary>
        private void txtKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{TAB}");
            else if (e.KeyCode == Keys.Down)
                Fill_Full_Payment((TextBox)sender);
        }
        private void Fill_Full_Payment(TextBox txt)
        {
            // Both payment boxes are cleared first so the whole amount goes into one; each clear
            // raises txtChange.
            txtCard.Text = "";
            txtCASH.Text = "";
            txt.Text = txtNet.Text.Trim();
            txt.Focus();
        }
        private void txtActive(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            currentTextBox.SelectAll();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            FSave();
        }
        /// <summary>
        /// Quantities are summed and handed to dbl together with the lines; dbl keeps this state
        /// for later Recalcolate calls.
        /// </summary>
        private void getMinTotalSales()
        {
            decimal Qty = 0;
            foreach (Entity.TransactionDT x in InvDTs)
                Qty += x.Item_qty;
            dbl.invdt = InvDTs;
            dbl.InvItmQty = Qty;

            MinTotalSale = dbl.getMinItemsPrice(InvDTs);
        }
        private void FSave()
        {
            if (FValidate())
            {
                status = true;
                Close();
            }
        }
        private void FClose()
        {
            status = false;
            Close();
        }
        private void frmTotals_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F10:
                    FSave();
                    break;
                case Keys.Escape:
                    FClose();
                    break;
                default:
                    // DoNothing
                    break;
            }

        }
        /// <summary>
        /// TryParse leaves 0 for empty or unparseable text, so a blank box counts as zero.
        /// </summary>
        private void getVALUES()
        {
            _Disc = 0;
            _Card = 0;
            _Net = 0;
            _CASH = 0;
            decimal.TryParse(txtDiscount.Text, out _Disc);
            decimal.TryParse(txtCASH.Text, out _CASH);
            decimal.TryParse(txtCard.Text, out _Card);
            decimal.TryParse(txtNet.Text, out _Net);
        }

        private void txtChange(object sender, EventArgs e)
        {
            getVALUES();

            // Example: OrignalTotal 115 and MinTotalSale 90 allow at most 25. The typed value is
            // first turned into an amount by getDiscAmount against InvOrgTotal, and anything over
            // 25 resets the box, which raises TextChanged again with 00.00.
            Decimal MaxDiscAmt = OrignalTotal - MinTotalSale;
            _Disc = InvoiceTools.getDiscAmount(AppSetting.DISCTYPE, InvOrgTotal, _Disc);
            if (_Disc > Math.Round(MaxDiscAmt, 2))
            {
                txtDiscount.Text = "00.00";
                _Disc = 0;
                txtDiscount.SelectAll();
            }
            else
            {
                dbl.Recalcolate(_Disc);
                txtTotal.Text = Math.Round(dbl.Total, 2, MidpointRounding.AwayFromZero).ToString();
                Total = dbl.Total;
                VATLIN = dbl.VATLIN;
                txtVAT.Text = Math.Round(dbl.VATLIN, 2, MidpointRounding.AwayFromZero).ToString();
                txtNet.Text = Math.Round((dbl.Total + dbl.VATLIN), 2, MidpointRounding.AwayFromZero).ToString();
            }
            VATABLEAMT = dbl.VATABLEAMT;
            // Read again because txtNet was just rewritten from dbl.
            getVALUES();
            // Positive means change due, e.g. cash 50 plus card 70 against net 115 gives 5.
            Riminig = _CASH + _Card - (dbl.Total + dbl.VATLIN);
            txtRemining.Text = Math.Round(Riminig, 2, MidpointRounding.AwayFromZero).ToString();
            PAID = _CASH + _Card;
            CARD = _Card;
            // Cash is the net less card, not the typed cash: 115 - 70 = 45.
            CASH = Total + VATLIN - _Card;
            Discount = _Disc;
            Net = Total + VATLIN;
        }
        private void txtNet_KeyDown(object sender, KeyEventArgs e)
        {
            // The Up arrow works the other way, turning a typed net amount into a discount.
            if (e.KeyCode == Keys.Up)
                Cal_Discount();
            else if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }
        public void Recalcolate()
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            FClose();
        }

        /// <summary>
        /// Takes VAT out of the typed net, e.g. net 110 at VATPER 15 gives 110 / 1.15 = 95.6522.
        /// The discount is then the base minus that, rounded to four places, and writing it to
        /// txtDiscount runs txtChange.
        /// </summary>
        private void Cal_Discount()
        {
            Decimal TEMNet = 0;
            Decimal TempTotal = 0;
            decimal.TryParse(txtNet.Text, out TEMNet);
            if (DBL.VAT.VATOBJ.ISVAT)
                TempTotal = TEMNet / ((DBL.VAT.VATOBJ.VATPER / 100) + 1);
            else
                TempTotal = TEMNet;
            Decimal TempDisc = 0;
            if (AppSetting.SalesPriceIncVAT)
                TempDisc = InvOrgTotal - TempTotal;
            else
                TempDisc = OrignalTotal - TempTotal;
            if (AppSetting.DISCTYPE == '%' && InvOrgTotal != 0)
                TempDisc = TempDisc * 100 / InvOrgTotal;
            txtDiscount.Text = Math.Round(TempDisc, 4, MidpointRounding.AwayFromZero).ToString();
        }

        /// <summary>
        /// Every check runs and writes lblMessage, so the last failing check's message is the one
        /// shown; any failure returns false.
        /// </summary>
        private bool FValidate()
        {
            int Validation = 0;
            decimal _Card, _Cash, _Disc;
            _Card = _Cash = _Disc = 0;
            decimal.TryParse(txtCard.Text, out _Card);
            decimal.TryParse(txtCASH.Text, out _Cash);
            decimal.TryParse(txtDiscount.Text, out _Disc);
            // Rounded to AppSetting.TotalRounding places before the card and change checks.
            decimal NetAmount = Math.Round(_Net, AppSetting.TotalRounding);
            decimal PaidAmount = _CASH + this._Card; 

            // CARD and CASH hold the values set by the last txtChange.
            if (CARD == 0 && CASH == 0)
            {
                Validation += 1;
                if (cSingleTone.Lang != 'E')
                    lblMessage.Text= "الرجاء التحقق من المبلغ المدفوع";
                else
                    lblMessage.Text= "Please check Payment Amount ";
            }
            if (Math.Round(Riminig, 2, MidpointRounding.AwayFromZero) < 0)
            {
                Validation += 1;
                if (cSingleTone.Lang != 'E')
                    lblMessage.Text = "الرجاء التحقق من المبلغ المدفوع";
                else
                    lblMessage.Text = "Please check Payment Amount ";
            }
            if (Math.Round(_Disc, 2, MidpointRounding.AwayFromZero) < 0)
            {
                Validation += 1;
                if (cSingleTone.Lang != 'E')
                    lblMessage.Text= "الخصم لا يمكن ان يكون قيمة سالبة";
                else
                    lblMessage.Text= "Discount value can not be Negative value ";
            }
            if (AppSetting.CardFixAt)
            {
                // With CardFixAt, card may go above the net by at most 0.9.
                if ((_Card - NetAmount) > 0.9M)
                {
                    Validation += 1;
                    if (cSingleTone.Lang != 'E')
                        lblMessage.Text = "لا يمكن الدفع بالبطاقة بأعلى من قيمة الفاتورة";
                    else
                        lblMessage.Text = "Card Amount should be less or equal to the invoice total";
                }
            }
            // Example: MaxRmd 50, paid 200 and net 115 leave 85, which fails.
            if(PaidAmount-NetAmount > AppSetting.MaxRmd)
            {
                Validation += 1;
                if (cSingleTone.Lang != 'E')
                    lblMessage.Text = $"لا يمكن ان يكون المتبقي اعلى من {AppSetting.MaxRmd}";
                else
                    lblMessage.Text = $"The remaining should be less than {AppSetting.MaxRmd}";

            }
            // ============ End POS Validation ====================
            if (Validation > 0) return false;
            else return true;

        }
    }
}
