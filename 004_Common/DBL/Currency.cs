using System.Linq;

namespace DBL
{
    /// <summary>The default currency, read once and kept until Reset.</summary>
    public static class Currency
    {
        static Entity.Currencies _default;

        public static Entity.Currencies getDefault()
        {
            return _default ?? (_default = new DAL.Currencies().List().FirstOrDefault());
        }

        public static void Reset()
        {
            _default = null;
        }
    }
}
