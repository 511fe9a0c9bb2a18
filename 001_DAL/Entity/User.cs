namespace Entity
{
    public class User
    {
        public string Address { get; set; }
        public bool AllowCreditSales { get; set; }
        public int AppNo { get; set; }
        public int Box_Acc_ID { get; set; }
        public bool CanChangeCompany { get; set; }
        public bool CanChangeCost { get; set; }
        public bool CanChangeDate { get; set; }
        public bool CanChangeMCNO { get; set; }
        public bool CanSaleUnderCost { get; set; }
        public bool CanSeeCost { get; set; }
        public bool CanSeeStock { get; set; }
        public decimal CommitionsPerc { get; set; }
        public bool DashBoard { get; set; }
        public string Full_Name { get; set; }
        public int ID { get; set; }
        public bool ItemHistory { get; set; }
        public bool LimitAccountStatment { get; set; }
        public bool LimitDefaultWhearhouse { get; set; }
        public bool LimitShiftUser { get; set; }
        public int MCNO { get; set; }
        public string Mobile_No { get; set; }
        public bool Observer { get; set; }
        public string Phone_No { get; set; }
        public bool RistItemSearch { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public int wh_no { get; set; }
    }
}
