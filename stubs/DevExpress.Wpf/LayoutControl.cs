// Stand-in for the DevExpress WPF layout controls (not served by any registry; see Core.cs):
// LayoutControl lays its children out in a row or column, FlowLayoutControl wraps them, and
// LayoutItem shows a label above its content.
using System;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
    public enum LayoutItemLabelPosition { Left, Top }

    public class LayoutControl : ItemsControl
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(nameof(Orientation),
            typeof(Orientation), typeof(LayoutControl), new PropertyMetadata(Orientation.Horizontal, (d, e) => ((LayoutControl)d).PanelKur()));

        public LayoutControl() => PanelKur();

        public Orientation Orientation
        {
            get => (Orientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        protected virtual Type PanelTuru => typeof(StackPanel);

        private void PanelKur()
        {
            var panel = new FrameworkElementFactory(PanelTuru);
            panel.SetValue(PanelTuru == typeof(WrapPanel) ? WrapPanel.OrientationProperty : StackPanel.OrientationProperty, Orientation);
            ItemsPanel = new ItemsPanelTemplate(panel);
        }
    }

    public class FlowLayoutControl : LayoutControl
    {
        protected override Type PanelTuru => typeof(WrapPanel);
    }

    /// <summary>A labelled item: the Label is the header, shown above the content.</summary>
    public class LayoutItem : HeaderedContentControl
    {
        public object? Label
        {
            get => Header;
            set => Header = value;
        }

        public LayoutItemLabelPosition LabelPosition { get; set; }
    }
}
