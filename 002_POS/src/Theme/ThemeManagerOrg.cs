/*
 * Recolours a form and its whole control tree with AppTheme colours. Apply(Form) sets the form's
 * own colours, paints any MdiClient, walks every control through ApplyRecursive and then styles
 * the top-level strips again. Apply(ControlCollection) runs only the recursive walk.
 * ApplyRecursive picks one styling branch per control, the first type test that matches, and then
 * always descends into that control's children. The grid selection colours come from DarkenColor,
 * which scales each RGB channel down by a clamped fraction.
 */
using System.Drawing;
using System.Windows.Forms;

namespace POS.Theme
{
    public static class ThemeManager
    {
        public static void Apply(Form f)
        {
            // A null form returns at once with nothing changed.
            if (f == null) return;
            f.BackColor = AppTheme.Primary;
            f.ForeColor = AppTheme.Text;

            // Style MdiClient (if present)
            foreach (Control c in f.Controls)
            {
                // The MDI client area gets Surface instead of the Primary colour set on the form.
                if (c is MdiClient mdi)
                {
                    mdi.BackColor = AppTheme.Surface;
                }
            }

            // Then style all other controls recursively
            ApplyRecursive(f.Controls);
            // Style status strips / menus / tool strips
            foreach (Control c in f.Controls)
            {
                // These strips were already styled during the recursive walk; restyling applies
                // the same colours. StatusStrip and MenuStrip are tested before ToolStrip because
                // both derive from it.
                if (c is StatusStrip ss) StyleStatusStrip(ss);
                else if (c is MenuStrip ms) StyleMenuStrip(ms);
                else if (c is ToolStrip ts) StyleToolStrip(ts);
            }
        }

        /// <summary>
        /// Lets callers restyle a single control subtree, such as a panel's controls, without
        /// touching the form's own colours.
        /// </summary>
        public static void Apply(Control.ControlCollection controls)
        {
            if (controls == null) return;
            ApplyRecursive(controls);
        }

        private static void ApplyRecursive(Control.ControlCollection controls)
        {
            // The else-if order decides which style applies when a control matches several types;
            // only the first matching branch runs. Child controls are then walked whatever branch
            // was taken, so containers, tab pages and group boxes have their contents styled too.
            foreach (Control c in controls)
            {
                // ---------- Containers ----------
                if ((c is Panel && !(c is TabPage)) || c is FlowLayoutPanel ||
                    c is TableLayoutPanel || c is GroupBox)
                {
                    // Containers get the same background as the form, so nested panels blend into
                    // it.
                    c.BackColor = AppTheme.Primary;
                    c.ForeColor = AppTheme.Text;
                }
                // ---------- Labels ----------
                else if (c is Label lbl)
                {
                  
                    // Only the text colour changes; the label's background is left as it is.
                    lbl.ForeColor = AppTheme.Text;

                   
                }
                else if (c is CheckBox lblCB)
                {
                    lblCB.ForeColor = AppTheme.Text;

                }


                // ---------- Buttons ----------
                else if (c is Button btn)
                {
                    // A flat style with zero border makes the plain BackColor the whole visible
                    // button face.
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.BackColor = AppTheme.Card;
                    btn.ForeColor = AppTheme.Text;
                    // On hover the button switches to Accent and returns to Card when the mouse
                    // leaves. Any back colour set later by other code is therefore replaced the
                    // first time the mouse leaves.
                    btn.MouseEnter += (s, e) => btn.BackColor = AppTheme.Accent;
                    btn.MouseLeave += (s, e) => btn.BackColor = AppTheme.Card;
                }
                // ---------- TextBox ----------
                else if (c is TextBox txt)
                {
                    txt.BackColor = AppTheme.MutedBack;
                    txt.ForeColor = AppTheme.Text;
                    txt.BorderStyle = BorderStyle.FixedSingle;
                }

                // ---------- TreeView ----------
                else if (c is TreeView tv)
                {
                    tv.BackColor = AppTheme.MutedBack;
                    tv.ForeColor = AppTheme.Text;
                }

                // ---------- ComboBox ----------
                else if (c is ComboBox cmb)
                {
                    cmb.BackColor = AppTheme.MutedBack;
                    cmb.ForeColor = AppTheme.Text;
                }

                // ---------- ListView ----------
                else if (c is ListView lv)
                {
                    lv.BackColor = AppTheme.Card;
                    lv.ForeColor = AppTheme.Text;
                    lv.BorderStyle = BorderStyle.FixedSingle;
                }

                // ---------- ListBox ----------
                else if (c is ListBox lb)
                {
                    lb.BackColor = AppTheme.Card;
                    lb.ForeColor = AppTheme.Text;
                    lb.BorderStyle = BorderStyle.FixedSingle;
                }

                // ---------- DataGridView ----------
                else if (c is DataGridView dg)
                {
                    StyleGrid(dg);
                }
                else if (c is CustomControls.DateTimeControl dtc)
                {
                    StyleCDateTime(dtc);
                }
                else if (c is CustomControls.DateControl dc)
                {
                    StyleCDateTime(dc);
                }
                // ---------- TabControl ----------
                else if (c is TabControl tab)
                {
                    tab.BackColor = AppTheme.Surface;
                    tab.ForeColor = AppTheme.Text;

                    // Pages are coloured here; their own child controls are reached by the
                    // recursive call at the end of the loop.
                    foreach (TabPage page in tab.TabPages)
                    {
                        page.BackColor = AppTheme.Card;
                        page.ForeColor = AppTheme.Text;
                    }
                }
                // ---------- StatusStrip ----------
                else if (c is StatusStrip ss)
                {
                    // Tested before the MenuStrip and ToolStrip branches, because StatusStrip also
                    // derives from ToolStrip.
                    StyleStatusStrip(ss);
                }
                else if (c is MenuStrip ms)
                {
                    StyleMenuStrip(ms);
                }
                else if (c is ToolStrip ts)
                {
                    StyleToolStrip(ts);
                }
                // ---------- Recursively apply to child controls ----------
                if (c.HasChildren)
                    ApplyRecursive(c.Controls);
            }
        }
        private static void StyleStatusStrip(StatusStrip s)
        {
            s.BackColor = AppTheme.Surface;
            s.ForeColor = AppTheme.Text;

            // Only the top-level items are recoloured. FontAwesome icon buttons also get their
            // glyph colour set, because ForeColor alone does not change the icon.
            foreach (ToolStripItem it in s.Items)
            {
                it.ForeColor = AppTheme.Text;
                if (it is FontAwesome.Sharp.IconToolStripButton ib)
                    ib.IconColor = AppTheme.Text;
            }
        }
        private static void StyleMenuStrip(MenuStrip m)
        {
            m.BackColor = AppTheme.Surface;
            m.ForeColor = AppTheme.Text;
            // Only the top-level menu items change; items inside the drop-downs keep their
            // colours.
            foreach (ToolStripItem it in m.Items) { it.ForeColor = AppTheme.Text; }
        }

        private static void StyleToolStrip(ToolStrip t)
        {
            t.BackColor = AppTheme.Surface;
            t.ForeColor = AppTheme.Text;
            foreach (ToolStripItem it in t.Items) it.ForeColor = AppTheme.Text;
        }
        private static void StyleGrid(DataGridView g)
        {
            // Without this the grid draws its headers with the system visual style, and the header
            // colours below would not show.
            g.EnableHeadersVisualStyles = false;

            g.ColumnHeadersDefaultCellStyle.BackColor = AppTheme.Surface;
            g.ColumnHeadersDefaultCellStyle.ForeColor = AppTheme.Text;

            // Selection uses Surface darkened by 20%, so a channel value of 200 becomes (int)(200
            // * 0.8) = 160.
            g.ColumnHeadersDefaultCellStyle.SelectionBackColor = DarkenColor(AppTheme.Surface,0.20f);
            g.DefaultCellStyle.SelectionBackColor = DarkenColor(AppTheme.Surface, 0.20f);
            // Selected cells use white text, while the row template's selected text below uses
            // AppTheme.Text.
            g.DefaultCellStyle.SelectionForeColor = Color.White;
            g.RowHeadersDefaultCellStyle.BackColor = AppTheme.Surface;
            g.RowHeadersDefaultCellStyle.ForeColor = AppTheme.Text;

            g.BackgroundColor = AppTheme.Surface;
            g.GridColor = AppTheme.Divider;

            g.RowTemplate.DefaultCellStyle.BackColor = AppTheme.Surface;
            g.RowTemplate.DefaultCellStyle.ForeColor = AppTheme.Text;
            g.RowTemplate.DefaultCellStyle.SelectionBackColor = DarkenColor(AppTheme.Surface, 0.20f); ;
            g.RowTemplate.DefaultCellStyle.SelectionForeColor = AppTheme.Text;

            // Clicking any cell selects its whole row, and only one row can be selected at a time.
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = false;
        }
        private static void StyleCDateTime(CustomControls.DateTimeControl dt)
        {
            // Each custom date control receives the Surface colour through its own
            // ChangeBackground method.
            dt.ChangeBackground(AppTheme.Surface);
        }
        private static void StyleCDateTime(CustomControls.DateControl dt)
        {
            dt.ChangeBackground(AppTheme.Surface);
        }
        /// <summary>
        /// Clamps percent to the range 0 to 1, multiplies each channel by (1 - percent), truncates
        /// the result and keeps the alpha. At 0.20, (255, 128, 10) becomes (204, 102, 8). A value
        /// of 0 leaves the colour unchanged, and 1 gives black.
        /// </summary>
        private static Color DarkenColor(Color color, float percent)
        {
            // إذا percent = 0.20f يعني هذا 20% تعتيم
            percent = Clamp(percent, 0f, 1f);

            int r = (int)(color.R * (1 - percent));
            int g = (int)(color.G * (1 - percent));
            int b = (int)(color.B * (1 - percent));

            return Color.FromArgb(color.A, r, g, b);
        }
        private static float Clamp(float value, float min, float max)
        {
            // Returns min when the value is below it and max when it is above it; otherwise the
            // value is returned unchanged.
            return (value < min) ? min : (value > max) ? max : value;
        }



    }
}
