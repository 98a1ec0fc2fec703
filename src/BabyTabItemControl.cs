/*
 * Subclasses TabItem with hover and pressed brush dependency properties, both defaulting to
 * LightBlue, and redirects the default style key so a style keyed by this type replaces TabItem's.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace Baby.Control
{
    // 外观美化版本：BabyTabItemControl
    public class BabyTabItemControl : TabItem
    {
        /// <summary>
        /// These are registered separately from the button's properties of the same names, so
        /// values set on one control type never affect the other, and each owner keeps its own
        /// LightBlue default.
        /// </summary>
        public static readonly DependencyProperty HoverBackgroundProperty =
           DependencyProperty.Register("HoverBackground", typeof(Brush), typeof(BabyTabItemControl),
           new UIPropertyMetadata(new SolidColorBrush(Colors.LightBlue)));

        public static readonly DependencyProperty PressedBackgroundProperty =
            DependencyProperty.Register("PressedBackground", typeof(Brush),
            typeof(BabyTabItemControl), new UIPropertyMetadata(new SolidColorBrush(Colors.LightBlue)));
        static BabyTabItemControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BabyTabItemControl),
          new FrameworkPropertyMetadata(typeof(BabyTabItemControl)));
        }

        public Brush HoverBackground
        {
            get { return (Brush)GetValue(HoverBackgroundProperty); }
            set { SetValue(HoverBackgroundProperty, value); }
        }
        public Brush PressedBackground
        {
            get { return (Brush)GetValue(PressedBackgroundProperty); }
            set { SetValue(PressedBackgroundProperty, value); }
        }



    }
}
