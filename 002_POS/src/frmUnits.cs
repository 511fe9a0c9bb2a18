/*
 * Shows all sales units of one item in a grid and hands back the row the user picks. The caller
 * sets Item_ID before the form loads. Load fetches that item's barcode list, binds it to the grid
 * and sets the column headers from the language strings. Enter or double-click copies the chosen
 * entry into Barcode and closes the form. Barcode is written only by a selection, so closing with
 * Exit leaves it as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Entity;
using DAL;

namespace POS
{
    public partial class frmUnits : ParentForm
    {
        /// <summary>
        /// Kept so that a grid row index maps straight back to its entry, because the grid is bound
        /// to this same list.
        /// </summary>
        List<Entity.Barcode> barcodeList = null;
        public int Item_ID { get; set; }
        public Entity.Barcode Barcode { get; set; }
        string strUnit = "";
        string strQtyCnt = "";
        string strPrice = "";
        string strBarcode = "";

        public frmUnits()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmUnits_Load(object sender, EventArgs e)
        {
            PreLanguage();
            DAL.Barcode barcode = new DAL.Barcode();
            Entity.Barcode brc = new Entity.Barcode();
            brc.ID = Item_ID;
            // Item_ID is sent in the ID field of the query entity; if it is not set before Load,
            // it is 0.
            barcodeList = barcode.getItemBarcode(brc);
            dgResult.DataSource = barcodeList;

            dgResult.Columns["untno"].Visible = false;
            dgResult.Columns["untename"].Visible = false;

            dgResult.Columns["untaname"].HeaderText = strUnit;
            dgResult.Columns["untaname"].Width = 55;

            dgResult.Columns["untrate"].HeaderText = strQtyCnt;
            dgResult.Columns["untrate"].Width = 55;

            dgResult.Columns["untspric"].HeaderText = strPrice;
            dgResult.Columns["untspric"].Width = 65;

            dgResult.Columns["barcode"].HeaderText = strBarcode;
            dgResult.Columns["barcode"].Width = 100;
        }

        void Select_Barcode()
        {
            try
            {
                // With no current cell, the exception is swallowed and the form stays open.
                Barcode = barcodeList[dgResult.CurrentCell.RowIndex];
                this.Close();
            }
            catch { }
        }

        private void dgResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Select_Barcode();
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            Select_Barcode();
        }

        void PreLanguage()
        {
            if (cSingleTone.Lang == 'E')
            {
                this.RightToLeft = RightToLeft.No;
                this.Text = "Other Unit";
                btnExit.Text = "Exit";
                dgResult.RightToLeft = RightToLeft.No;

                strUnit = "Unit";
                strQtyCnt = "QtyCnt";
                strPrice = "Price";
                strBarcode = "Barcode";
            }
            else if (cSingleTone.Lang == 'A')
            {
                strUnit = "الوحدة";
                strQtyCnt = "الشد";
                strPrice = "السعر";
                strBarcode = "باركود";
            }
        }

    }

}
