using System;

namespace Entity
{
    public class Ann
    {
        public string Ann_Body { get; set; }
        public DateTime CreateAt { get; set; }
        public int Id { get; set; }
        public string PCNO { get; set; }
        public DateTime? Ann_ExpiresAt { get; set; }
    }
}
