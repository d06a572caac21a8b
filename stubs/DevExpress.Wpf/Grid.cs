// Stand-in for the DevExpress WPF grid and lookup (not served by any registry; see Core.cs):
// GridControl is WPF's DataGrid with GridColumns bound by FieldName and a TableView holding the
// view settings; LookUpEdit is a ComboBoxEdit.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Grid
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public enum EditorShowMode { Default, MouseDown, MouseUp, MouseDownFocused, MouseUpFocused }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, object? value, int listSourceIndex, string displayText)
        {
            Column = column;
            Value = value;
            ListSourceIndex = listSourceIndex;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public object? Value { get; }
        public int ListSourceIndex { get; }
        public string DisplayText { get; set; }
    }

    /// <summary>A table of rows (WPF's DataGrid): only the declared columns, no new-row line.</summary>
    public class GridControl : DataGrid
    {
        private TableView? _gorunum;

        public GridControl()
        {
            AutoGenerateColumns = false;
            CanUserAddRows = false;
        }

        public TableView? View
        {
            get => _gorunum;
            set
            {
                if (_gorunum != null) _gorunum.Grid = null;
                _gorunum = value;
                if (value != null)
                {
                    value.Grid = this;
                    value.Uygula();
                }
            }
        }

        /// <summary>Lets the code set the text a cell shows; raised when a cell of a GridColumn is made.</summary>
        public event CustomColumnDisplayTextEventHandler? CustomColumnDisplayText;

        internal string HucreMetni(GridColumn sutun, object? satir, object? deger, string metin)
        {
            if (CustomColumnDisplayText == null) return metin;
            var kaynak = ItemsSource as IList;
            var e = new CustomColumnDisplayTextEventArgs(sutun, deger, kaynak?.IndexOf(satir) ?? Items.IndexOf(satir), metin);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }
    }

    /// <summary>A column that shows the row's FieldName property.</summary>
    public class GridColumn : DataGridTextColumn
    {
        private string _alan = "";

        public string FieldName
        {
            get => _alan;
            set
            {
                _alan = value;
                Binding = new Binding(value);
                if (Header == null) Header = value;
            }
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var oge = base.GenerateElement(cell, dataItem);
            if (DataGridOwner is GridControl grid && oge is TextBlock yazi && dataItem != null)
            {
                var deger = TypeDescriptor.GetProperties(dataItem)[FieldName]?.GetValue(dataItem);
                var metin = grid.HucreMetni(this, dataItem, deger, Convert.ToString(deger) ?? "");
                if (metin != (Convert.ToString(deger) ?? "")) yazi.Text = metin;
            }
            return oge;
        }
    }

    /// <summary>The grid's view settings, applied to its GridControl.</summary>
    public class TableView : FrameworkElement
    {
        private bool _otomatikGenislik;
        private bool _duzenlenebilir = true;
        private bool _gosterge = true;

        internal GridControl? Grid { get; set; }

        public bool AutoWidth
        {
            get => _otomatikGenislik;
            set { _otomatikGenislik = value; Uygula(); }
        }

        public bool AllowEditing
        {
            get => _duzenlenebilir;
            set { _duzenlenebilir = value; Uygula(); }
        }

        public bool ShowIndicator
        {
            get => _gosterge;
            set { _gosterge = value; Uygula(); }
        }

        public bool ShowGroupPanel { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowSearchPanelCloseButton { get; set; } = true;
        public bool ShowSearchPanelFindButton { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public double FixedLineWidth { get; set; }

        /// <summary>Selects the last row and brings it into sight.</summary>
        public void MoveLastRow()
        {
            if (Grid == null || Grid.Items.Count == 0) return;
            Grid.SelectedIndex = Grid.Items.Count - 1;
            Grid.ScrollIntoView(Grid.SelectedItem);
        }

        internal void Uygula()
        {
            if (Grid == null) return;
            Grid.ColumnWidth = AutoWidth ? new DataGridLength(1, DataGridLengthUnitType.Star) : DataGridLength.Auto;
            Grid.IsReadOnly = !AllowEditing;
            Grid.HeadersVisibility = ShowIndicator ? DataGridHeadersVisibility.All : DataGridHeadersVisibility.Column;
        }
    }
}

namespace DevExpress.Xpf.Grid.LookUp
{
    /// <summary>A drop-down list of rows (a ComboBoxEdit); the popup's own grid template is kept, not shown.</summary>
    public class LookUpEdit : ComboBoxEdit
    {
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ShowSizeGrip { get; set; } = true;
        public bool ShowCustomItems { get; set; }
        public EditorPlacement NullValueButtonPlacement { get; set; }
        public ControlTemplate? PopupContentTemplate { get; set; }
    }
}
