namespace Salla
{
    public static class Cookies
    {
        public static string Acc_Token = "";
    }
}
