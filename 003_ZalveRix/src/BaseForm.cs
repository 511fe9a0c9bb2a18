using System.Windows.Forms;

namespace ZalveRix
{
    public class BaseForm : Form
    {
        protected bool ki { get; set; } = true;
    }
}
