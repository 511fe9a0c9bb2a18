namespace Entity.Accounting
{
    public class CostCenters
    {
        public int cs_no { get; set; }
        public int cs_level { get; set; }
        public int cs_parent { get; set; }
        public string cs_Desc_Ar { get; set; }
        public string cs_Desc_En { get; set; }
        public bool cs_isMain { get; set; }
        public string cs_Parent_Desc { get; set; }
    }
}
