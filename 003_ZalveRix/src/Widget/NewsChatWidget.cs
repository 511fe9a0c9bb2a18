using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.Widget
{
    public class NewsChatWidget : FlowLayoutPanel
    {
        public NewsChatWidget()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public void AddNews(string src, string message, DateTime at, bool isNew)
        {
            var lbl = new Label
            {
                AutoSize = false,
                Width = ClientSize.Width - 20,
                Height = 40,
                Text = string.Format("{0:HH:mm} {1}: {2}", at, src, message),
                Font = new Font(Font, isNew ? FontStyle.Bold : FontStyle.Regular)
            };
            Controls.Add(lbl);
            Controls.SetChildIndex(lbl, 0);
        }
    }
}
