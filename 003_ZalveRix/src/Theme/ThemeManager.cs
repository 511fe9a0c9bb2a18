/*
 * Walks a WinForms control tree and gives each control colors from AppTheme, chosen by its runtime
 * type. Apply is the entry point: it suspends a form's layout, then ApplyInternal styles each
 * control with StyleControl before visiting its children. Buttons also get hover handlers, plus an
 * icon picked from their Tag or Name. Icons are kept in a static cache. Event subscriptions are
 * tracked in a weak table, so calling Apply again on the same controls does not add handlers
 * twice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using ZalveRix.CustomControl;

namespace ZalveRix.Theme
{
    public static class ThemeManager
    {
        // Helper to track hooked controls
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Control, object> _hookedControls = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, object>();
        
        // Icon cache
        private static readonly Dictionary<string, Image> _iconCache = new Dictionary<string, Image>();

        public static void Apply(Control control)
        {
            // Null input and designer hosting both return without touching anything.
            if (control == null) return;

            // Safety check: If we are in the Visual Designer, exit immediately.
            if (IsDesignMode(control)) return;

            // Suspend layout during theme application
            if (control is Form form)
            {
                // Layout stays suspended while every descendant changes, so the form does not
                // re-layout after each property set.
                form.SuspendLayout();
            }

            try
            {
                ApplyInternal(control);
            }
            finally
            {
                if (control is Form f)
                {
                    // The finally block resumes layout even if styling throws. Passing false skips
                    // an immediate layout pass, and Refresh then repaints once.
                    f.ResumeLayout(false);
                    f.Refresh(); // Single refresh after all changes
                }
            }
        }

        private static void ApplyInternal(Control c)
        {
            if (c == null) return;

            // 1. Apply Style based on Type (Order matters!)
            StyleControl(c);

            // 2. Recurse into children (DataGridView children are skipped)
            if (c is Form mainForm && mainForm.IsMdiContainer)
            {
                // StyleControl has already set Primary on this form. The MDI branch sets it again
                // and handles children itself instead of using the generic HasChildren branch.
                mainForm.BackColor = AppTheme.Primary;
                foreach (Control child in mainForm.Controls)
                {
                    if (child is MdiClient client)
                    {
                        client.BackColor = AppTheme.Surface;
                        // Besides Surface, this gives the client the default Text fore color that
                        // StyleControl sets on every control.
                        StyleControl(client);
                        
                        // Subscribe to ControlAdded event to theme child forms instantly
                        // when they are created in the MDI Client
                        if (!_hookedControls.TryGetValue(client, out _))
                        {
                            // Child forms opened later in the MDI area go through ApplyInternal,
                            // not Apply, so they get neither the layout suspension and refresh nor
                            // the designer check.
                            client.ControlAdded += (s, e) => 
                            {
                                ApplyInternal(e.Control);
                            };
                            // Recording the client here means a second Apply on the same form
                            // finds it in the table and skips subscribing, so each child form is
                            // styled once per add.
                            _hookedControls.Add(client, null);
                        }
                    }
                    else 
                    {
                        ApplyInternal(child); // Style the strips
                    }
                }
            }
            else if (c.HasChildren)
            {
                // The grid's own child controls are left alone. StyleGrid themes the grid through
                // its cell styles instead.
                if (c is DataGridView) return; 

                foreach (Control child in c.Controls)
                {
                    ApplyInternal(child);
                }
            }
        }

        private static void StyleControl(Control c)
        {
            // Default text color
            c.ForeColor = AppTheme.Text;

            // Type patterns are tested top to bottom and the first match wins. FlowLayoutPanel and
            // TableLayoutPanel derive from Panel, and StatusStrip and MenuStrip derive from
            // ToolStrip, so they must come before their base cases or they would be caught by
            // them.
            switch (c)
            {
                case Form form:
                    form.BackColor = AppTheme.Primary;
                    break;

                case MdiClient client:
                    client.BackColor = AppTheme.Surface;
                    break;

                case FlowLayoutPanel flow:
                    flow.BackColor = AppTheme.Primary;
                    break;

                case TableLayoutPanel table:
                    table.BackColor = AppTheme.Primary;
                    break;

                // TabPage is a Panel. Excluding it keeps the Card background that the TabControl
                // case gives its pages: the parent is styled before its children are visited.
                case Panel panel when !(panel is TabPage):
                    // Respect explicit Tag="MAIN" for Sidebar/Main panels
                    panel.BackColor = (panel.Tag?.ToString() == "MAIN") ? AppTheme.Container : AppTheme.Primary;
                    break;

                case GroupBox group:
                    group.ForeColor = AppTheme.Text;
                    group.BackColor = AppTheme.Primary;
                    break;

                case Button btn:
                    StyleButton(btn);
                    break;

                case TextBox txt:
                    txt.BackColor = AppTheme.MutedBack;
                    txt.BorderStyle = BorderStyle.FixedSingle;
                    break;

                case ComboBox cb:
                    cb.BackColor = AppTheme.MutedBack;
                    cb.FlatStyle = FlatStyle.Flat;
                    break;

                case DataGridView grid:
                    StyleGrid(grid);
                    break;
                    
                case StatusStrip ss:
                    StyleStatusStrip(ss);
                    break;
                    
                case MenuStrip ms:
                    StyleMenuStrip(ms);
                    break;
                    
                case ToolStrip ts:
                    StyleToolStrip(ts);
                    break;
                    
                case TabControl tc:
                    tc.BackColor = AppTheme.Surface;
                    foreach (TabPage page in tc.TabPages)
                    {
                        page.BackColor = AppTheme.Card;
                        page.ForeColor = AppTheme.Text;
                    }
                    break;
                    
                case DateControl dateCtrl:
                    dateCtrl.BackColor = AppTheme.Surface;
                    // Each entry of the control collection is cast to TextBox as the loop runs.
                    foreach (TextBox ctrl in dateCtrl.Controls)
                    {
                        ctrl.BackColor = AppTheme.Card;
                        ctrl.ForeColor = AppTheme.Text;
                    }
                    break;
                    
                case DateTimeControl dtCtrl:
                    dtCtrl.BackColor = AppTheme.Surface;
                    foreach (Control ctrl in dtCtrl.Controls)
                    {
                        ctrl.BackColor = AppTheme.Card;
                        ctrl.ForeColor = AppTheme.Text;
                    }
                    break;
                    
                case System.Windows.Forms.DataVisualization.Charting.Chart chart:
                    chart.BackColor = AppTheme.Primary;
                    foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea ca in chart.ChartAreas)
                    {
                        ca.BackColor = AppTheme.Primary;
                        ca.AxisX.MajorGrid.LineColor = AppTheme.Divider;
                        ca.AxisY.MajorGrid.LineColor = AppTheme.Divider;
                        ca.AxisX.LabelStyle.ForeColor = AppTheme.TextMuted;
                        ca.AxisY.LabelStyle.ForeColor = AppTheme.TextMuted;
                    }
                    foreach (System.Windows.Forms.DataVisualization.Charting.Legend l in chart.Legends)
                    {
                        l.BackColor = AppTheme.Card;
                        l.ForeColor = AppTheme.Text;
                    }
                    break;
            }
        }

        private static void StyleButton(Button btn)
        {
            btn.FlatStyle = FlatStyle.Flat;
            // Every call resets the background to Card. Re-applying the theme therefore also
            // clears a hover color left on a button.
            btn.FlatAppearance.BorderSize = 1;
            btn.BackColor = AppTheme.Card;
            
            if (!_hookedControls.TryGetValue(btn, out _))
            {
                // The lambdas read AppTheme when the event fires, so they use whatever Accent and
                // Card hold at that moment.
                btn.MouseEnter += (s, e) => btn.BackColor = AppTheme.Accent;
                btn.MouseLeave += (s, e) => btn.BackColor = AppTheme.Card;
                _hookedControls.Add(btn, null);
            }

            // Icon Logic
            ApplyButtonIcon(btn);
        }

        private static void ApplyButtonIcon(Button btn) 
        {
            // A button with no Tag and an empty Name gets no icon. A non-null Tag always takes
            // precedence over Name.
            if (string.IsNullOrEmpty(btn.Name) && btn.Tag == null) return;
            
            // The Name path lowercases and strips every "btn" substring. For example, btnSaveNew
            // becomes savenew, which the save check then matches.
            string name = btn.Tag?.ToString().ToLower() ?? btn.Name.ToLower().Replace("btn", "");
            
            IconChar icon = IconChar.None;
            Color color = AppTheme.TextMuted;

            // Checks are substring tests in this fixed order, and the first hit wins. For example,
            // "printvalididity" contains "print" but is excluded from the print check, so it falls
            // through to the Barcode check further down. Any name containing "ok" anywhere picks
            // the Play icon unless an earlier check matched.
            if (name.Contains("save")) { icon = IconChar.Save; color = Color.FromArgb(76, 175, 80); }
            else if (name.Contains("new")) { icon = IconChar.PlusCircle; color = Color.FromArgb(66, 165, 245); }
            else if (name.Contains("edit")) { icon = IconChar.Edit; color = Color.FromArgb(255, 167, 38); }
            else if (name.Contains("delete") || name.Contains("remove")) { icon = IconChar.Trash; color = Color.FromArgb(239, 83, 80); }
            else if (name.Contains("print") && !name.Contains("printvalididity")) { icon = IconChar.Print; color = Color.FromArgb(149, 117, 205); }
            else if (name.Contains("exit") || name.Contains("close")) { icon = IconChar.DoorOpen; color = Color.FromArgb(239, 83, 80); }
            else if (name.Contains("search") || name.Contains("find")) { icon = IconChar.Search; color = Color.FromArgb(38, 198, 218); }
            else if (name.Contains("cancel")) { icon = IconChar.Ban; color = Color.FromArgb(255, 112, 67); }
            else if (name.Contains("export")) { icon = IconChar.FileExport; color = Color.FromArgb(0, 172, 193); }
            else if (name.Contains("generate") || name.Contains("execute") || name.Contains("ok") || name.Contains("post")) { icon = IconChar.Play; color = Color.FromArgb(102, 187, 106); }
            else if (name.Contains("filter") || name.Contains("list") || name.Contains("lst") || name.Contains("lastpurchase")) { icon = IconChar.Filter; color = Color.FromArgb(38, 198, 218); }
            else if (name.Contains("pdf")) { icon = IconChar.FilePdf; color = Color.FromArgb(229, 57, 53); }
            else if (name.Contains("refresh")) { icon = IconChar.Sync; color = Color.FromArgb(66, 165, 245); }
            else if (name.Contains("note") || name.Contains("extnote")) { icon = IconChar.StickyNote; color = Color.FromArgb(255, 202, 40); }
            else if (name.Contains("report")) { icon = IconChar.History; color = Color.FromArgb(126, 87, 194); }
            else if (name.Contains("printvalididity")) { icon = IconChar.Barcode; color = Color.FromArgb(255, 167, 38); }
            else if (name.Contains("login")) { icon = IconChar.User; color = Color.FromArgb(102, 187, 106); }
            else if (name.Contains("barcode")) { icon = IconChar.Barcode; color = Color.FromArgb(255, 167, 38); }

            // If no keyword matched, btn.Image and the alignment are left as they were.
            if (icon != IconChar.None) 
            {
                // The icon shrinks with short buttons and is capped at 20. A height of 30 gives
                // 18, while 40 or more gives 20.
                int iconSize = Math.Min(btn.Height - 12, 20);
                btn.Image = GetCachedIcon(icon, color, iconSize);
                
                // An icon-only button centres its image. With text, the image is placed before the
                // text and both are aligned to the left side.
                if (string.IsNullOrWhiteSpace(btn.Text)) btn.ImageAlign = ContentAlignment.MiddleCenter;
                else {
                    btn.ImageAlign = ContentAlignment.MiddleRight; 
                    btn.TextImageRelation = TextImageRelation.ImageBeforeText; 
                    btn.TextAlign = ContentAlignment.MiddleLeft;
                }
            }
        }

        private static Image GetCachedIcon(IconChar icon, Color color, int size)
        {
            // Color.ToArgb includes alpha, so two colors that differ only in transparency get
            // separate entries.
            string key = string.Format("{0}_{1}_{2}", icon, color.ToArgb(), size);
            if (_iconCache.TryGetValue(key, out Image cached)) return cached;

            try
            {
                // If creating the icon throws, null is returned and nothing is cached, so a later
                // call with the same key tries again.
                Image image = new DBL.Icons.FontAwesomeTools().GetFaIconImageDarkSafe(icon, color, size, null);
                _iconCache[key] = image;
                return image;
            }
            catch
            {
                return null;
            }
        }

        private static void StyleGrid(DataGridView g)
        {
            // Without this, the grid draws headers with visual styles, and the header colors set
            // below would not show.
            g.EnableHeadersVisualStyles = false;
            g.BackgroundColor = AppTheme.Surface;
            g.GridColor = AppTheme.Divider;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            
            // Header
            g.ColumnHeadersDefaultCellStyle.BackColor = AppTheme.Surface;
            g.ColumnHeadersDefaultCellStyle.ForeColor = AppTheme.Text;
            
            // Cells
            g.DefaultCellStyle.BackColor = AppTheme.Surface;
            g.DefaultCellStyle.ForeColor = AppTheme.Text;
            // With the 0.2 factor, each RGB channel of Surface is scaled to 80%.
            g.DefaultCellStyle.SelectionBackColor = DarkenColor(AppTheme.Surface, 0.2f); // Slightly darker than surface
            
            // Font
            g.ColumnHeadersDefaultCellStyle.Font = new Font(AppTheme.AppFont.FontFamily, AppTheme.AppFont.Size - 1, FontStyle.Bold);
        }

        /// <summary>
        /// Scales each of R, G and B by (1 - percent) and truncates, keeping alpha. For example,
        /// (100, 150, 200) with 0.2 becomes (80, 120, 160).
        /// </summary>
        public static Color DarkenColor(Color color, float percent)
        {
            float remaining = 1f - percent;
            return Color.FromArgb(color.A, (int)(color.R * remaining), (int)(color.G * remaining), (int)(color.B * remaining));
        }
        
        // Helper to prevent crash in Designer
        private static bool IsDesignMode(Control c) 
        {
            // LicenseManager.UsageMode reports design time when the designer hosts the control.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) return true;
            // As a fallback, any process whose name contains "devenv" is treated as the designer.
            return System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower().Contains("devenv");
        }

        private static void StyleStatusStrip(StatusStrip s)
        {
            if (s == null) return;
            // Only top-level items are colored. Items inside drop-downs are not walked.
            s.BackColor = AppTheme.MutedBack;
            s.ForeColor = AppTheme.Text;
            foreach (ToolStripItem item in s.Items)
            {
                item.ForeColor = AppTheme.Text;
                if (item is ToolStripProgressBar pb)
                {
                    pb.BackColor = AppTheme.MutedBack;
                    // For progress bars, ForeColor is the bar fill, shown here in the Accent
                    // color.
                    pb.ForeColor = AppTheme.Accent;
                }
            }
        }

        private static void StyleToolStrip(ToolStrip s)
        {
            if (s == null) return;
            // This case receives any ToolStrip that is neither a StatusStrip nor a MenuStrip,
            // because those two are matched earlier in StyleControl.
            s.BackColor = AppTheme.MutedBack;
            s.ForeColor = AppTheme.Text;
            foreach (ToolStripItem item in s.Items)
            {
                item.ForeColor = AppTheme.Text;
                if (item is ToolStripProgressBar pb)
                {
                    pb.BackColor = AppTheme.MutedBack;
                    pb.ForeColor = AppTheme.Accent;
                }
            }
        }

        private static void StyleMenuStrip(MenuStrip s)
        {
            if (s == null) return;
            // Uses the same MutedBack background and Text foreground as the other strips, so menu,
            // tool and status bars look alike.
            s.BackColor = AppTheme.MutedBack;
            s.ForeColor = AppTheme.Text;
            foreach (ToolStripItem item in s.Items)
            {
                item.ForeColor = AppTheme.Text;
                if (item is ToolStripProgressBar pb)
                {
                    pb.BackColor = AppTheme.MutedBack;
                    pb.ForeColor = AppTheme.Accent;
                }
            }
        }
    }
}
