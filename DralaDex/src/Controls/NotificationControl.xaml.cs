using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DralaDex;

namespace DralaDex.Controls
{
    /// <summary>
    /// Logique d'interaction pour NotificationControl.xaml
    /// </summary>
    public partial class NotificationControl : UserControl
    {
        /// <summary>
        /// Only one notification is tracked; a new one replaces it and the previous one's dismiss
        /// event is no longer followed.
        /// </summary>
        private Classes.NotificationSystem.Notification _currentNotification;

        public NotificationControl()
        {
            InitializeComponent();

            Classes.NotificationSystem.NotificationReceived += NotificationSystem_NotificationReceived;
        }

        private void NotificationSystem_NotificationReceived(Classes.NotificationSystem.Notification notif)
        {
            if (_currentNotification != null)
                _currentNotification.NotificationDismissed -= notif_NotificationDismissed;
            _currentNotification = notif;
            notif.NotificationDismissed += notif_NotificationDismissed;

            ErrorIcon.Visibility =
            SuccessIcon.Visibility =
            WarningIcon.Visibility = Visibility.Collapsed;

            // Only error and exception types show an icon; other types leave all three icons
            // hidden.
            switch (notif.NotifType)
            {
                case Classes.NotificationSystem.NotifType.Exception:
                case Classes.NotificationSystem.NotifType.Error:
                    ErrorIcon.Visibility = Visibility.Visible;
                    break;
            }


            NotifTitle.Content = notif.Title;
            NotifSummary.Text = notif.Summary;

            

            ShowNotif();     
        }

        private void ShowNotif()
        {
            // Measured 12 less than the current width so the wrapped summary text gives the real
            // height; 10 is added for padding, e.g. 60 desired gives a 70-high bar.
            NotifGrid.Measure(new Size(this.ActualWidth - 12, double.PositiveInfinity));

            double height = NotifGrid.DesiredSize.Height + 10;

            AnimationToHeight(height);
        }

        private void HideNotif()
        {
            AnimationToHeight(0);
        }

        private void AnimationToHeight (double height)
        {
            Duration d = new Duration(new System.TimeSpan(0, 0, 0, 0, 200));

            SineEase se = new SineEase
            {
                EasingMode = EasingMode.EaseIn
            };

            DoubleAnimation da = new DoubleAnimation(height, d)
            {
                EasingFunction = se
            };

            // Animating Height overrides any set Height until another animation replaces it.
            this.BeginAnimation(UserControl.HeightProperty, da);
        }

        void notif_NotificationDismissed()
        {
            RealDismiss();
        }

        private void dismissButton_Click(object sender, RoutedEventArgs e)
        {
            RealDismiss(true);
        }

        /// <summary>
        /// Does nothing if no notification is current, e.g. the dismiss button clicked twice. Only a
        /// click by the user sets Dismissed; a dismissal raised by the notification itself just
        /// hides the bar.
        /// </summary>
        private void RealDismiss(bool setDismissed = false)
        {
            if (_currentNotification == null)
                return;
            _currentNotification.NotificationDismissed -= notif_NotificationDismissed;
            if (setDismissed)
                _currentNotification.Dismissed = true;
            HideNotif();
            _currentNotification = null;
        }
    }
}
