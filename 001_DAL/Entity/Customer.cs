using System;

namespace Entity
{
    public class Customer
    {
        public DateTime Birth_Date { get; set; }
        public string BuildingNumber { get; set; }
        public string CityName { get; set; }
        public string CitySubdivisionName { get; set; }
        public string Customer_Address { get; set; }
        public int Customer_ID { get; set; }
        public string Customer_Mobile { get; set; }
        public string Customer_Name { get; set; }
        public string FingerPrint { get; set; }
        public string GLN { get; set; }
        public int Gender { get; set; }
        public string IdentificationCode { get; set; }
        public int Nationality { get; set; }
        public byte[] Pic { get; set; }
        public string PlotIdentification { get; set; }
        public string PostalZone { get; set; }
        public string StreetName { get; set; }
        public string VATNO { get; set; }
    }
}
