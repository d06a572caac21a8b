// Stand-in for the DevExpress WPF controls (not served by any registry): each control the
// terminal's XAML and code use, built on the nearest WPF control, with the members they use.
// No DevExpress theme or skin is drawn. This file: the XAML namespaces and DevExpress.Xpf.Core.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid.LookUp")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "DevExpress.Xpf.LayoutControl")]
[assembly: XmlnsPrefix("http://schemas.devexpress.com/winfx/2008/xaml/core", "dx")]
[assembly: XmlnsPrefix("http://schemas.devexpress.com/winfx/2008/xaml/editors", "dxe")]
[assembly: XmlnsPrefix("http://schemas.devexpress.com/winfx/2008/xaml/grid", "dxg")]
[assembly: XmlnsPrefix("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "dxlc")]

namespace DevExpress.Xpf.Core
{
    /// <summary>A window: WPF's Window with the title bar settings the XAML sets.</summary>
    public class ThemedWindow : Window
    {
        public static readonly DependencyProperty ShowIconProperty =
            DependencyProperty.Register(nameof(ShowIcon), typeof(bool), typeof(ThemedWindow), new PropertyMetadata(true));

        public static readonly DependencyProperty TitleVisibilityProperty =
            DependencyProperty.Register(nameof(TitleVisibility), typeof(Visibility), typeof(ThemedWindow), new PropertyMetadata(Visibility.Visible));

        public bool ShowIcon
        {
            get => (bool)GetValue(ShowIconProperty);
            set => SetValue(ShowIconProperty, value);
        }

        public Visibility TitleVisibility
        {
            get => (Visibility)GetValue(TitleVisibilityProperty);
            set => SetValue(TitleVisibilityProperty, value);
        }
    }

    /// <summary>A button: WPF's Button.</summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>The application's theme name. No DevExpress theme exists here: the name is kept.</summary>
    public static class ApplicationThemeHelper
    {
        public static string ApplicationThemeName { get; set; } = "";
    }

    /// <summary>An observable collection (WPF's ObservableCollection).</summary>
    public class ObservableCollectionCore<T> : ObservableCollection<T>
    {
        public ObservableCollectionCore() { }

        public ObservableCollectionCore(IEnumerable<T> collection) : base(collection) { }
    }
}
