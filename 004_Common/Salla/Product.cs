using System.Collections.Generic;

namespace Salla.Entity
{
    public class Product
    {
        public class Datum
        {
            public int id { get; set; }
            public string name { get; set; }
            public float price { get; set; }
            public string product_type { get; set; }
            public string sku { get; set; }
            public List<int> categories { get; set; }
            public int quantity { get; set; }
        }
    }
}
