/*
 * Records a VAT expense voucher as two header rows that share one transaction number: a credit row
 * (hdCr) and a debit row (hdDb), both saved through hdDAL. MOVMNT picks the movement. With 25, the
 * VAT goes into the credit row's VAT fields and the debit amount is grossed up; any other value
 * does the reverse, and the load step titles 30 as the return variant. The F5 account picker fills
 * each row's account fields, and Set_CrObjbect then Set_DBObjbect copy the text boxes into the
 * rows just before saving. Navigation, search and load reload both rows by number, and printing
 * rebuilds voucher lines from them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalveRix.GUI.Supplier;

namespace ZalveRix.GUI.Accounts.Vouchers
{
    public partial class frmVATExp : frmParent
    {
        /// <summary>
        /// One data-access object serves numbering, saving, posting checks, number bounds and
        /// reloading for every operation on this form.
        /// </summary>
        DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        /// <summary>
        /// Credit-side row. Its account fields come from the F5 picker and the rest from
        /// Set_CrObjbect. FClear and SetObjects replace it whole, so nothing should keep an old
        /// reference to it.
        /// </summary>
        Entity.TransactionsHD hdCr = new Entity.TransactionsHD();
        /// <summary>
        /// Debit-side row, filled the same way as hdCr: account fields from the picker, the rest
        /// from Set_DBObjbect.
        /// </summary>
        Entity.TransactionsHD hdDb = new Entity.TransactionsHD();
        /// <summary>
        /// VAT account read once at load. If none is found it becomes a blank account with number
        /// 0, so FPrint never dereferences null.
        /// </summary>
        Entity.Accounting.cAccounts VATACC;
        /// <summary>
        /// Lowest and highest transaction numbers for the current year, this movement and book 1.
        /// They bound navigation and are refreshed after each save.
        /// </summary>
        Entity.MaxMin MaxMin;
        DBL.Printing.Notice.cNoticePrinting PrintObj;
        /// <summary>
        /// Movement id for every query, save and print. The default of 25 is always overwritten by
        /// the constructor argument.
        /// </summary>
        int MOVMNT = 25;
        /// <summary>
        /// Number most recently issued by FNew or Set_CrObjbect. Navegations declares its own local
        /// of the same name and does not touch this field.
        /// </summary>
        int TrNo = 0;
        DBL.Tools.cTools tooObj = new DBL.Tools.cTools();
        
        /// <summary>
        /// MOVMNT has to be set here, before the Load event, because load uses it for the title,
        /// the number bounds and the first voucher shown.
        /// </summary>
        public frmVATExp(int MOVMNT)
        {
            InitializeComponent();
            this.MOVMNT = MOVMNT;
        }

        /// <summary>
        /// Every toolbar button is wired here, and the click is forwarded unchanged to the base
        /// form's Form_Operation.
        /// </summary>
        private void Do_Operation(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }

        /// <summary>
        /// Example with amount 100 and VAT 15: when MOVMNT is 25 the row gets amount 100, VATLIN 15
        /// and VATAMT 100; otherwise it gets amount 115 with both VAT fields at 0.
        /// </summary>
        private void Set_CrObjbect()
        {
            // A row with no ID is a new voucher. A number is requested here at save time and
            // written back to txtTransactionNo, replacing any number shown by FNew. Set_DBObjbect
            // reads that box, so both rows end up with the same number.
            if (hdCr.Transaction_ID == 0)
            {
                TrNo = hdDAL.getNewTransactionNO(new Entity.TransactionsHD() { issyear = cUserCookie.Year, Operation_ID = MOVMNT, Book_ID = 1, Company_No = cUserCookie.componyInfo.Company_No, MCNO = cUserCookie.MCNO });
                txtTransactionNo.Text = TrNo.ToString();
                hdCr.Transaction_No = TrNo;
            }
            //---------------------------------------------------
            decimal Amt = 0;
            decimal Vat = 0;

            // TryParse leaves 0 for empty or unparsable text, so a blank VAT box saves as zero
            // instead of throwing. Group separators from the "n" format that txtAmount_TextChanged
            // writes are accepted.
            decimal.TryParse(txtAmount.Text, out Amt);
            decimal.TryParse(txtVAT.Text, out Vat);
            hdCr.Transaction_Amount = Amt;
            //---------------------
            // جهة الدائن بجب إضافة الضريبة
            if (MOVMNT==25)
            {
                hdCr.VATLIN = Vat;
                hdCr.VATAMT = Amt;
            }
            // جهة المدين
            else
            {
                hdCr.Transaction_Amount = Amt+Vat;
                hdCr.VATLIN = 0;
                hdCr.VATAMT = 0;
            }

            hdCr.Transaction_Title = txtDesc.Text.Trim();
            hdCr.yorref = txtRefrance.Text.Trim();
            hdCr.VATNO = txtVATNO.Text;
            hdCr.VATNAME = txtVATNAME.Text;
            hdCr.Tr_Note = "";
            //--------------
            hdCr.Transaction_Dates = int.Parse(dt.GetDate().ToString(DBL.AppSetting.DatFT));
            //--------------
            hdCr.User_ID = cUserCookie.UserObj.ID;
            hdCr.Tim = dt.GetDate().ToString(DBL.AppSetting.TimFT);
            hdCr.Operation_ID = MOVMNT; ;
            hdCr.issyear = cUserCookie.Year;
            hdCr.Book_ID = 1;
            // Rows are saved as already posted. FEdit then checks Can_Edit, and the user must
            // unpost before editing.
            hdCr.IsPosted = true;
            hdCr.Br_ID = DBL.AppSetting.BR_ID;
            hdCr.Company_No = cUserCookie.componyInfo.Company_No;
            hdCr.MCNO = cUserCookie.MCNO;
            //-------------
        }

        /// <summary>
        /// Mirror of Set_CrObjbect for the debit row. With 100 and VAT 15 it gives amount 115 with
        /// both VAT fields at 0 when MOVMNT is 25, and otherwise amount 100, VATLIN 15 and VATAMT
        /// 100. The two rows together always carry the net amount, the VAT and the gross amount
        /// once each.
        /// </summary>
        private void Set_DBObjbect()
        {
            decimal Amt = 0;
            decimal Vat = 0;

            decimal.TryParse(txtAmount.Text, out Amt);
            decimal.TryParse(txtVAT.Text, out Vat);
            //-----------------
            hdDb.Transaction_No = int.Parse(txtTransactionNo.Text);
            //-------------------
            if (MOVMNT == 25)
            {
                hdDb.Transaction_Amount = Amt+Vat;
                hdDb.VATLIN = 0;
                hdDb.VATAMT = 0;
            }
            else
            {
                hdDb.Transaction_Amount = Amt;
                hdDb.VATLIN = Vat;
                hdDb.VATAMT = Amt;
            }
            //-------------------
            hdDb.Transaction_Title = txtDesc.Text.Trim();
            hdDb.yorref = txtRefrance.Text.Trim();
            // The supplier's VAT number and name are kept only on the credit row.
            hdDb.VATNO = "";
            hdDb.VATNAME = "";
            hdDb.Tr_Note = "";
            //--------------
            hdDb.Transaction_Dates = int.Parse(dt.GetDate().ToString(DBL.AppSetting.DatFT));
            //--------------
            hdDb.User_ID = cUserCookie.UserObj.ID;
            hdDb.Tim = dt.GetDate().ToString(DBL.AppSetting.TimFT);
            hdDb.Operation_ID = MOVMNT; ;
            hdDb.issyear = cUserCookie.Year;
            hdDb.Book_ID = 1;
            hdDb.IsPosted = true;
            hdDb.Br_ID = DBL.AppSetting.BR_ID;
            hdDb.Company_No = cUserCookie.componyInfo.Company_No;
            hdDb.MCNO = cUserCookie.MCNO;
        }

        /// <summary>
        /// Shared key handler for both account boxes. The box's Tag, "C" or "D" as set in the
        /// designer, decides which row and which pair of boxes receives the picked account. A
        /// cancelled pick, or one with no ID above zero, leaves everything unchanged.
        /// </summary>
        private void txtDebitAcNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                frmAccountSearch frm = new frmAccountSearch(true);
                frm.ShowDialog();

                if (frm.SelectedAccount != null && frm.SelectedAccount.Account_ID > 0)
                {
                    TextBox t = (TextBox)sender;
                    string Tag = t.Tag.ToString();
                    if (Tag.Trim() == "C")
                    {
                        //----------------------
                        hdCr.Cr_Account_ID = frm.SelectedAccount.Account_ID;
                        hdCr.Cr_Account_Name = frm.SelectedAccount.Account_Name;
                        hdCr.Cr_Account_NO = frm.SelectedAccount.Account_Number;
                        //--------------------------
                        txtCreditAcNo.Text = frm.SelectedAccount.Account_Number.ToString();
                        txtCreditAcName.Text = frm.SelectedAccount.Account_Name;

                    }
                    else if (Tag.Trim() == "D")
                    {
                        //-------------------
                        hdDb.Dt_Account_ID = frm.SelectedAccount.Account_ID;
                        hdDb.Dt_Account_Name = frm.SelectedAccount.Account_Name;
                        hdDb.Dt_Account_NO = frm.SelectedAccount.Account_Number;
                        //------------------
                        txtDebitAcNo.Text = frm.SelectedAccount.Account_Number.ToString();
                        txtDebitAcName.Text = frm.SelectedAccount.Account_Name;
                    }
                                       
                }
                // The picker is disposed in every F5 case, whether or not an account was chosen.
                frm.Dispose();
            }
        }

        /// <summary>
        /// Prepares the date control, sets the title from MOVMNT, shows the VAT rate, locks the
        /// inputs, loads the number bounds and then shows the highest voucher.
        /// </summary>
        private void frmVATExp_Load(object sender, EventArgs e)
        {
            dt.changeControlColor(this.BackColor);
            //--------------
            dt.CalenderType = DBL.AppSetting.CALENDER;
            dt.CurrentDate();
            //-------------------
            if (MOVMNT == 25) lblTitle.Text = "مصروفات ضريبية";
            else if (MOVMNT == 30) lblTitle.Text = "مردود مصروفات ضريبية";
            this.Text = lblTitle.Text;
            //-------------------
            lblVATPer.Text = (DBL.VAT.VATOBJ.VATPER).ToString() + "%";
            FControl(false);
            UpdateMaxMin();
            // Fill_Transaction ignores numbers of 0 or less, so a Max of 0 leaves the form blank.
            Fill_Transaction(MaxMin.Max);
            //-------------------
            // إستدعاء حساب الضريبة
            string VATACCID = DBL.SettingsAPI.getAppSettingValue("VATACC");
            // If the setting is missing, blank, not numeric or not positive, no lookup is done and
            // the fallback below applies.
            if (VATACCID != null && VATACCID.Trim() != "")
            {
                int ID = 0;
                int.TryParse(VATACCID, out ID);
                if (ID > 0)
                {
                    DAL.Accounting.Accounts accDAL = new DAL.Accounting.Accounts();
                    VATACC = accDAL.getAccount(ID, false);
                }
            }
            if (VATACC == null) VATACC = new Entity.Accounting.cAccounts() { Account_Name = "", Account_Number = 0 };
            //---------------------
            tsPostState.Visible = true;
        }

        /// <summary>
        /// Saves the credit row first and the debit row second, because the debit builder reads the
        /// transaction number that the credit builder may have just issued. Both rows keep the IDs
        /// returned by Save, so saving the same voucher again reuses its number. After saving, the
        /// form refreshes the bounds, locks the inputs and shows the posting state.
        /// </summary>
        public override void FSave()
        {
            if (FValidate())
            {
                Set_CrObjbect();
                hdCr.Transaction_ID = hdDAL.Save(hdCr);
                //---------------
                Set_DBObjbect();
                hdDb.Transaction_ID = hdDAL.Save(hdDb);
                UpdateMaxMin();
                FControl(false);
                bool valid = hdDAL.getJLPosted(hdCr.issyear, hdCr.Operation_ID, hdCr.Book_ID, hdCr.Transaction_No);
                DisplayPostingStatus(valid);
                DBL.User_Message.Show("تمت عملية الحفظ بنجاح", null, DBL.ToastV2.ToastType.Success);

            }
        }

        /// <summary>
        /// Proceeds only when CheckTransactionYear passes. FClear gives both rows an ID of 0, which
        /// makes the next save issue a number.
        /// </summary>
        public override void FNew()
        {
            if (CheckTransactionYear()) {
                FClear();
                FControl(true);
                //-------------
                TrNo = hdDAL.getNewTransactionNO(new Entity.TransactionsHD() { issyear = cUserCookie.Year, Operation_ID = MOVMNT, Book_ID = 1, Company_No = cUserCookie.componyInfo.Company_No, MCNO = cUserCookie.MCNO });
                //-------------
                dt.CurrentDate();
                // This number is only shown here. At save time Set_CrObjbect requests a number
                // again for a row without an ID and overwrites this box.
                txtTransactionNo.Text = TrNo.ToString();
            }
        }

        /// <summary>
        /// Adds up the counts returned by the checks and passes only on a total of 0. The name
        /// boxes are read-only and filled only by the picker, so checking them confirms that both
        /// accounts were picked.
        /// </summary>
        private bool FValidate()
        {
            int c = 0;
            c += tooObj.Validate_Control(txtCreditAcName);
            c += tooObj.Validate_Control(txtDebitAcName);
            c += tooObj.Validate_Control(txtAmount);
            c += CheckTransactionYear(dt);
            
            if (c == 0) return true;
            else return false;
        }

        /// <summary>
        /// Recomputes the VAT text whenever the amount changes; blank or bad input computes VAT on
        /// 0. The "n" format adds group separators, and the row builders parse those back.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            decimal Amt = 0;
            decimal.TryParse(txtAmount.Text, out Amt);
            txtVAT.Text = DBL.VAT.getVATAMT(Amt).ToString("n");
        }

        public override void FCancel()
        {
            base.FCancel();
        }

        /// <summary>
        /// Clearing txtAmount fires txtAmount_TextChanged, which writes the VAT for 0. The later
        /// line then empties txtVAT, so the order of these lines matters.
        /// </summary>
        private void FClear()
        {
            hdCr = new Entity.TransactionsHD();
            hdDb = new Entity.TransactionsHD();
            //-----------
            txtAmount.Text = "";
            txtCreditAcName.Text = "";
            txtCreditAcNo.Text = "";
            txtDebitAcName.Text = "";
            txtDebitAcNo.Text = "";
            txtDesc.Text = "";
            txtRefrance.Text = "";
            txtVAT.Text = "";
            txtVATNAME.Text = "";
            txtVATNO.Text = "";
            DisplayPostingStatus(false);
        }

        /// <summary>
        /// The transaction number and the account name boxes are not toggled here; they stay
        /// read-only whatever the status.
        /// </summary>
        private void FControl(bool Status)
        {
            dt.Enabled = Status;
            txtCreditAcNo.Enabled = Status;
            txtDebitAcNo.Enabled = Status;
            txtAmount.Enabled = Status;
            txtDesc.Enabled = Status;
            txtRefrance.Enabled = Status;
            txtVAT.Enabled = Status;
            txtVATNAME.Enabled = Status;
            txtVATNO.Enabled = Status;
        }

        private void UpdateMaxMin()
        {
            MaxMin = hdDAL.getMaxMin(cUserCookie.Year, MOVMNT, 1, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
        }

        /// <summary>
        /// Numbers outside MaxMin are ignored. For example, with Min 1 and Max 10, pressing next on
        /// voucher 10 asks for 11, and the current voucher stays on screen.
        /// </summary>
        private void Fill_Transaction(int TrNO)
        {
            if (TrNO > 0)
            {
                //----------
                if (TrNO >= MaxMin.Min && TrNO <= MaxMin.Max)
                {
                    FClear();
                    List<Entity.TransactionsHD> lst = hdDAL.getHDList(cUserCookie.Year, MOVMNT, 1, TrNO);
                    SetObjects(lst);
                }
            }
        }

        /// <summary>
        /// Each row is classed by which account ID it carries, and a later row of the same kind
        /// replaces an earlier one. If no credit row is found, hdCr stays as the empty object from
        /// FClear.
        /// </summary>
        private void SetObjects(List<Entity.TransactionsHD> lst)
        {
            foreach (Entity.TransactionsHD T in lst)
            {
                if (T.Cr_Account_ID > 0) hdCr = T;
                else if (T.Dt_Account_ID > 0) hdDb = T;
            }
            //---------------------------
            if (hdCr != null && hdCr.Cr_Account_ID > 0)
            {
                txtTransactionNo.Text = hdCr.Transaction_No.ToString();
                dt.setDateAdInt(hdCr.Transaction_Dates);
                txtCreditAcNo.Text = hdCr.Cr_Account_NO.ToString();
                txtCreditAcName.Text = hdCr.Cr_Account_Name;
                txtDesc.Text = hdCr.Transaction_Title;
                txtRefrance.Text = hdCr.yorref;
                txtVATNAME.Text = hdCr.VATNAME;
                txtVATNO.Text = hdCr.VATNO;

            }
            //-------------------------------------
            if (hdDb != null && hdDb.Dt_Account_ID > 0)
            {
                txtDebitAcNo.Text = hdDb.Dt_Account_NO.ToString();
                txtDebitAcName.Text = hdDb.Dt_Account_Name;
            }
            //-------------------------------------
            // تحديد نوع الحركة
            if (MOVMNT == 25)
            {
                // Reads from the row where the row builders put the net amount and the VAT for
                // this movement. The amount is set first because its TextChanged handler rewrites
                // txtVAT, which the next line then overwrites with the stored VAT.
                txtAmount.Text = hdCr.Transaction_Amount.ToString("n");
                txtVAT.Text = hdCr.VATLIN.ToString("n");
            }
            else
            {
                txtAmount.Text = hdDb.Transaction_Amount.ToString("n");
                txtVAT.Text = hdDb.VATLIN.ToString("n");
            }
            //-----------------
            bool valid = hdDAL.getJLPosted(hdCr.issyear, hdCr.Operation_ID, hdCr.Book_ID, hdCr.Transaction_No);
            DisplayPostingStatus(valid);
            //------------------
        }

        /// <summary>
        /// Only a loaded voucher (credit ID above 0) with the base canEdit flag set can be
        /// unlocked. If Can_Edit refuses, a warning tells the user to undo the account posting
        /// first.
        /// </summary>
        public override void FEdit()
        {
            if (hdCr.Transaction_ID > 0 && canEdit)
            {
                if (DBL.TransactionsTool.Can_Edit(cUserCookie.Year, hdCr.Operation_ID, hdCr.Book_ID, hdCr.Transaction_No))
                {
                    FControl(true);
                }
                else DBL.User_Message.Show("يجب فك ترحيل الحسابات أولاً", null, DBL.ToastV2.ToastType.Warning);
            }
        }

        /// <summary>
        /// Each button's designer Tag chooses the target: "+" next, "-" previous, "++" last and
        /// "--" first. An empty number box parses to 0, so "+" then asks for 1.
        /// </summary>
        private void Navegations(object sender, EventArgs e)
        {
            int TrNo = 0;
            int.TryParse(txtTransactionNo.Text, out TrNo);
            int oldNo = TrNo;

            Button b = (Button)sender;
            switch (b.Tag.ToString())
            {
                case "+":
                    Fill_Transaction(oldNo + 1);
                    break;
                case "-":
                    Fill_Transaction(oldNo - 1);
                    break;
                case "++":
                    Fill_Transaction(MaxMin.Max);
                    break;
                case "--":
                    Fill_Transaction(MaxMin.Min);
                    break;
            }
        }

        /// <summary>
        /// Builds balanced voucher lines. With MOVMNT 25, amount 100 and VAT 15, the lines are
        /// credit 100, VAT credit 15 and debit 115. With MOVMNT 30, hdCr holds 115 with VATLIN 0,
        /// so the lines are credit 115, VAT debit 15 and debit 100. Any other movement prints only
        /// the debit line.
        /// </summary>
        public override void FPrint()
        {
            Load_Printer_Setting();
            //---------------
            PrintObj.MOVMNT = MOVMNT;
            // int.Parse throws if the number box is empty.
            PrintObj.INVNO = int.Parse(txtTransactionNo.Text);
            PrintObj.BOOKNO = 1;
            PrintObj.DATE = dt.getDateAsInt();
            PrintObj.TTitle = lblTitle.Text;
            //------------------
            List<Entity.AccVoucher> lst = new List<Entity.AccVoucher>();
            // جهة الدائن المفروض عليها الحساب
            
            if (MOVMNT==30)
            {
                // بند الحساب المعني
                lst.Add(new Entity.AccVoucher()
                {
                    Account_Numbber = hdCr.Cr_Account_NO,
                    Account_Name = hdCr.Cr_Account_Name,
                    Credit = hdCr.Transaction_Amount+hdCr.VATLIN,
                    Transaction_Desc = hdCr.Transaction_Title,
                    REF = hdCr.yorref,
                    VATNO = "",
                    VATNAME = ""
                });
                //-------------------------------------
                lst.Add(new Entity.AccVoucher()
                {
                    Account_Numbber = VATACC.Account_Number,
                    Account_Name = VATACC.Account_Name,
                    Debit = hdDb.VATLIN,
                    Transaction_Desc = hdCr.Transaction_Title,
                    REF = hdCr.yorref,
                    VATNO = hdCr.VATNO,
                    VATNAME = hdCr.VATNAME
                });
                //-------------------------------------
            }
            else if (MOVMNT==25)
            {
                // بند الحساب المعني
                lst.Add(new Entity.AccVoucher()
                {
                    Account_Numbber = hdCr.Cr_Account_NO,
                    Account_Name = hdCr.Cr_Account_Name,
                    Credit = hdCr.Transaction_Amount,
                    Transaction_Desc = hdCr.Transaction_Title,
                    REF = hdCr.yorref,
                    VATNO = "",
                    VATNAME = ""
                });
                //-------------------------------------
                lst.Add(new Entity.AccVoucher()
                {
                    Account_Numbber = VATACC.Account_Number,
                    Account_Name = VATACC.Account_Name,
                    Credit = hdCr.VATLIN,
                    Transaction_Desc = hdCr.Transaction_Title,
                    REF = hdCr.yorref,
                    VATNO = hdCr.VATNO,
                    VATNAME = hdCr.VATNAME
                });
                //-------------------------------------
            }
            //-------------
            // جهة المدين المفروض لها الحساب
            lst.Add(new Entity.AccVoucher()
            {
                Account_Numbber = hdDb.Dt_Account_NO,
                Account_Name = hdDb.Dt_Account_Name,
                Debit = hdDb.Transaction_Amount,
                Transaction_Desc = hdDb.Transaction_Title,
                REF = hdDb.yorref,
                VATNO = "",
                VATNAME = ""
            });
            //-----------------------------------
            PrintObj.lst = lst;
            PrintObj.Print();
        }

        /// <summary>
        /// Looks up printer settings for document type 9, this movement and this PC. The cast
        /// throws InvalidCastException if the returned object is not a cNoticePrinting.
        /// </summary>
        private void Load_Printer_Setting()
        {
            DBL.Printing.cPrinterSettings ST = new DBL.Printing.cPrinterSettings();
            Entity.Printing.cPrinterSettings entST = new Entity.Printing.cPrinterSettings();
            // تحديد نوع الطباعة
            entST.PrDcTyID = 9;
            entST.MOVMNT = MOVMNT;
            //----------
            entST.PCID = cUserCookie.PCID;
            ST.SettObj = entST;
            PrintObj = (DBL.Printing.Notice.cNoticePrinting)ST.Fill_Printer_Settngs();
        }

        private void AllowOnlyMoney(object sender, KeyPressEventArgs e)
        {
            // Delegates key filtering of the amount box to the base form's OnlyMoney.
            OnlyMoney(sender, e);
        }

        /// <summary>
        /// Opens the supplier form modally. If a supplier with an ID above 0 comes back, only its
        /// name and VAT number are copied into the boxes; no account fields change.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmSupplier frmSUPADD = new frmSupplier();
            frmSUPADD.ShowDialog();

            if (frmSUPADD.supplier != null && frmSUPADD.supplier.ID > 0)
            {
                txtVATNAME.Text = frmSUPADD.supplier.SupplierName;
                txtVATNO.Text = frmSUPADD.supplier.VATNO;
            }
            frmSUPADD.Dispose();
        }

        private void btnAccFind_Click(object sender, EventArgs e)
        {
            // Same flow as btnAdd_Click but picks an existing supplier through frmFind.
            frmFind frm = new frmFind();
            frm.ShowDialog();
            if (frm.Supllier != null && frm.Supllier.ID > 0)
            {
                txtVATNAME.Text = frm.Supllier.SupplierName; 
                txtVATNO.Text = frm.Supllier.VATNO;
            }
            frm.Dispose();
        }

        public override void FSearch()
        {
            // Only a positive number is loaded, and Fill_Transaction still rejects numbers outside
            // the current bounds.
            frmVATExpSearch frm = new frmVATExpSearch(MOVMNT, 'C');
            frm.ShowDialog();
            if (frm.TrNo > 0) Fill_Transaction(frm.TrNo);
            frm.Dispose();
        }
    }
}
