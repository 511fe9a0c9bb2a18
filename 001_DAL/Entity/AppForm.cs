namespace Entity
{
    public class AppForm
    {
        public string AssemblyName { get; set; }
        public bool ExternalAssembly { get; set; }
        public int FL { get; set; }
        public string frmAlise { get; set; }
        public string frmEnAlise { get; set; }
        public string frmFilter { get; set; }
        public int frmID { get; set; }
        public string frmName { get; set; }
        public string frmOptions { get; set; }
        public bool isFavorite { get; set; }
        public int mnuID { get; set; }
        public string mnuIcon { get; set; }
        public int mnuOrder { get; set; }
    }
}
