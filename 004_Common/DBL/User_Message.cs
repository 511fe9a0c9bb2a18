using static DBL.ToastV2;

namespace DBL
{
    public static class User_Message
    {
        public static void Show(string message, string title = null, ToastType icon = ToastType.Info)
        {
            ToastManager.Show(title ?? "", message, icon);
        }

        public static void Show(string message, ToastType type)
        {
            Show(message, null, type);
        }
    }
}
