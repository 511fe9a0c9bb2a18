/*
 * Shows announcements as cards in a right-to-left, wrapping panel, with a text search, a two-way
 * date sort and optional from/to dates above the cards and an item count below. The constructor
 * builds every control, then wires events, then seeds sample items and renders them. Each filter
 * change and each call to BindData goes through ApplyFiltersAndRender, which filters and sorts
 * _allAnns, updates the count and hands the result to RenderCards. The search box shows a grey
 * placeholder, and IsWatermark keeps that placeholder from ever being used as a keyword.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Entity;

namespace ZalveRix.GUI
{
    public class FrmMediaCenter : Form
    {
        // دالة عرض الإعلانات في كروت
        private void RenderCards(List<Ann> anns)
        {
            // Layout is suspended while cards are swapped, so the panel lays out once, at
            // ResumeLayout.
            flow.SuspendLayout();
            // The old cards are copied out before Clear so they can be disposed after removal;
            // Clear alone only detaches them.
            var oldCards = flow.Controls.Cast<Control>().ToList();
            flow.Controls.Clear();
            foreach (var oldCard in oldCards) oldCard.Dispose();
            // Computed once per render, so all cards drawn in one pass share one width.
            int cardWidth = CardWidth();
            foreach (var ann in anns)
            {
                var card = new Panel { Width = cardWidth, Height = 160, Margin = new Padding(10), BackColor = Color.White, BorderStyle = BorderStyle.None };
                card.Paint += (s, e) => DrawCardShadow(e.Graphics, card.ClientRectangle);
                // رأس الكرت
                var header = new Panel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(10, 8, 10, 0), BackColor = Color.White };
                // Shows the date only, as day/month/year; the time of day is dropped.
                var lblDate = new Label { AutoSize = true, Text = ann.CreateAt.ToString("dd/MM/yyyy"), ForeColor = Color.FromArgb(64, 64, 64), Dock = DockStyle.Right };
                header.Controls.Add(lblDate);
                // نص
                var txt = new TextBox { Multiline = true, ReadOnly = true, BorderStyle = BorderStyle.None, BackColor = Color.White, Dock = DockStyle.Fill, Text = ann.Ann_Body, ScrollBars = ScrollBars.Vertical };
                // تذييل
                var footer = new Panel { Dock = DockStyle.Bottom, Height = 36, Padding = new Padding(10, 6, 10, 8), BackColor = Color.White };
                // An empty or whitespace PCNO shows the fixed fallback text instead.
                var lblPcNo = new Label { AutoSize = true, Text = string.IsNullOrWhiteSpace(ann.PCNO) ? "بدون رقم مرجعي" : ann.PCNO, ForeColor = Color.DimGray, Dock = DockStyle.Right };
                footer.Controls.Add(lblPcNo);
                // دمج العناصر
                card.Controls.Add(txt);
                card.Controls.Add(footer);
                card.Controls.Add(header);
                flow.Controls.Add(card);
            }
            flow.ResumeLayout(true);
        }

        private int CardWidth()
        {
            int clientWidth = flow.ClientSize.Width;
            // Before the panel has a size (width zero or less), a fixed 320 is used.
            if (clientWidth <= 0) return 320;
            // Aims at three cards per row, keeping 60 pixels for margins, and never goes below
            // 280. A width of 1000 gives (1000-60)/3 = 313; a width of 700 gives 213, which is
            // raised to 280.
            int cols = Math.Max(280, (clientWidth - 60) / 3);
            return cols;
        }

        private void DrawCardShadow(Graphics g, Rectangle rect)
        {
            using (var shadowBrush = new SolidBrush(Color.FromArgb(24, 0, 0, 0)))
                g.FillRectangle(shadowBrush, new Rectangle(rect.X + 2, rect.Y + 2, rect.Width - 2, rect.Height - 2));
            // خلفية بيضاء
            using (var b = new SolidBrush(Color.White))
                g.FillRectangle(b, rect);
            // إطار خفيف
            using (var p = new Pen(Color.FromArgb(230, 234, 239)))
                g.DrawRectangle(p, new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1));
        }

        private Panel header;
        private TextBox txtSearch;
        private ComboBox cmbSort;
        private DateTimePicker dtFrom;
        private DateTimePicker dtTo;
        private Button btnClearFilters;
        private FlowLayoutPanel flow;
        private Panel statusBar;
        private Label lblCount;

        /// <summary>
        /// IsWatermark needs this text together with WatermarkColor, so a user who types the same
        /// words in normal colour is still searched.
        /// </summary>
        private const string SearchWatermark = "ابحث في النص…";
        /// <summary>
        /// The full unfiltered set: filtering never changes it, and only SeedSampleDataIfEmpty and
        /// BindData replace it.
        /// </summary>
        private List<Ann> _allAnns = new List<Ann>();
        private Color WatermarkColor = Color.Gray;
        private Color NormalTextColor = Color.Black;
        private System.ComponentModel.IContainer components = null;

        public FrmMediaCenter()
        {
            this.Text = "المركز الإعلامي";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new Size(800, 600);
            this.MinimumSize = new Size(600, 400);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.BackColor = Color.FromArgb(245, 247, 250);
            this.Font = new Font("Segoe UI", 10F);

            // Events are wired only after every control exists, so setting the initial sort index
            // and placeholder in BuildUi triggers no render against controls not yet built.
            BuildUi();
            WireEvents();
            SeedSampleDataIfEmpty();
            ApplyFiltersAndRender();
        }

        private void BuildUi()
        {
            header = new Panel { Dock = DockStyle.Top, Height = 70, Padding = new Padding(12), BackColor = Color.White };
            var lblSearch = MakeLabel("بحث:");
            txtSearch = new TextBox { Width = 220, BorderStyle = BorderStyle.FixedSingle };
            SetWatermark(txtSearch, true);

            var lblSort = MakeLabel("ترتيب:");
            cmbSort = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            cmbSort.Items.AddRange(new object[] { "الأحدث أولاً", "الأقدم أولاً" });
            // Index 0 sorts newest first; ApplyFiltersAndRender sorts oldest first only when the
            // second entry is selected.
            cmbSort.SelectedIndex = 0;

            var lblFrom = MakeLabel("من:");
            // ShowCheckBox lets each date be switched off; an unchecked picker applies no bound.
            dtFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 130, ShowCheckBox = true };

            var lblTo = MakeLabel("إلى:");
            dtTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 130, ShowCheckBox = true };

            btnClearFilters = new Button { Text = "إعادة تعيين", AutoSize = true, Padding = new Padding(10, 5, 10, 5), BackColor = Color.FromArgb(240, 244, 248), FlatStyle = FlatStyle.Flat };
            btnClearFilters.FlatAppearance.BorderColor = Color.FromArgb(220, 225, 230);

            var row = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, WrapContents = true };
            row.Controls.Add(btnClearFilters);
            row.Controls.Add(Spacer(12));
            row.Controls.Add(dtTo); row.Controls.Add(lblTo); row.Controls.Add(Spacer(8));
            row.Controls.Add(dtFrom); row.Controls.Add(lblFrom); row.Controls.Add(Spacer(12));
            row.Controls.Add(cmbSort); row.Controls.Add(lblSort); row.Controls.Add(Spacer(12));
            row.Controls.Add(txtSearch); row.Controls.Add(lblSearch);
            header.Controls.Add(row);
            this.Controls.Add(header);

            flow = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                Padding = new Padding(16, 32, 16, 16),
                BackColor = Color.FromArgb(245, 247, 250),
                FlowDirection = FlowDirection.RightToLeft,
                WrapContents = true
            };
            this.Controls.Add(flow);

            statusBar = new Panel { Dock = DockStyle.Bottom, Height = 36, BackColor = Color.White, Padding = new Padding(12, 6, 12, 6) };
            lblCount = new Label { AutoSize = true, ForeColor = Color.DimGray, Text = "0 عنصر" };
            statusBar.Controls.Add(lblCount);
            this.Controls.Add(statusBar);
        }

        private Label MakeLabel(string text) => new Label { Text = text, AutoSize = true, Margin = new Padding(0, 6, 6, 0), ForeColor = System.Drawing.Color.DimGray };
        private Control Spacer(int w) => new Panel { Width = w, Height = 1 };

        private void WireEvents()
        {
            // No filtering runs while the placeholder is shown, which is why SetWatermark sets the
            // colour before the text.
            txtSearch.TextChanged += (s, e) => { if (!IsWatermark(txtSearch)) ApplyFiltersAndRender(); };
            txtSearch.Enter += (s, e) => SetWatermark(txtSearch, false);
            txtSearch.Leave += (s, e) => SetWatermark(txtSearch, string.IsNullOrWhiteSpace(txtSearch.Text));

            cmbSort.SelectedIndexChanged += (s, e) => ApplyFiltersAndRender();
            dtFrom.ValueChanged += (s, e) => ApplyFiltersAndRender();
            dtTo.ValueChanged += (s, e) => ApplyFiltersAndRender();
            // MouseUp and KeyUp re-render as well as ValueChanged, so a date change can trigger
            // more than one render.
            dtFrom.MouseUp += (s, e) => ApplyFiltersAndRender();
            dtTo.MouseUp += (s, e) => ApplyFiltersAndRender();
            dtFrom.KeyUp += (s, e) => ApplyFiltersAndRender();
            dtTo.KeyUp += (s, e) => ApplyFiltersAndRender();
            // Resets the search, the sort and both date bounds, then renders once more so the view
            // refreshes even when none of the settings changed.
            btnClearFilters.Click += (s, e) =>
            {
                SetWatermark(txtSearch, true);
                cmbSort.SelectedIndex = 0;
                if (dtFrom.ShowCheckBox) dtFrom.Checked = false;
                if (dtTo.ShowCheckBox) dtTo.Checked = false;
                ApplyFiltersAndRender();
            };

            // This only lays out the existing cards again. Their widths are set only in
            // RenderCards, so they keep the width from the last render.
            this.Resize += (s, e) => flow.PerformLayout();
        }

        private void SetWatermark(TextBox tb, bool enable)
        {
            if (enable)
            {
                // The colour is set before the text, so when TextChanged fires for the
                // placeholder, IsWatermark already sees both and no search runs.
                tb.ForeColor = WatermarkColor;
                tb.Text = SearchWatermark;
            }
            else
            {
                if (IsWatermark(tb))
                {
                    // Cleared only when the placeholder is showing, so text the user typed
                    // survives a change of focus. Clearing fires TextChanged with an empty
                    // keyword, which renders every item.
                    tb.Text = "";
                }
                tb.ForeColor = NormalTextColor;
            }
        }

        private bool IsWatermark(TextBox tb) => tb.ForeColor == WatermarkColor && tb.Text == SearchWatermark;

        private void SeedSampleDataIfEmpty()
        {
            // Called only from the constructor.
            if (_allAnns.Count > 0) return;
            // Ten items with Id 1 to 10. Item i is dated i days before today and numbered
            // PC-(1000+i), from PC-1001 to PC-1010.
            _allAnns = Enumerable.Range(1, 10).Select(i => new Ann
            {
                Id = i,
                Ann_Body = $"هذا نص إعلان تجريبي رقم {i}.",
                CreateAt = DateTime.Today.AddDays(-i),
                PCNO = $"PC-{1000 + i}"
            }).ToList();
        }

        private void ApplyFiltersAndRender()
        {
            IEnumerable<Ann> q = _allAnns;

            // While the placeholder shows, the keyword is null, so it never filters.
            var keyword = IsWatermark(txtSearch) ? null : (txtSearch.Text ?? "").Trim();
            if (!string.IsNullOrWhiteSpace(keyword))
            {
                // Matches the keyword as a case-insensitive substring of the body or the PCNO. A
                // null field is treated as empty, so it can't match the non-blank keyword.
                q = q.Where(a => (a.Ann_Body ?? "").IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0
                              || (a.PCNO ?? "").IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0);
            }

            // Bounds compare dates only and include both ends: with from and to both on the 5th,
            // only items created on the 5th remain, at any hour.
            if (dtFrom.ShowCheckBox && dtFrom.Checked)
                q = q.Where(a => a.CreateAt.Date >= dtFrom.Value.Date);
            if (dtTo.ShowCheckBox && dtTo.Checked)
                q = q.Where(a => a.CreateAt.Date <= dtTo.Value.Date);

            // Any selection other than the second sort entry, including no selection, sorts newest
            // first.
            q = (cmbSort.SelectedItem?.ToString() == "الأقدم أولاً")
                ? q.OrderBy(a => a.CreateAt)
                : q.OrderByDescending(a => a.CreateAt);

            // Materialised once, so the count and the cards come from the same list.
            var list = q.ToList();
            lblCount.Text = $"{list.Count} عنصر";

            RenderCards(list);
        }

        public void BindData(IEnumerable<Ann> announcements)
        {
            // A null argument becomes an empty list. Sample data is not seeded again, so binding
            // an empty set shows no cards and a count of 0.
            _allAnns = (announcements ?? Enumerable.Empty<Ann>()).ToList();
            ApplyFiltersAndRender();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FrmMediaCenter";
        }
    }
}
