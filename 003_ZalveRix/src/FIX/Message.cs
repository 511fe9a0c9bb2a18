/*
 * Holds a number of any type paired with a text.
 */
namespace ZalveRix.FIX
{
    public class Message
    {
        public object NO { get; set; }
        public string MSG { get; set; }
    }
}
