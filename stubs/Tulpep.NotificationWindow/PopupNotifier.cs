// Stand-in for a popup-notification UI package that no registry here serves: only what the code calls.
using System.ComponentModel;

namespace Tulpep.NotificationWindow
{
    public class PopupNotifier : Component
    {
    }
}
