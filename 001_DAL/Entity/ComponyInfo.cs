namespace Entity
{
    public class ComponyInfo
    {
        public string Branch { get; set; }
        public string BuildingNumber { get; set; }
        public string CityName { get; set; }
        public string CityNameEn { get; set; }
        public string CitySubdivisionName { get; set; }
        public string CitySubdivisionNameEn { get; set; }
        public int Company_No { get; set; }
        public string Compony_Address { get; set; }
        public string Compony_Eng_Address { get; set; }
        public string Compony_Eng_Name { get; set; }
        public string Compony_Fax { get; set; }
        public string Compony_Name { get; set; }
        public string Compony_Phone1 { get; set; }
        public string Compony_Phone2 { get; set; }
        public string Email { get; set; }
        public int ID { get; set; }
        public string PlotIdentification { get; set; }
        public string PostalZone { get; set; }
        public string RegisterNo { get; set; }
        public string StreetName { get; set; }
        public string StreetNameEn { get; set; }
        public string VATNO { get; set; }
        public string WebSite { get; set; }
        public byte[] imgLogo { get; set; }
    }
}
