/*
 * A mouse-driven icon button coloured from a colour name. Setting TemplateColor asks
 * GradientGenerator for resting, hover and pressed brushes. The resting brush becomes the icon's
 * fill, and three storyboards are built that recolour its two stops towards each brush. Mouse
 * enter, leave, press and release start those storyboards, and a press also runs Command. If no
 * colour was set by the time the control loads, it falls back to Gray.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace DralaDex.Controls
{
    /// <summary>
    /// Logique d'interaction pour ShapedButton.xaml
    /// </summary>
    public partial class ShapedButton : UserControl
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(ShapedButton));
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
        /// <summary>
        /// This property is write-only. The value is path markup syntax parsed into the icon's
        /// geometry. It needs IconPath, so it works only after InitializeComponent has run.
        /// </summary>
        public string IconShape
        {
            set
            {
                IconPath.Data = Geometry.Parse(value);
            }
        }

        public ShapedButton()
        {
            Loaded += new RoutedEventHandler(ShapedButton_Loaded);

            InitializeComponent();

            // Each pointer event starts one of the storyboards that CreateAnimations builds. They
            // are created when TemplateColor is first set, either in markup or by the Loaded
            // default.
            MouseEnter += new System.Windows.Input.MouseEventHandler(ShapedButton_MouseEnter);
            MouseLeave += new System.Windows.Input.MouseEventHandler(ShapedButton_MouseLeave);
            MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(ShapedButton_MouseLeftButtonDown);
            MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(ShapedButton_MouseLeftButtonUp);
        }

        void ShapedButton_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Releasing the button returns to the hover colours, since the pointer is still over
            // the control.
            _toOver.Begin(this);
        }

        void ShapedButton_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The command runs on press, not on release, and only when it can execute.
            if (Command != null && Command.CanExecute(null))
                Command.Execute(null);

            _toPressed.Begin(this);
        }

        void ShapedButton_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            _toBackground.Begin(this);
        }

        void ShapedButton_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            _toOver.Begin(this);
        }

        private string _templateColor;

        /// <summary>
        /// Setting this again, e.g. at runtime, replaces the brushes, their named stops and the
        /// icon's fill.
        /// </summary>
        public string TemplateColor
        {
            get { return _templateColor; }
            set
            {
                _templateColor = value; 
                LoadColor();
            }
        }

        private LinearGradientBrush _backgroundBrush;
        private LinearGradientBrush _overBackgroundBrush;
        private LinearGradientBrush _pressedBackgroundBrush;

        /// <summary>
        /// The as casts keep only LinearGradientBrush results. The animations are rebuilt before
        /// the fill is swapped, so the names already point at the stops of the brush that is about
        /// to be shown.
        /// </summary>
        private void LoadColor()
        {
            Classes.GradientGenerator gg = new Classes.GradientGenerator(_templateColor);

            _backgroundBrush = gg.BackgroundBrush as LinearGradientBrush;
            _overBackgroundBrush = gg.OverBackgroundBrush as LinearGradientBrush;
            _pressedBackgroundBrush = gg.PressedBackgroundBrush as LinearGradientBrush;

            CreateAnimations();
            IconPath.Fill = _backgroundBrush;
        }

        Storyboard _toBackground;
        Storyboard _toOver;
        Storyboard _toPressed;

        private void CreateAnimations()
        {
            // Only the resting brush's stops are named, and that brush is the icon's fill, so
            // every storyboard recolours those same two stops instead of swapping brushes. The stops
            // of a previous colour give their names up first.
            if (this.FindName("n1") != null)
            {
                this.UnregisterName("n1");
                this.UnregisterName("n2");
            }
            this.RegisterName("n1", _backgroundBrush.GradientStops[0]);
            this.RegisterName("n2", _backgroundBrush.GradientStops[1]);

            _toBackground = CreateColorAnimation(_backgroundBrush);
            _toOver = CreateColorAnimation(_overBackgroundBrush);
            _toPressed = CreateColorAnimation(_pressedBackgroundBrush);
        }

        /// <summary>
        /// Each animation has only a To value, so it starts from the stop's current colour. A
        /// storyboard started in the middle of a transition therefore carries on from where the
        /// previous one left off. The target brush must have at least two stops.
        /// </summary>
        private Storyboard CreateColorAnimation(LinearGradientBrush to)
        {
            Duration d = new Duration(new System.TimeSpan(0, 0, 0, 0, 300));

            SineEase se = new SineEase
            {
                EasingMode = EasingMode.EaseIn
            };

            ColorAnimation animBegin = new ColorAnimation(to.GradientStops[0].Color, d)
            {
                EasingFunction = se
            };

            ColorAnimation animEnd = new ColorAnimation(to.GradientStops[1].Color, d)
            {
                EasingFunction = se
            };

            Storyboard.SetTargetName(animBegin, "n1");
            Storyboard.SetTargetProperty(animBegin, new PropertyPath(GradientStop.ColorProperty));

            Storyboard.SetTargetName(animEnd, "n2");
            Storyboard.SetTargetProperty(animEnd, new PropertyPath(GradientStop.ColorProperty));

            // Begin(this) later finds n1 and n2 through the names this control registered.
            return new Storyboard
            {
                Children = { animBegin, animEnd }
            };
        }

        void ShapedButton_Loaded(object sender, RoutedEventArgs e)
        {
            // Defaults to "Gray" when no colour was set in markup.
            if(_templateColor == null)
                TemplateColor = "Gray";
        }
    }
}
