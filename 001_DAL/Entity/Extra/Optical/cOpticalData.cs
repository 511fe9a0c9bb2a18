namespace Entity.Extra.Optical
{
    public class cOpticalData
    {
        public int INVNO { get; set; }
        public int MOVMNT { get; set; }
        public int Data_Type { get; set; }
        public string R_Axis { get; set; }
        public string R_Cyl { get; set; }
        public string R_Sph { get; set; }
        public string R_I_P_D { get; set; }
        public string L_Axis { get; set; }
        public string L_Cyl { get; set; }
        public string L_Sph { get; set; }
        public string L_I_P_D { get; set; }
        public string Lens_Type { get; set; }
        public string Bc { get; set; }
        public string DIA { get; set; }
        public string Type_Desc { get; set; }
    }
}
