/*
 * Watches an invoice line grid and records which saved lines were edited or had their item
 * replaced, collecting their transaction IDs in Stack4Delete. The constructor creates the
 * recalculation timer and then attaches the grid handlers. A cell that turns dirty is committed at
 * once. When an edit ends, the handler reads the row's Tra_ID, dispatches on the column name,
 * registers the ID and restarts the timer, so Calc_Total runs once after a burst of edits. Both
 * handlers share _suspendEvents to ignore grid events raised by their own cell writes.
 */
using ZalveRix.CustomControl.DBL;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.Controllers
{
    // Controller for managing data grid view interactions in an invoice.
    // Tracks replaced and edited invoice lines for deletion and schedules total recalculation.


    internal class InvoiceGridController
    {
        public List<int> Stack4Delete { get; } = new List<int>();

        private readonly DataGridView _grid;
        /// <summary>
        /// True while CellEndEdit is changing cells, so both handlers return at once for the events
        /// those writes raise.
        /// </summary>
        private bool _suspendEvents;
        /// <summary>
        /// Nullable only until InitTimer runs in the constructor; ScheduleRecalc dereferences it
        /// without a check.
        /// </summary>
        private System.Windows.Forms.Timer? _calcTimer;
        private int _MOVMNT;

        public InvoiceGridController(DataGridView grid, int MOVMNT)
        {
            _grid = grid;
            _MOVMNT = MOVMNT;
            // The timer must exist before the handlers are attached, because CellEndEdit ends in
            // ScheduleRecalc.
            InitTimer();
            HookEvents();
        }

        private void HookEvents()
        {
            _grid.CellEndEdit += Grid_CellEndEdit;
            _grid.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
        }

        private void Grid_CurrentCellDirtyStateChanged(object? sender, EventArgs e)
        {
            if (_suspendEvents) return;

            // Committing as soon as the cell turns dirty pushes the value into the cell without
            // waiting for the user to leave it.
            if (_grid.IsCurrentCellDirty)
                _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void Grid_CellEndEdit(object? sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row, which holds no invoice line.
            if (_suspendEvents || e.RowIndex < 0)
                return;

            // Read before the switch because HandleItemChange sets Tra_ID to 0, and RegisterEdit
            // still needs the original ID.
            int trID = GetTransactionID(e.RowIndex);

            try
            {
                // The finally block clears the flag even when a column handler throws, so later
                // edits are not ignored.
                _suspendEvents = true;

                switch (_grid.Columns[e.ColumnIndex].Name)
                {
                    case "Item_Code":
                        HandleItemChange(e.RowIndex, trID);
                        break;

                    case "Qty":
                        ChangeItemQty(e.RowIndex);
                        break;

                    case "Price":
                        ChangeSalesPrice(e.RowIndex);
                        break;
                }

                RegisterEdit(e.RowIndex, trID);
            }
            finally
            {
                _suspendEvents = false;
            }

            // Called after the flag is cleared, so every completed edit restarts the debounce.
            ScheduleRecalc();
        }

        private int GetTransactionID(int rowIndex)
        {
            int trID = 0;
            // A missing, null or non-numeric Tra_ID gives 0, which marks the row as not yet saved;
            // "17" gives 17.
            int.TryParse(_grid["Tra_ID", rowIndex].Value?.ToString(), out trID);
            return trID;
        }

        private void RegisterEdit(int rowIndex, int trID)
        {
            // Only positive IDs are kept, each only once.
            if (trID > 0 && !Stack4Delete.Contains(trID))
                Stack4Delete.Add(trID);
        }

        private void InitTimer()
        {
            // Each edit stops and restarts the 120 ms count, so edits 50 ms apart trigger one
            // Calc_Total 120 ms after the last; Tick stops the timer so it fires only once.
            _calcTimer = new System.Windows.Forms.Timer { Interval = 120 };
            _calcTimer.Tick += (s, e) =>
            {
                _calcTimer.Stop();
                Calc_Total();
            };
        }

        private void ScheduleRecalc()
        {
            _calcTimer!.Stop();
            _calcTimer.Start();
        }

        private void ChangeItemQty(int rowIndex)
        {
        }


        private void ChangeSalesPrice(int rowIndex)
        {
            Stopwatch sw = Stopwatch.StartNew();
            Stopwatch? sw2 = Stopwatch.StartNew();


            // Runs only for sales invoices when the user may not sell under cost; a null or
            // non-numeric cell throws inside the try and ends the method.
            if (DBL.InvoiceTools.ISSALESINVOICE(_MOVMNT))
            {
                if (!cUserCookie.UserObj!.CanSaleUnderCost)
                {
                    try
                    {

                        decimal salesPrice = decimal.Parse(_grid["Price", rowIndex].Value!.ToString()!);
                        decimal minSalesPrice = decimal.Parse(_grid["MinSalesPrice", rowIndex].Value!.ToString()!);
                        decimal itmCost = 0;
                        if (DBL.AppSetting.ckbpric)
                            itmCost = decimal.Parse(_grid["itmCost", rowIndex].Value!.ToString()!);
                        decimal vat = decimal.Parse(_grid["VAT", rowIndex].Value!.ToString()!);
                    }
                    catch
                    {

                    }

                }
            }
        }


        private void HandleItemChange(int rowIndex, int trID)
        {
            // On a saved line whose item is replaced, the old ID is queued and Tra_ID is zeroed so
            // the row counts as new; RegisterEdit then finds the ID already present and skips it.
            if (trID > 0)
            {
                Stack4Delete.Add(trID);
                _grid["Tra_ID", rowIndex].Value = 0;
            }

            string? itmCode = _grid["Item_Code", rowIndex].Value?.ToString();
        }

       
        private void Calc_Total()
        {

        }
    }
}
