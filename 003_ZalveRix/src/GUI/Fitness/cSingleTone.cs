using System.Collections.Generic;

namespace ZalveRix.GUI.Fitness
{
    public static class cSingleTone
    {
        public static List<Entity.Customer> FingerList;
    }
}
