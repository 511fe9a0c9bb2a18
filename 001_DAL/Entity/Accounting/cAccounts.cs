namespace Entity.Accounting
{
    public class cAccounts
    {
        public int Account_ID { get; set; }
        public int Account_Number { get; set; }
        public string Account_Name { get; set; }
        public string Account_Name_En { get; set; }
        public string Phone_Number { get; set; }
        public string Mobile_Number { get; set; }
        public string Address { get; set; }
        public string Account_Note { get; set; }
        public int Acc_Desc { get; set; }
        public int levelid { get; set; }
        public int parentid { get; set; }
        public int AccountType { get; set; }
        public int orderno { get; set; }
        public int level_allow { get; set; }
        public int FinalAccount { get; set; }
        public string Account_State { get; set; }
        public bool isMain { get; set; }
        public bool ISVAT { get; set; }
        public string VATNO { get; set; }
        public bool CR_ALLOW { get; set; }
        public decimal CR_LMT { get; set; }
        public decimal DISCPER { get; set; }
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string CitySubdivisionName { get; set; }
        public string PlotIdentification { get; set; }
        public string CityName { get; set; }
        public string PostalZone { get; set; }
        public string GLN { get; set; }
        public string IdentificationCode { get; set; }
        public decimal Credit { get; set; }
        public decimal Debit { get; set; }
    }
}
