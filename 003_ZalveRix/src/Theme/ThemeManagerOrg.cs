/*
 * Restyles a form and every nested control with AppTheme colours, choosing a style by control
 * type, adding hover colour handlers and icons to buttons, and styling grids, charts, date
 * controls and tool strips. Apply sets the form colours and recolours any MDI client area. It then
 * walks the control tree through ApplyRecursiveSafe and finally styles the top-level strips. Every
 * step runs inside SafeTry or a try/catch, so a failing setter only cuts short its own block and
 * never throws to the caller. Nothing runs when IsDesignMode reports a designer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DBL;
using DBL.Icons;
using FontAwesome.Sharp;

namespace ZalveRix.Theme
{
    /// <summary>
    /// Every method reads the AppTheme colours when it runs, so the result reflects the values at
    /// the moment Apply is called.
    /// </summary>
    public static class ThemeManagerOrg
    {
        /// <summary>
        /// Entry point for a whole form; a null form or a design-time run returns before anything
        /// is changed.
        /// </summary>
        public static void Apply(Form f)
        {
            if (f == null) return;
            // Avoid applying theme inside WinForms designer (can crash design-time)
            if (IsDesignMode(f)) return;

            // Safety: wrap everything so an unexpected exception here won't crash the whole startup
            SafeTry(() =>
            {
                // Kept in its own SafeTry so a failure here does not stop the MDI, control-tree
                // and strip passes that follow.
                f.BackColor = AppTheme.Primary;
                f.ForeColor = AppTheme.Text;
            });
            // Colour the MDI client area (if exists)
            SafeTry(() =>
            {
                // Only the form's direct children are checked; MdiClient is not one of the
                // container types the recursive pass colours, so it gets Surface only here.
                foreach (Control c in f.Controls)
                {
                    if (c is MdiClient mdi) mdi.BackColor = AppTheme.Surface;
                }
            });

            // Apply to every control (guard each step)
            ApplyRecursiveSafe(f.Controls);

            // Style menu/status/toolstrip at top-level if present
            SafeTry(() =>
            {
                // StatusStrip and MenuStrip both derive from ToolStrip, so they must be tested
                // first or they would get the plain tool strip style. The recursive pass has
                // already styled these strips, and this pass sets the same colours again.
                foreach (Control c in f.Controls)
                {
                    if (c is StatusStrip s) StyleStatusStrip(s);
                    else if (c is MenuStrip ms) StyleMenuStrip(ms);
                    else if (c is ToolStrip ts) StyleToolStrip(ts);
                }
            });
        }

        /// <summary>
        /// Restyles just one collection, for example controls added after the form was themed,
        /// without touching the form colours, the MDI area or the top-level strip pass.
        /// </summary>
        public static void Apply(Control.ControlCollection controls)
        {
            if (controls == null) return;
            ApplyRecursiveSafe(controls);
        }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Control, object> _appliedControls = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, object>();

        /// <summary>
        /// Recursive applier with per-control exception protection
        /// </summary>
        private static void ApplyRecursiveSafe(Control.ControlCollection controls)
        {
            if (controls == null) return;
            // Depth-first: each control is styled before its children are visited.
            foreach (Control c in controls)
            {
                if (c == null) continue;
                // Skip design-time proxies (sometimes Components appear in Controls)
                if (IsDesignMode(c)) continue;

                // The try covers only this control's own styling, so after an exception the loop
                // still recurses into its children and moves on to the next sibling.
                try
                {
                    // Panels, containers
                    if ((c is Panel && !(c is TabPage)) || c is FlowLayoutPanel || c is TableLayoutPanel || c is GroupBox)
                    {
                        c.ForeColor = AppTheme.Text;
                        // The tag test is exact and case-sensitive: a panel tagged "MAIN" gets
                        // Container, while one tagged "main" or untagged gets Primary.
                        c.BackColor = (c.Tag != null && c.Tag.ToString() == "MAIN") ? AppTheme.Container : AppTheme.Primary;
                    }
                    else if (c is Label || c is CheckBox)
                    {
                        c.ForeColor = AppTheme.Text;
                    }
                    else if (c is Button btn)
                    {
                        // Flat style lets BackColor and FlatAppearance take effect instead of the
                        // system-drawn button look.
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 1;
                        btn.BackColor = AppTheme.Card;
                        btn.ForeColor = AppTheme.Text;
                        // Ensure stable mouse handlers (won't double-subscribe)
                        EnsureSafeMouseHoverHandlers(btn);
                        // A button directly inside a FlowLayoutPanel is treated as navigation and
                        // gets Container. The second handler call removes the generic hover pair
                        // added just before and attaches the flow pair, so only the flow hover
                        // colours apply.
                        if (btn.Parent is FlowLayoutPanel) // match nav bar colours
                        {
                            btn.BackColor = AppTheme.Container;
                            EnsureSafeMouseHoverHandlers(btn, forFlow: true);
                        }
                        // Optional icon detection (non-fatal)
                        btnIconSafe(btn);
                    }
                    else if (c is TextBox tb)
                    {
                        tb.BackColor = AppTheme.MutedBack;
                        tb.ForeColor = AppTheme.Text;
                        tb.BorderStyle = BorderStyle.FixedSingle;
                    }
                    else if (c is TreeView tv)
                    {
                        tv.BackColor = AppTheme.MutedBack;
                        tv.ForeColor = AppTheme.Text;
                    }
                    else if (c is ComboBox cb)
                    {
                        cb.BackColor = AppTheme.MutedBack;
                        cb.ForeColor = AppTheme.Text;
                    }
                    else if (c is ListView lv)
                    {
                        lv.BackColor = AppTheme.Card;
                        lv.ForeColor = AppTheme.Text;
                        lv.BorderStyle = BorderStyle.FixedSingle;
                    }
                    else if (c is ListBox lb)
                    {
                        lb.BackColor = AppTheme.Card;
                        lb.ForeColor = AppTheme.Text;
                        lb.BorderStyle = BorderStyle.FixedSingle;
                    }
                    else if (c is DataGridView dgv)
                    {
                        // Grid, chart and date styling each run in their own SafeTry, and the
                        // helpers wrap their bodies again, so their errors are swallowed inside
                        // the helper.
                        SafeTry(() => StyleGrid(dgv));
                    }
                    // Custom grid and date controls
                    else if (c is CustomControl.CustomDataGrid cdg)
                    {
                        SafeTry(() => StyleCustomGrid(cdg));
                    }
                    else if (c is CustomControl.DateTimeControl dtc)
                    {
                        SafeTry(() => StyleCDateTime(dtc));
                    }
                    else if (c is CustomControl.DateControl dctl)
                    {
                        SafeTry(() => StyleCDateTime(dctl));
                    }
                    else if (c is System.Windows.Forms.DataVisualization.Charting.Chart ch)
                    {
                        SafeTry(() => StyleChart(ch));
                    }
                    else if (c is TabControl tab)
                    {
                        // Tab pages get Card, so they stand apart from the Surface colour of the
                        // tab control around them.
                        tab.BackColor = AppTheme.Surface;
                        tab.ForeColor = AppTheme.Text;
                        foreach (TabPage p in tab.TabPages)
                        {
                            p.BackColor = AppTheme.Card;
                            p.ForeColor = AppTheme.Text;
                        }
                    }
                    else if (c is StatusStrip ss2)
                    {
                        // Strips nested inside panels or other containers are styled here, because
                        // the strip pass in Apply only looks at the form's direct children; the
                        // same derived-first order applies.
                        StyleStatusStrip(ss2);
                    }
                    else if (c is MenuStrip ms)
                    {
                        StyleMenuStrip(ms);
                    }
                    else if (c is ToolStrip ts)
                    {
                        StyleToolStrip(ts);
                    }
                }
                catch
                {
                    // swallow per-control errors to avoid crashing startup
                }

                // Recurse into children if any
                if (c.HasChildren) ApplyRecursiveSafe(c.Controls);
            }
        }

        // ----- Widgets styling helpers (all defensive) -----

        private static void StyleStatusStrip(StatusStrip s)
        {
            if (s == null) return;
            SafeTry(() =>
            {
                s.BackColor = AppTheme.MutedBack;

                s.ForeColor = AppTheme.Text;
                // Only the strip's own items are recoloured; drop-down sub-items are left as they
                // are.
                foreach (ToolStripItem i in s.Items)
                {
                    i.ForeColor = AppTheme.Text;
                }
            });
        }
        private static void StyleMenuStrip(MenuStrip m)
        {
            if (m == null) return;
            SafeTry(() =>
            {
                // Top-level items get the same Primary background as the bar.
                m.BackColor = AppTheme.Primary;
                m.ForeColor = AppTheme.Text;
                foreach (ToolStripItem i in m.Items)
                {
                    i.ForeColor = AppTheme.Text;
                    // only top-level items are recoloured
                    i.BackColor = AppTheme.Primary;
                }
            });
        }
        private static void StyleToolStrip(ToolStrip t)
        {
            if (t == null) return;
            SafeTry(() =>
            {
                // Tool strips use Container, the same base colour given to buttons in flow panels.
                t.BackColor = AppTheme.Container;
                t.ForeColor = AppTheme.Text;
                foreach (ToolStripItem i in t.Items)
                {
                    i.ForeColor = AppTheme.Text;
                }
            });
        }
        private static void StyleGrid(DataGridView g)
        {
            if (g == null) return;

            SafeTry(() =>
            {
                // Header cell colours are ignored while header visual styles are on, so this must
                // be turned off for the header styles below to show.
                g.EnableHeadersVisualStyles = false;
                g.BackgroundColor = AppTheme.Surface;
                g.GridColor = AppTheme.Divider;
                g.ColumnHeadersDefaultCellStyle.BackColor = AppTheme.Surface;
                g.ColumnHeadersDefaultCellStyle.ForeColor = AppTheme.Text;
                // DarkenColor at 0.20 keeps 80% of each channel, so a Surface of (200, 200, 200)
                // becomes (160, 160, 160) for selected header cells.
                g.ColumnHeadersDefaultCellStyle.SelectionBackColor = DarkenColor(AppTheme.Surface, .20f);

                g.DefaultCellStyle.SelectionBackColor = DarkenColor(AppTheme.Surface, .20f);
                // Rows created from the row template below carry their own selection colours,
                // which take precedence over these for those rows.
                g.DefaultCellStyle.SelectionForeColor = Color.White;

                g.RowHeadersDefaultCellStyle.BackColor = AppTheme.Surface;
                g.RowHeadersDefaultCellStyle.ForeColor = AppTheme.Text;

                g.RowTemplate.DefaultCellStyle.BackColor = AppTheme.Surface;
                g.RowTemplate.DefaultCellStyle.ForeColor = AppTheme.Text;

                g.RowTemplate.DefaultCellStyle.SelectionBackColor = DarkenColor(AppTheme.Surface, .20f);
                g.RowTemplate.DefaultCellStyle.SelectionForeColor = AppTheme.Text;

                // Forces whole-row, single selection whatever the designer set.
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.MultiSelect = false;
            });
        }
        /// <summary>
        /// Works like StyleGrid but adds single cell borders on all four sides, alternating Surface
        /// and Card row colours, and a selection colour derived from Card rather than Surface.
        /// </summary>
        private static void StyleCustomGrid(CustomControl.CustomDataGrid g)
        {
            if (g == null) return;

            SafeTry(() =>
            {
                g.EnableHeadersVisualStyles = false;
                g.BackgroundColor = AppTheme.Surface;
                g.CellBorderStyle = DataGridViewCellBorderStyle.Single;
                g.GridColor = AppTheme.Divider;

                // Column header
                g.ColumnHeadersDefaultCellStyle.BackColor = AppTheme.Surface;
                g.ColumnHeadersDefaultCellStyle.ForeColor = AppTheme.Text;
                g.ColumnHeadersDefaultCellStyle.SelectionBackColor = DarkenColor(AppTheme.Surface, .20f);
                g.ColumnHeadersDefaultCellStyle.SelectionForeColor = AppTheme.Text;

                // Selection Behavior
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.MultiSelect = false;

                // Add Color to selected Row
                Color _SlctBackColor = DarkenColor(AppTheme.Card, 0.18f);
                Color _SlctForeColor = AppTheme.Text;

                // Normal rows
                g.DefaultCellStyle.BackColor = AppTheme.Surface;
                g.DefaultCellStyle.ForeColor = AppTheme.Text;
                // The selection background is Card darkened by 18%; for example, a channel of 240
                // becomes (int)(240 × 0.82) = 196.
                g.DefaultCellStyle.SelectionBackColor = _SlctBackColor;
                g.DefaultCellStyle.SelectionForeColor = _SlctForeColor;
                // Base row style
                g.RowsDefaultCellStyle.BackColor = AppTheme.Surface;
                g.RowsDefaultCellStyle.ForeColor = AppTheme.Text;

                // Alternate row style
                g.AlternatingRowsDefaultCellStyle.BackColor = AppTheme.Card;
                g.AlternatingRowsDefaultCellStyle.ForeColor = AppTheme.Text;

                // Row header
                g.RowHeadersDefaultCellStyle.BackColor = AppTheme.Surface;
                g.RowHeadersDefaultCellStyle.ForeColor = AppTheme.Text;

                // Borders
                g.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.Single;
                g.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;
                g.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.Single;
                g.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;

            });
        }

        private static void StyleChart(System.Windows.Forms.DataVisualization.Charting.Chart ch)
        {
            if (ch == null) return;
            SafeTry(() =>
            {
                ch.BackColor = AppTheme.Card;
                // Every chart area and legend is recoloured, while series colours are left
                // unchanged.
                foreach (var area in ch.ChartAreas)
                {
                    area.BackColor = AppTheme.Card;
                    // Major grid lines on both axes use Divider, the same colour as the grid lines
                    // in data grids.
                    area.AxisX.MajorGrid.LineColor = AppTheme.Divider;
                    area.AxisY.MajorGrid.LineColor = AppTheme.Divider;
                    area.AxisX.LabelStyle.ForeColor = AppTheme.TextMuted;
                    area.AxisY.LabelStyle.ForeColor = AppTheme.TextMuted;
                }
                foreach (var l in ch.Legends)
                {
                    l.BackColor = AppTheme.Card;
                    l.ForeColor = AppTheme.Text;
                }
            });
        }
        /// <summary>
        /// Both overloads pass Surface to the control's own ChangeBackground, whose effect is
        /// defined by that control.
        /// </summary>
        private static void StyleCDateTime(ZalveRix.CustomControl.DateTimeControl dt)
        {
            if (dt == null) return;
            SafeTry(() =>
            {
                dt.ChangeBackground(AppTheme.Surface);
            });
        }
        private static void StyleCDateTime(ZalveRix.CustomControl.DateControl dt)
        {
            if (dt == null) return;
            SafeTry(() =>
            {
                dt.ChangeBackground(AppTheme.Surface);

            });
        }

        // Reusable, named handlers (prevents duplicate subscriptions)
        private static void EnsureSafeMouseHoverHandlers(Button b, bool forFlow = false)
        {
            if (b == null) return;
            if (IsDesignMode(b)) return;

            // Remove previous (safe) to avoid duplicates
            b.MouseEnter -= Btn_MouseEnter_Generic;
            // Removing a handler that was never added does nothing, so the first call is harmless.
            // A later call with forFlow clears the generic pair, so the button does not carry both
            // the generic and the flow handlers.
            b.MouseLeave -= Btn_MouseLeave_Generic;
            b.MouseEnter -= Btn_MouseEnter_Generic_Flow;
            b.MouseLeave -= Btn_MouseLeave_Generic_Flow;

            // Add new one
            if (forFlow)
            {
                b.MouseEnter += Btn_MouseEnter_Generic_Flow;
                b.MouseLeave += Btn_MouseLeave_Generic_Flow;
            }
            else
            {
                b.MouseEnter += Btn_MouseEnter_Generic;
                b.MouseLeave += Btn_MouseLeave_Generic;
            }
        }

        // handlers
        private static void Btn_MouseEnter_Generic(object sender, EventArgs e)
        {
            // Generic buttons turn Accent on enter and return to Card on leave, the base colour
            // set in ApplyRecursiveSafe.
            if (sender is Button b) SafeTry(() => b.BackColor = AppTheme.Accent);
        }
        private static void Btn_MouseLeave_Generic(object sender, EventArgs e)
        {
            if (sender is Button b) SafeTry(() => b.BackColor = AppTheme.Card);
        }
        private static void Btn_MouseEnter_Generic_Flow(object sender, EventArgs e)
        {
            // Flow buttons turn MutedBack on enter and return to Container on leave, matching
            // their navigation base colour.
            if (sender is Button b) SafeTry(() => b.BackColor = AppTheme.MutedBack);
        }
        private static void Btn_MouseLeave_Generic_Flow(object sender, EventArgs e)
        {
            if (sender is Button b) SafeTry(() => b.BackColor = AppTheme.Container);
        }
        // Assign an icon to known buttons by name or tag
        private static void btnIconSafe(Button btn)
        {
            if (btn == null) return;
            if (IsDesignMode(btn)) return;
            // The icon size is the button height minus 12, capped at 20: a 23-pixel button gets
            // 11, and a 40-pixel one gets 20.
            var iconSize = Math.Min(btn.Height - 12, 20);
            // One fixed icon colour for every button, independent of AppTheme.
            Color _IcnClr = Color.FromArgb(90, 120, 150);
            SafeTry(() =>
            {
                // Only branches that leave the button text in place set this flag, so the
                // text-and-image layout at the end applies just to them.
                bool setImgPosition = false;

                // Check tag/name to assign the icon.
                if (btn.Name == "btnSave" || btn.Tag?.ToString().ToLower() == "save")
                {
                    // Branches are tested from the top and the first match wins; names must match
                    // exactly, while tags are lower-cased first, so a tag of "Save" also matches.
                    btn.Image = GetIconImage(IconChar.FloppyDisk, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnEdit" || btn.Tag?.ToString().ToLower() == "edit")
                {
                    btn.Image = GetIconImage(IconChar.PenToSquare, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnPrint" || btn.Tag?.ToString().ToLower() == "print")
                {
                    btn.Image = GetIconImage(IconChar.Print, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnCancel" || btn.Tag?.ToString().ToLower() == "cancel")
                {
                    btn.Image = GetIconImage(IconChar.CircleXmark, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnNew" || btn.Tag?.ToString().ToLower() == "new")
                {
                    btn.Image = GetIconImage(IconChar.CirclePlus, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnSearch" || btn.Name == "btnFind" || btn.Tag?.ToString().ToLower() == "search")
                {
                    btn.Image = GetIconImage(IconChar.MagnifyingGlass, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnExit" || btn.Name == "btnClose" || btn.Tag?.ToString().ToLower() == "exit")
                {
                    // The exit button is icon-only: a fixed 32-pixel image is centred and its text
                    // cleared, and setImgPosition stays false so the layout at the end is skipped.
                    btn.Image = GetIconImage(IconChar.DoorOpen, _IcnClr, 32);
                    btn.ImageAlign = ContentAlignment.MiddleCenter;
                    btn.Text = "";
                }
                else if (btn.Name == "btnDelete" || btn.Name == "btnRemove" || btn.Tag?.ToString().ToLower() == "delete")
                {
                    btn.Image = GetIconImage(IconChar.Trash, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnExport" || btn.Name == "btnRemove" || btn.Tag?.ToString().ToLower() == "export")
                {
                    btn.Image = GetIconImage(IconChar.FileExport, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnGenerate" || btn.Name == "btnExecute" || btn.Name == "btnOk" || btn.Name == "btnPost")
                {
                    // A button named btnOk falls into this branch and gets the Play icon.
                    btn.Image = GetIconImage(IconChar.Play, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnClear")
                {
                    btn.Image = GetIconImage(IconChar.Broom, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnFind" || btn.Name == "btnFilter" || btn.Name == "btnList")
                {
                    btn.Image = GetIconImage(IconChar.MagnifyingGlass, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnPdf")
                {
                    btn.Image = GetIconImage(IconChar.FilePdf, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnRefresh")
                {
                    btn.Image = GetIconImage(IconChar.ArrowsRotate, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnNote" || btn.Name == "btnExtNote")
                {
                    btn.Image = GetIconImage(IconChar.NoteSticky, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnReport")
                {
                    btn.Image = GetIconImage(IconChar.ClockRotateLeft, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnLastPurchase")
                {
                    btn.Image = GetIconImage(IconChar.Filter, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnPrintValididity")
                {
                    btn.Image = GetIconImage(IconChar.Barcode, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnLogin")
                {
                    btn.Image = GetIconImage(IconChar.User, _IcnClr, iconSize);
                    setImgPosition = true;
                }
                else if (btn.Name == "btnCancel")
                {
                    btn.Image = GetIconImage(IconChar.Ban, _IcnClr, iconSize);
                    setImgPosition = true;
                }

                // Buttons with blank text keep their default image placement; for the rest, the
                // icon goes before the text, with the text aligned left and the image aligned
                // right.
                if (setImgPosition && btn.Text.Trim() != "")
                {
                    btn.TextImageRelation = TextImageRelation.ImageBeforeText;
                    btn.TextAlign = ContentAlignment.MiddleLeft;
                    btn.ImageAlign = ContentAlignment.MiddleRight;
                }
            });
        }

        // Icon and colour helpers
        private static Image GetIconImage(IconChar icon, Color color, int size = 32)
        {
            // A new FontAwesomeTools is created for each icon, and any throw inside the lambda
            // yields null, which is then assigned and clears the button's image.
            return SafeReturn<Image>(() =>
            {
                // fallback to null when the icon cannot be rendered
                var tools = new FontAwesomeTools();
                return tools.GetFaIconImageDarkSafe(icon, color, size, null);
            }, null);
        }
        /// <summary>
        /// Scales R, G and B toward black by the given fraction, keeps alpha and truncates through
        /// the int cast; for example, (100, 150, 255) at 0.2 gives (80, 120, 204). The fraction is
        /// clamped first, so 1.5 acts as 1 and gives black, and a negative value returns the colour
        /// unchanged.
        /// </summary>
        public static Color DarkenColor(Color color, float percent)
        {
            percent = Clamp(percent, 0f, 1f);
            int r = (int)(color.R * (1f - percent));
            int g = (int)(color.G * (1f - percent));
            int b = (int)(color.B * (1f - percent));
            return Color.FromArgb(color.A, r, g, b);
        }

        private static float Clamp(float value, float min, float max)
        {
            return (value < min ? min : (value > max ? max : value));
        }

        // Utility helpers used above
        private static void SafeTry(Action a)
        {
            // Any exception ends the action where it occurs: assignments made before the throw
            // stay in effect and later ones in the same lambda are skipped. A null action does
            // nothing.
            try { if (a == null) { } else a(); } catch { /* swallow */ }
        }

        private static T SafeReturn<T>(Func<T> f, T fallback)
        {
            // Returns the fallback both for a null delegate and for any exception the delegate
            // throws.
            try { return f == null ? fallback : f(); } catch { return fallback; }
        }

        // Detect design-time / designer process across environments
        private static bool IsDesignMode(Control c)
        {
            // A null control counts as running outside the designer.
            if (c == null) return false;
            // Primary: LicenseManager shows if running in design-time
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return true;

            // Additional: if control's site is non-null and in DesignMode
            try
            {
                // A site whose DesignMode is true marks a control hosted by a designer; an
                // exception while reading the site is ignored.
                if (c.Site != null && c.Site.DesignMode) return true;
            }
            catch { }

            // Last: check designer host process name (helps when control is being recreated by designer)
            try
            {
                // The process name is lower-cased before matching "devenv" exactly or "vshost"
                // anywhere in it; any failure reading the process falls through to false.
                var proc = Process.GetCurrentProcess();
                var pname = proc.ProcessName.ToLowerInvariant();
                if (pname == "devenv" || pname.Contains("vshost"))
                    return true;
            }
            catch { }

            return false;
        }
    }
}
