using System;

namespace Entity.EMP
{
    public class EMP
    {
        public string Nationality_Desc { get; set; }
        public int Nationality_ID { get; set; }
        public int JOB_ID { get; set; }
        public int EMP_ID { get; set; }
        public string EMP_Name { get; set; }
        public string EMP_DOB { get; set; }
        public string ID_NO { get; set; }
        public DateTime ID_EXP { get; set; }
        public string Mobile_No { get; set; }
        public string JOB_Desc { get; set; }
        public float Basic_Salary { get; set; }
        public byte[] EMP_PIC { get; set; }
        public DateTime Contract_Date { get; set; }
        public int Contract_Period { get; set; }
        public string Othors { get; set; }
        public int STATUS { get; set; }
        public DateTime Start_Date { get; set; }
    }
}
