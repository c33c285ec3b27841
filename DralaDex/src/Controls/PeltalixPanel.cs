/*
 * A collapsible content panel whose look comes from the theme style keyed to its own type. It
 * exposes a title, a background brush, an optional link command with its caption, and an
 * IsWrappable switch. When the panel loads, ApplyWrapping reads the template parts, shows either
 * the foldable or the fixed header, and for a foldable panel measures the content once to build a
 * pair of height animations. Clicks on the foldable header then call ToggleState, which flips the
 * arrow and runs one of those two animations.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

using Microsoft.Expression.Shapes;

using System.Windows.Controls;

namespace DralaDex.Controls
{
    public class PeltalixPanel : ContentControl
    {
        /// <summary>
        /// IsParity picks the lighter grey (243) when true and the darker grey (222) when false.
        /// </summary>
        private static readonly Color _evenColor = new Color { A = 255, R = 243, G = 243, B = 243 };
        private static readonly Color _oddColor = new Color { A = 255, R = 222, G = 222, B = 222 };

        public static readonly DependencyProperty BackgroundBrushProperty = DependencyProperty.Register("BackgroundBrush", typeof(Brush), typeof(PeltalixPanel));
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(PeltalixPanel));
        public static readonly DependencyProperty IsWrappableProperty = DependencyProperty.Register("IsWrappable", typeof(bool), typeof(PeltalixPanel));
        public static readonly DependencyProperty LinkActionProperty = DependencyProperty.Register("LinkAction", typeof(ICommand), typeof(PeltalixPanel),
            new PropertyMetadata((d, e) => ((PeltalixPanel)d).LinkVisible = (e.NewValue != null) ? Visibility.Visible : Visibility.Collapsed));
        public static readonly DependencyProperty LinkNameProperty = DependencyProperty.Register("LinkName", typeof(string), typeof(PeltalixPanel));
        public static readonly DependencyProperty LinkVisibleProperty = DependencyProperty.Register("LinkVisible", typeof(Visibility), typeof(PeltalixPanel));

        public Visibility LinkVisible
        {
            get { return (Visibility)GetValue(LinkVisibleProperty); }
            set { SetValue(LinkVisibleProperty, value); }
        }

        /// <summary>
        /// IsParity is a plain field, not a dependency property. Its setter always creates a new
        /// brush, so it overwrites any BackgroundBrush set before it, and a BackgroundBrush set
        /// after it wins.
        /// </summary>
        private bool _isParity = false;
        public bool IsParity
        {
            get { return _isParity; }
            set
            {
                _isParity = value;
                BackgroundBrush = value ? new SolidColorBrush(_evenColor) : new SolidColorBrush(_oddColor);
            }
        }
        public string LinkName
        {
            get { return (string)GetValue(LinkNameProperty); }
            set { SetValue(LinkNameProperty, value); }
        }
        public ICommand LinkAction
        {
            get { return (ICommand)GetValue(LinkActionProperty); }
            set { 
                SetValue(LinkActionProperty, value);
                // The link is shown only while a command is set; a binding that assigns the
                // dependency property directly gets the same from its change callback.
                LinkVisible = (value != null) ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        public Brush BackgroundBrush
        {
            get { return (Brush)GetValue(BackgroundBrushProperty); }
            set { SetValue(BackgroundBrushProperty, value); }
        }
        public bool IsWrappable
        {
            get { return (bool)GetValue(IsWrappableProperty); }
            set { SetValue(IsWrappableProperty, value); }
        }
        /// <summary>
        /// ApplyWrapping reads IsWrapped only to start the panel folded. A user's toggle does not
        /// update it.
        /// </summary>
        public bool IsWrapped { get; set; }

        static PeltalixPanel()
        {
            // The template this style supplies must contain a Grid named contentPresenter, a
            // RegularPolygon named regularPolygon, and grids named WrappableGrid and
            // UnwrappableGrid, because the casts below depend on those names and types.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PeltalixPanel), new FrameworkPropertyMetadata(typeof(PeltalixPanel)));
        }

        public PeltalixPanel()
        {
            // A null LinkAction hides the link by default. Wrapping is applied on Loaded rather
            // than here because the template parts exist only once the template has been applied.
            LinkAction = null;
            IsParity = true;
            Loaded += new RoutedEventHandler(PeltalixPanel_Loaded);
        }

        /// <summary>
        /// True while the body is folded; ToggleState flips it after choosing which animation to
        /// run.
        /// </summary>
        private bool _wrapped = false;
        /// <summary>
        /// Only ApplyWrapping may call this, because it relies on the animations built there. For
        /// example, with _wrapped false the arrow turns to 90 degrees, the body shrinks to 0 over
        /// 200 ms, and _wrapped becomes true. The next click turns the arrow to 180 degrees and
        /// grows the body back to its measured height.
        /// </summary>
        private void ToggleState()
        {
            Grid contentGrid = (Grid)this.GetTemplateChild("contentPresenter");
            RegularPolygon arrow = (RegularPolygon)this.GetTemplateChild("regularPolygon");

            if (_wrapped)
            {
                arrow.RenderTransform = new RotateTransform(180);
                contentGrid.BeginAnimation(Grid.HeightProperty, _unwrapAnimation);
            }
            else
            {
                arrow.RenderTransform = new RotateTransform(90);
                contentGrid.BeginAnimation(Grid.HeightProperty, _wrapAnimation);
            }

            _wrapped = !_wrapped;
        }

        private DoubleAnimation _wrapAnimation;
        private DoubleAnimation _unwrapAnimation;

        /// <summary>
        /// The content is measured with unbounded size, so its natural height is both the grid's
        /// fixed height and the unfold target. For example, content that wants 150 pixels gets
        /// Height 150, an unwrap animation to 150 and a wrap animation to 0.
        /// </summary>
        private void ApplyWrapping()
        {
            Grid wrappableGrid = this.GetTemplateChild("WrappableGrid") as Grid;
            Grid unwrappableGrid = this.GetTemplateChild("UnwrappableGrid") as Grid;
            Grid content = (Grid)this.GetTemplateChild("contentPresenter");

            if (IsWrappable)
            {
                wrappableGrid.Visibility = Visibility.Visible;
                unwrappableGrid.Visibility = Visibility.Collapsed;

                // When IsWrappable is true, Content must be a FrameworkElement, because the cast
                // assumes it.
                FrameworkElement fec = (FrameworkElement)this.Content;
                fec.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

                content.Height = fec.DesiredSize.Height;

                Duration d = new Duration(new System.TimeSpan(0, 0, 0, 0, 200));

                SineEase se = new SineEase {
                    EasingMode = EasingMode.EaseInOut
                };

                _unwrapAnimation = new DoubleAnimation(fec.DesiredSize.Height, d) {
                    EasingFunction = se
                };

                _wrapAnimation = new DoubleAnimation(0, d) {
                    EasingFunction = se
                };


                // Loaded can fire again when the panel is re-added to the tree, so the handler is
                // removed before it is added, and a click toggles once.
                wrappableGrid.MouseLeftButtonDown -= new MouseButtonEventHandler(WrappableGrid_MouseLeftButtonDown);
                wrappableGrid.MouseLeftButtonDown += new MouseButtonEventHandler(WrappableGrid_MouseLeftButtonDown);

                // The panel starts folded by running the same fold animation a click would. The
                // body therefore shrinks over 200 ms after loading instead of appearing already
                // closed.
                if (IsWrapped)
                {
                    ToggleState();
                }

            }
            else
            {
                wrappableGrid.Visibility = Visibility.Collapsed;
                unwrappableGrid.Visibility = Visibility.Visible;
            }
        }

        private void WrappableGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ToggleState();
        }

        private void PeltalixPanel_Loaded(object sender, RoutedEventArgs e)
        {
            ApplyWrapping();
        }
    }
}
