/*
 * A Button whose default style is looked up by its own type and whose look comes from brush
 * dependency properties. Setting TemplateColor, which the constructor does with "Gray", fills the
 * background, hover, pressed and border brushes from a GradientGenerator built from that string.
 * Once the template is applied, the key hint shows when ShowKeyBinding has text, and the icon
 * canvas shows when IconBrush is set. On Loaded, the template border's tooltip is removed when
 * both tooltip strings are empty; these steps find the parts KeyToolTipInfo, CanvasIcon, MainCP
 * and Border by name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DralaDex.Classes;

namespace DralaDex.Controls
{
    /// <summary>
    /// Buttons with icon support and default styles for (de)activated state
    /// </summary>
    public class SuperButton : Button
    {
        private string _templateColor = "Gray";

        /// <summary>
        /// Registered without metadata, so each brush and string stays null until TemplateColor or
        /// a caller sets it.
        /// </summary>
        public static readonly DependencyProperty BackgroundBrushProperty = DependencyProperty.Register("BackgroundBrush", typeof(Brush), typeof(SuperButton));
        public static readonly DependencyProperty IconBrushProperty = DependencyProperty.Register("IconBrush", typeof(Brush), typeof(SuperButton));
        public static readonly DependencyProperty BorderCntBrushProperty = DependencyProperty.Register("BorderCntBrush", typeof(Brush), typeof(SuperButton));
        public static readonly DependencyProperty PressedBackgroundBrushProperty = DependencyProperty.Register("PressedBackgroundBrush", typeof(Brush), typeof(SuperButton));
        public static readonly DependencyProperty OverBackgroundBrushProperty = DependencyProperty.Register("OverBackgroundBrush", typeof(Brush), typeof(SuperButton));
        public static readonly DependencyProperty ShowKeyBindingProperty = DependencyProperty.Register("ShowKeyBinding", typeof(string), typeof(SuperButton));
        public static readonly DependencyProperty TooltipTitleProperty = DependencyProperty.Register("TooltipTitle", typeof(string), typeof(SuperButton));
        public static readonly DependencyProperty TooltipContentProperty = DependencyProperty.Register("TooltipContent", typeof(string), typeof(SuperButton));

        public string TooltipTitle
        {
            get { return (string)GetValue(TooltipTitleProperty); }
            set
            {
                SetValue(TooltipTitleProperty, value);
            }
        }


        public string TooltipContent
        {
            get { return (string)GetValue(TooltipContentProperty); }
            set
            {
                SetValue(TooltipContentProperty, value);
            }
        }

        public Brush IconBrush
        {
            get { return (Brush)GetValue(IconBrushProperty); }
            set
            {
                SetValue(IconBrushProperty, value);
            }
        }

        public Brush BackgroundBrush
        {
            get { return (Brush)GetValue(BackgroundBrushProperty); }
            set
            {
                SetValue(BackgroundBrushProperty, value);
            }
        }

        public Brush BorderCntBrush
        {
            get { return (Brush)GetValue(BorderCntBrushProperty); }
            set { SetValue(BorderCntBrushProperty, value); }
        }

        public Brush PressedBackgroundBrush
        {
            get { return (Brush)GetValue(PressedBackgroundBrushProperty); }
            set { SetValue(PressedBackgroundBrushProperty, value); }
        }

        public Brush OverBackgroundBrush
        {
            get { return (Brush)GetValue(OverBackgroundBrushProperty); }
            set { SetValue(OverBackgroundBrushProperty, value); }
        }

        public string ShowKeyBinding
        {
            get { return (string)GetValue(ShowKeyBindingProperty); }
            set { SetValue(ShowKeyBindingProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            // Runs each time a template is applied, so the part adjustments are redone for a
            // replaced template.
            base.OnApplyTemplate();
            SetTbVisibility();
            SetIconPath();
        }

        


        private void SetTbVisibility()
        {
            // This only ever makes the hint visible; clearing ShowKeyBinding later does not hide
            // it. When ShowKeyBinding has text, the template needs a TextBlock named
            // KeyToolTipInfo, because the direct cast is used without a null check.
            if (String.IsNullOrEmpty(ShowKeyBinding))
            {
                return;
            }

            var kttip = (TextBlock)GetTemplateChild("KeyToolTipInfo");
            kttip.Visibility = Visibility.Visible;
        }

        private void SetIconPath()
        {
            var cvWrap = GetTemplateChild("CanvasIcon") as Canvas;

            var mcp = GetTemplateChild("MainCP") as ContentPresenter;


            // Without an IconBrush, the canvas and margin stay as the template sets them. With
            // one, the canvas shows and the content presenter gets a 5-unit left margin, and both
            // parts have to exist with those types, because the results of the as-casts are used
            // without a null check.
            if (IconBrush == null)
            {
                return;
            }

            cvWrap.Visibility = Visibility.Visible;

            mcp.Margin = new Thickness(5, 0, 0, 0);
        }

        public void PlayShortcut()
        {
        }

        public SuperButton()
        {
            // The setter runs here, so the four brushes start as local values, which in WPF take
            // precedence over values from a style setter.
            TemplateColor = "Gray";
            Loaded += SuperButton_Loaded;
        }

        static SuperButton()
        {
            // Makes WPF look up the default style under the key typeof(SuperButton) rather than
            // under the Button style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SuperButton),
                new FrameworkPropertyMetadata(typeof(SuperButton)));
        }

        /// <summary>
        /// Sets a gradient set corresponding to the template color. See dictionary OtherColorSets.xaml. To obtain Standard color sets, use a string splitted in two parts with a blank space (i.e. blue,Dark).
        /// </summary>
        [System.Windows.Localizability(System.Windows.LocalizationCategory.NeverLocalize)]
        public string TemplateColor
        {
            get { return _templateColor; }
            // Each assignment builds a new GradientGenerator and overwrites all four brushes,
            // discarding any brush set directly before; TemplateColor itself keeps just the
            // string.
            set
            {
                _templateColor = value;

                var gg = new GradientGenerator(value);
                BackgroundBrush = gg.BackgroundBrush;
                OverBackgroundBrush = gg.OverBackgroundBrush;
                PressedBackgroundBrush = gg.PressedBackgroundBrush;
                BorderCntBrush = gg.BorderCntBrush;
            }
        }

        void SuperButton_Loaded(object sender, RoutedEventArgs e)
        {
            SetTooltipPresence();
        }

        void SetTooltipPresence()
        {
            // The tooltip is kept when either string has text, as with a title "Save" and no
            // content. Only when both are empty is the Border part's ToolTip cleared, and a
            // template without that part is left alone.
            if (!String.IsNullOrEmpty(TooltipTitle) || !String.IsNullOrEmpty(TooltipContent))
            {
                return;
            }
            
            Border b = ((Border)GetTemplateChild("Border"));

            if (b==null)
            {
                return;
            }

            b.ToolTip = null;
        }
    }
}
