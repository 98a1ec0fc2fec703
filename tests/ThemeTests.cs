/*
 * Checks the control templates in Generic.xaml, read from the test output directory with LINQ to
 * XML, without running WPF. Template picks out one control's template, Triggers turns its triggers
 * into comparable strings, and Has looks for an element carrying a given attribute value. Trigger
 * lists are compared in document order, so reordering triggers in the XAML fails these tests.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Baby.Control.Tests
{
    /// <summary>
    /// WPF does not run here, so the theme's templates are checked as XAML.
    /// </summary>
    public class ThemeTests
    {
        static readonly XNamespace Wpf = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        static XElement Template(string control)
        {
            // Both Single calls throw unless exactly one style matches and it holds exactly one
            // ControlTemplate, and TargetType is matched as literal text, so the "local" prefix
            // must appear exactly.
            return XDocument.Load(System.IO.Path.Combine(AppContext.BaseDirectory, "Generic.xaml"))
                .Root.Elements(Wpf + "Style")
                .Single(s => (string)s.Attribute("TargetType") == "{x:Type local:" + control + "}")
                .Descendants(Wpf + "ControlTemplate").Single();
        }

        /// <summary>
        /// Each trigger as "Property=Value: Element.Property=Value; ...", naming the type of the
        /// template element that the setter targets.
        /// </summary>
        static string[] Triggers(XElement template)
        {
            // Each setter's TargetName is resolved to the one element with that x:Name, so a
            // setter on Border x:Name="Bd" setting Background reads "Border.Background=...", and a
            // missing or repeated name makes Single throw.
            return template.Descendants(Wpf + "Trigger").Select(t =>
                t.Attribute("Property").Value + "=" + t.Attribute("Value").Value + ": " +
                string.Join("; ", t.Elements(Wpf + "Setter").Select(s =>
                    template.Descendants().Single(e => (string)e.Attribute(Xaml + "Name") == (string)s.Attribute("TargetName")).Name.LocalName +
                    "." + s.Attribute("Property").Value + "=" + s.Attribute("Value").Value))).ToArray();
        }

        static bool Has(XElement template, string element, string property, string value)
        {
            // The match is exact text, and an element without the attribute yields null and never
            // matches.
            return template.Descendants(Wpf + element).Any(e => (string)e.Attribute(property) == value);
        }

        [Fact]
        public void ButtonShowsHoverPressedAndDisabledBrushesPressedWinningOverHover()
        {
            // IsPressed comes after IsMouseOver because, among WPF triggers that are both active,
            // the later setter wins.
            Assert.Equal(new[]
            {
                "IsMouseOver=True: Border.Background={TemplateBinding HoverBackground}; Image.Source={TemplateBinding MoverBrush}",
                "IsPressed=True: Border.Background={TemplateBinding PressedBackground}; Image.Source={TemplateBinding EnterBrush}",
                "IsEnabled=False: Border.Background={TemplateBinding EnabledBackground}",
            }, Triggers(Template("BabyButtonControl")));
        }

        [Fact]
        public void TabItemShowsItsHeaderHoverBrushAndPressedBrushWhileSelected()
        {
            var template = Template("BabyTabItemControl");
            Assert.Equal(new[]
            {
                "IsMouseOver=True: Border.Background={TemplateBinding HoverBackground}",
                "IsSelected=True: Border.Background={TemplateBinding PressedBackground}",
            }, Triggers(template));
            Assert.True(Has(template, "ContentPresenter", "ContentSource", "Header"));
        }

        [Fact]
        public void TabControlHostsItsTabsAndShowsSelectedContent()
        {
            var template = Template("BabyTabControl");
            Assert.True(Has(template, "TabPanel", "IsItemsHost", "True"));
            Assert.True(Has(template, "ContentPresenter", "ContentSource", "SelectedContent"));
        }
    }
}
