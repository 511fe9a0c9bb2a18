/*
 * Empty report form on rptParent; only the designer setup runs.
 */
namespace ZalveRix.GUI.Reports.Sales
{
    public partial class rptCatSales2 : rptParent
    {
        public rptCatSales2()
        {
            InitializeComponent();
        }
    }
}
