using System.Linq;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class CarsTests
    {
        public CarsTests(DatabaseFixture db) { }

        [Fact]
        public void SavesListsUpdatesAndDeletesACar()
        {
            var cars = new global::DAL.Cars();
            int id = cars.PCars(new Entity.Cars { CarID = 0, CarType = "Van", CarNumber = "ABC 123", Notes = "first" });
            Assert.True(id > 0);
            Assert.Equal("ABC 123", cars.getCar(id).CarNumber);

            Assert.Equal(id, cars.PCars(new Entity.Cars { CarID = id, CarType = "Truck", CarNumber = "ABC 123", Notes = "changed" }));
            Assert.Equal("Truck", cars.ListCars().Single(c => c.CarID == id).CarType);

            cars.Delete(id);
            Assert.DoesNotContain(cars.ListCars(), c => c.CarID == id);
        }
    }
}
