using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalveRix.GUI.Restaurants
{
    /// <summary>The records of one table in a grid: Save writes every row, Delete removes the selected one.</summary>
    public class frmDataList<T> : frmParent where T : new()
    {
        readonly DataGridView dgList = new DataGridView { Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly Func<List<T>> list;

        public frmDataList(string title, Func<List<T>> list, Action<T> save, Action<T> delete)
        {
            this.list = list;
            Text = title;
            Button btnSave = new Button { Text = "حفظ", Dock = DockStyle.Bottom }, btnDelete = new Button { Text = "حذف", Dock = DockStyle.Bottom };
            btnSave.Click += (s, e) =>
            {
                dgList.EndEdit();
                foreach (T r in (BindingList<T>)dgList.DataSource) save(r);
                Fill();
            };
            btnDelete.Click += (s, e) =>
            {
                if (dgList.CurrentRow?.DataBoundItem is T r && delete != null) { delete(r); Fill(); }
            };
            Controls.Add(dgList);
            Controls.Add(btnDelete);
            Controls.Add(btnSave);
            Controls.SetChildIndex(dgList, 0);
            Fill();
        }

        void Fill()
        {
            dgList.DataSource = new BindingList<T>(list()) { AllowNew = true };
        }
    }
}
