using System;
using System.Net.Http;

namespace DBL
{
    /// <summary>The WhatsApp gateway client of this machine, set when its settings are loaded.</summary>
    public static class WhatsAppTool
    {
        public static WhatsApp.Baileys Client { get; set; }

        public static async void Check()
        {
            if (Client == null)
            {
                User_Message.Show("WhatsApp غير مفعل");
                return;
            }
            try
            {
                User_Message.Show((await Client.Check()).ToString());
            }
            catch (HttpRequestException ex)
            {
                User_Message.Show(ex.Message);
            }
        }

        public static void SendFile(string mobile, string file, string caption)
        {
            Client?.SendFile(mobile, file, caption);
        }

        public static void SendMsg(string mobile, string msg)
        {
            Client?.SendMessage(mobile, msg);
        }
    }
}
