namespace Entity
{
    public class ItemsAddtions
    {
        public string AdditionDescAr { get; set; }
        public string AddtionDescEn { get; set; }
        public int Group_ID { get; set; }
        public int ID { get; set; }
        public int Item_ID { get; set; }
        public decimal Price { get; set; }
    }
}
