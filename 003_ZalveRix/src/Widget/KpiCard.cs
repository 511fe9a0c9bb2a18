using System.Drawing;
using System.Windows.Forms;
using ZalveRix.Theme;

namespace ZalveRix.Widget
{
    public class KpiCard : Panel
    {
        readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleRight };
        readonly Label lblValue = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Segoe UI", 16F, FontStyle.Bold) };

        public KpiCard()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblValue);
            Controls.Add(lblTitle);
            RefreshTheme();
        }

        public string Title { get => lblTitle.Text; set => lblTitle.Text = value; }
        public string ValueText { get => lblValue.Text; set => lblValue.Text = value; }

        public void RefreshTheme()
        {
            var p = AppTheme.Current;
            BackColor = p.CardBack;
            lblTitle.BackColor = p.CardHeadBack;
            lblTitle.ForeColor = p.CardHeadText;
            lblValue.ForeColor = p.Text;
        }
    }
}
