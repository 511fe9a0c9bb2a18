using System.Windows.Forms;

namespace ZalveRix.Widget
{
    public class KpiStrip : FlowLayoutPanel
    {
    }
}
