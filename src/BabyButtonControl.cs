/*
 * Extends Button with two image properties and three state brushes, all held in the WPF property
 * system rather than in fields so that styles, triggers and bindings can set and read them. The
 * static constructor points the default style key at this type, so WPF looks up a theme style
 * keyed by BabyButtonControl instead of reusing Button's.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace Baby.Control
{
    public class BabyButtonControl : Button
    {
        // 在BabyButtonControl类中添加新的属性

        public static readonly DependencyProperty MoverBrushProperty =
            DependencyProperty.Register("MoverBrush", typeof(ImageSource), typeof(BabyButtonControl));

        /// <summary>
        /// Both image properties are registered without metadata, so they read as null until set;
        /// despite their names they hold ImageSource, not Brush.
        /// </summary>
        public static readonly DependencyProperty EnterBrushProperty =
            DependencyProperty.Register("EnterBrush", typeof(ImageSource), typeof(BabyButtonControl));

        public ImageSource MoverBrush
        {
            // The as-cast yields null for an unset value; SetValue already rejects anything that
            // is not an ImageSource.
            get { return this.GetValue(MoverBrushProperty) as ImageSource; }
            set { this.SetValue(MoverBrushProperty, value); }
        }
        public ImageSource EnterBrush
        {
            get { return this.GetValue(EnterBrushProperty) as ImageSource; }
            set { this.SetValue(EnterBrushProperty, value); }
        }

        /// <summary>
        /// 悬停时的背景色 属性
        /// </summary>
        public static readonly DependencyProperty HoverBackgroundProperty =
            DependencyProperty.Register("HoverBackground", typeof(Brush), typeof(BabyButtonControl),
            new UIPropertyMetadata(new SolidColorBrush(Colors.LightBlue)));
        /// <summary>
        /// 按下时的颜色 属性
        /// </summary>
        public static readonly DependencyProperty PressedBackgroundProperty =
            DependencyProperty.Register("PressedBackground", typeof(Brush),
            typeof(BabyButtonControl), new UIPropertyMetadata(new SolidColorBrush(Colors.LightBlue)));
        /// <summary>
        /// 禁用时的颜色 属性
        /// </summary>
        public static readonly DependencyProperty EnabledBackgroundProperty =
            DependencyProperty.Register("EnabledBackground",
            typeof(Brush), typeof(BabyButtonControl),
            new UIPropertyMetadata(new SolidColorBrush(Colors.LightBlue)));

        /// <summary>
        /// Runs once before the type is first used, so every instance gets the redirected style
        /// key.
        /// </summary>
        static BabyButtonControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BabyButtonControl),
         new FrameworkPropertyMetadata(typeof(BabyButtonControl)));
        }
        /// <summary>
        /// 悬停时的颜色 属性块
        /// </summary>
        public Brush HoverBackground
        {
            // When unset, this returns the LightBlue brush created once in the metadata and shared
            // by every instance that has no local value.
            get { return (Brush)GetValue(HoverBackgroundProperty); }
            set { SetValue(HoverBackgroundProperty, value); }
        }
        /// <summary>
        /// 按下时的颜色 属性块
        /// </summary>
        public Brush PressedBackground
        {
            get { return (Brush)GetValue(PressedBackgroundProperty); }
            set { SetValue(PressedBackgroundProperty, value); }
        }
        /// <summary>
        /// 禁用时的颜色 属性块
        /// </summary>
        public Brush EnabledBackground
        {
            // All three state brushes default to the same LightBlue, so the states look alike
            // until a caller or style sets them.
            get { return (Brush)GetValue(EnabledBackgroundProperty); }
            set { SetValue(EnabledBackgroundProperty, value); }
        }


    }
}
