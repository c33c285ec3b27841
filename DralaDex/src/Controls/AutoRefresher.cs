/*
 * Runs a command once after a quiet period: a 100 ms DispatcherTimer starts in the constructor,
 * UpCounterToMaximalValue loads a countdown with NumberOfTicks, and each tick while DoTick is true
 * lowers it until Triggered executes. Calling UpCounterToMaximalValue again before the command
 * runs restarts the wait.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace DralaDex.Controls
{
    public class AutoRefresher : FrameworkElement, IDisposable
    {
        public static readonly DependencyProperty TriggeredProperty = DependencyProperty.Register("Triggered", typeof(ICommand), typeof(AutoRefresher));

        public ICommand Triggered
        {
            get { return (ICommand)GetValue(TriggeredProperty); }
            set { SetValue(TriggeredProperty, value); }
        }

        public static readonly DependencyProperty DoTickProperty = DependencyProperty.Register("DoTick", typeof(bool?), typeof(AutoRefresher));

        public bool? DoTick
        {
            get { return (bool?)GetValue(DoTickProperty); }
            set { SetValue(DoTickProperty, value); }
        }

        private readonly DispatcherTimer _autoRefreshTimer = new DispatcherTimer();

        public AutoRefresher()
        {
            _autoRefreshTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            _autoRefreshTimer.Tick += autoRefreshTimer_Tick;
            _autoRefreshTimer.Start();
        }

        public int NumberOfTicks { get; set; }

        private int _decrementalCounter;

        /// <summary>
        /// With NumberOfTicks 3 the counter goes from 3 to 2 to 1 over two ticks, and the third
        /// tick executes Triggered and leaves the counter at 0, about 300 ms in all. A DoTick other
        /// than true pauses the count without resetting it, and a count of 0 never fires.
        /// </summary>
        private void autoRefreshTimer_Tick(object sender, EventArgs e)
        {
            if (_decrementalCounter == 0 || DoTick != true)
            {
                return;
            }

            if (_decrementalCounter == 1)
            {
                Triggered.Execute(null);
                _decrementalCounter = 0;
            }

            if (_decrementalCounter > 1)
            {
                _decrementalCounter--;
            }
        }

        public void UpCounterToMaximalValue()
        {
            _decrementalCounter = NumberOfTicks;
        }

        public void Dispose()
        {
            _autoRefreshTimer.Stop();
        }
    }
}
