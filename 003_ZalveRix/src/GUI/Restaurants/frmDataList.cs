using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalveRix.GUI.Restaurants
{
    /// <summary>The records of one table in a grid; the chosen or a new record is edited beside it, then saved or deleted.</summary>
    public class frmDataList<T> : frmParent where T : class, new()
    {
        readonly DataGridView dgList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly PropertyGrid pgRecord = new PropertyGrid { Dock = DockStyle.Right, Width = 260, ToolbarVisible = false, HelpVisible = false };
        readonly Func<List<T>> list;

        public frmDataList(string title, Func<List<T>> list, Action<T> save, Action<T> delete)
        {
            this.list = list;
            Text = title;
            Size = new System.Drawing.Size(800, 420);
            Button btnNew = new Button { Text = "جديد", AutoSize = true }, btnSave = new Button { Text = "حفظ", AutoSize = true }, btnDelete = new Button { Text = "حذف", AutoSize = true, Enabled = delete != null };
            btnNew.Click += (s, e) => pgRecord.SelectedObject = new T();
            btnSave.Click += (s, e) =>
            {
                if (pgRecord.SelectedObject is T r) { save(r); Fill(); }
            };
            btnDelete.Click += (s, e) =>
            {
                if (dgList.CurrentRow?.DataBoundItem is T r) { delete(r); Fill(); }
            };
            dgList.SelectionChanged += (s, e) => pgRecord.SelectedObject = dgList.CurrentRow?.DataBoundItem ?? pgRecord.SelectedObject;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            pnlButtons.Controls.AddRange(new Control[] { btnNew, btnSave, btnDelete });
            Controls.Add(dgList);
            Controls.Add(pgRecord);
            Controls.Add(pnlButtons);
            Controls.SetChildIndex(dgList, 0);
            Fill();
            pgRecord.SelectedObject = new T();
        }

        void Fill()
        {
            dgList.DataSource = list();
        }
    }
}
