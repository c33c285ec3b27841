/*
 * A right-aligned TextBox for a number that the mouse wheel and the Up and Down keys change by
 * Step, parsing and writing the text in invariant culture. ChangedValue fires after each step, and
 * after typed keys that leave complete-looking text; the control's own handler then pushes the
 * Text binding to its source.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace DralaDex.Controls
{
    internal class ScrollableTextBox:TextBox
    {
        private double _step = 0.1;

        public double Step { get { return _step; } set { _step = value; } }

        public event ChangedValueHandler ChangedValue;

        public ScrollableTextBox()
        {
            ChangedValue += OnChangedValue;
            MouseWheel += OnMouseWheel;
            PreviewKeyDown += OnPreviewKeyDown;
            KeyUp += OnKeyUp;
            GotMouseCapture += OnGotMouseCapture;
            TextAlignment = TextAlignment.Right;
        }

        private void OnGotMouseCapture(object sender, MouseEventArgs e)
        {
            SelectAll();
        }

        private void OnChangedValue(object sender)
        {
            var textBinding = BindingOperations.GetBindingExpression(this, TextProperty);
            
            if (textBinding != null)
            {
                textBinding.UpdateSource();
            }
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            // Text ending in a dot, or in a zero after a decimal point, as in "1." or "1.50", is
            // not pushed while typing. Caret moves with Left and Right are not pushed either.
            if (Text.EndsWith(".") || (Text.EndsWith("0") && Text.Contains(".")) || e.Key == Key.Left || e.Key == Key.Right)
            {
                return;
            }
            
            ChangedValue.Invoke(this);
        }

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                RelativeMoveValue(_step);
            }
            if (e.Key == Key.Down)
            {
                RelativeMoveValue(-_step);
            }
        }

        private void OnMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Any Delta of zero or less steps down.
            if (e.Delta > 0)
            {
                RelativeMoveValue(_step);
                return;
            }

            RelativeMoveValue(-_step);
        }

        

        private void RelativeMoveValue(double step)
        {
            double currentValue;

            // Text that does not parse, such as an empty box, is left unchanged and no update is
            // sent. With the default step, "5" becomes "5.1".
            if (!double.TryParse(Text, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out currentValue))
            {
                return;
            }

            currentValue += step; 

            Text = currentValue.ToString(CultureInfo.InvariantCulture);
            
            ChangedValue.Invoke(this);
        }
    }
}
