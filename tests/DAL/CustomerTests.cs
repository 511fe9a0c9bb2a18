using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class CustomerTests
    {
        readonly DatabaseFixture fx;

        public CustomerTests(DatabaseFixture fx) { this.fx = fx; }

        [Fact]
        public void A_customer_without_a_birth_date_loads_with_its_gender_and_nationality()
        {
            fx.Execute("insert into CustomerT (Customer_Name, Customer_Mobile, Gender, Nationality) values ('No birth date', '0533333333', 2, 5)");
            Entity.Customer c = new global::DAL.cCuostomer().Find("0533333333");
            Assert.Equal((2, 5), (c.Gender, c.Nationality));
        }
    }
}
