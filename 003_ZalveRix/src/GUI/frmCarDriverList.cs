namespace ZalveRix.GUI
{
    /// <summary>Picks a car (type 'C') or a driver (type 'D').</summary>
    public class frmCarDriverList : frmSearchParent
    {
        readonly char ListType;
        public Entity.Cars SelectedCar;
        public Entity.Drivers SelectedDriver;

        public frmCarDriverList(char ListType)
        {
            this.ListType = ListType;
            Text = ListType == 'C' ? "السيارات" : "السائقين";
            Load += (s, e) => FSearch();
        }

        protected override void FSearch()
        {
            string kw = txtKeyword.Text.Trim();
            if (ListType == 'C')
                dgResults.DataSource = new DAL.Cars().ListCars().FindAll(x => (x.CarType + " " + x.CarNumber).Contains(kw));
            else
                dgResults.DataSource = new DAL.Drivers().ListDrivers().FindAll(x => (x.DriverName ?? "").Contains(kw));
        }

        protected override void SelectObject()
        {
            SelectedCar = dgResults.CurrentRow?.DataBoundItem as Entity.Cars;
            SelectedDriver = dgResults.CurrentRow?.DataBoundItem as Entity.Drivers;
            if (dgResults.CurrentRow != null) Close();
        }
    }
}
