/*
 * Static publish point for notifications: RegisterNotification hands each one synchronously to the
 * handlers subscribed to NotificationReceived, and nothing is stored, so a notification registered
 * with no subscriber is lost.
 */
namespace DralaDex.Classes
{
    /// <summary>
    /// Hands the notifications that view models register to every NotificationControl.
    /// </summary>
    public static class NotificationSystem
    {
        public enum NotifType
        {
            Error,
            Exception
        }

        public class Notification
        {
            public string Title { get; set; }
            public string Summary { get; set; }
            public NotifType NotifType { get; set; }
            /// <summary>
            /// Dismissed is a plain flag; setting it does not raise NotificationDismissed.
            /// </summary>
            public bool Dismissed { get; set; }

            public delegate void NotificationDismissedHandler();
            public event NotificationDismissedHandler NotificationDismissed;
        }

        public delegate void NotificationReceivedHandler(Notification notif);
        public static event NotificationReceivedHandler NotificationReceived;

        public static void RegisterNotification(Notification notif)
        {
            if (NotificationReceived != null)
                NotificationReceived(notif);
        }
    }
}
