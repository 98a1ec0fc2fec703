/*
 * Subclasses TabControl only to redirect its default style key, so WPF applies a style keyed by
 * BabyTabControl.
 */
using System.Windows;
using System.Windows.Controls;

namespace Baby.Control
{
    public class BabyTabControl : TabControl
    {
        static BabyTabControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BabyTabControl),
              new FrameworkPropertyMetadata(typeof(BabyTabControl)));
        }
    }
}
