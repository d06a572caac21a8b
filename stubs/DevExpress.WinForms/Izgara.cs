// Stand-in for the DevExpress WinForms grid (not served by any registry). A GridControl holds a
// DataGridView in virtual mode; its GridView reads the bound list (a List, an ObservableCollection,
// a BindingSource, or a child list named by DataMember) row by row through the designer's columns,
// filters and sorts it, keeps the focused and selected rows, writes edited cells back to the row
// objects and raises the grid's events. Repository items become combo, button or text cells.
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private object _kaynak;
        private string _uye = "";
        private BaseView _ana;

        public GridControl()
        {
            Tablo = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
            };
            Controls.Add(Tablo);
            Tablo.MouseDown += (s, e) =>
            {
                OnMouseDown(e);
                (MainView as GridView)?.FareBasildi(e);
            };
        }

        internal DataGridView Tablo { get; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public object DataSource { get => _kaynak; set { _kaynak = value; _ana?.Bagla(); } }
        public string DataMember { get => _uye; set { _uye = value ?? ""; _ana?.Bagla(); } }

        public BaseView MainView
        {
            get => _ana;
            set { _ana = value; if (value != null && value.GridControl != this) value.GridControl = this; }
        }

        /// <summary>The bound list: the data source's list, or the child list that DataMember names.</summary>
        internal IList Liste()
        {
            if (_kaynak == null) return null;
            object liste = ListBindingHelper.GetList(_kaynak, _uye);
            return liste as IList ?? (liste as IEnumerable)?.Cast<object>().ToList();
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each DataSource, DataMember or
        /// MainView assignment rebinds and rereads the list at once. DevExpress defers these
        /// updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; internal set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value, object oldValue)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
            OldValue = oldValue;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public object OldValue { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _izgara;

        public string Name { get; set; }
        public string ViewCaption { get; set; }

        public GridControl GridControl
        {
            get => _izgara;
            set
            {
                _izgara = value;
                if (value != null && value.MainView != this) value.MainView = this;
                Bagla();
            }
        }

        /// <summary>(Re)reads the grid's data source.</summary>
        internal abstract void Bagla();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class ColumnView : BaseView
    {
        /// <summary>A cell of the bound list's row at the given list index.</summary>
        public abstract object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowCellStyleEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class OptionsBehavior { public bool Editable { get; set; } = true; public bool AutoExpandAllGroups { get; set; } public EditorShowMode EditorShowMode { get; set; } }
    /// <summary>
    /// These flags are stored but never read in this stub. Header clicks never sort, and there is
    /// no filtering, grouping or column moving from the headers, whatever the values. In DevExpress
    /// these flags control those header actions.
    /// </summary>
    public class OptionsCustomization { public bool AllowColumnMoving { get; set; } = true; public bool AllowColumnResizing { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class OptionsDetail { public bool EnableMasterViewMode { get; set; } = true; public bool ShowDetailTabs { get; set; } = true; public DefaultBoolean ShowEmbeddedDetailIndent { get; set; } public bool SmartDetailExpand { get; set; } = true; }
    public class OptionsFind { public bool AlwaysVisible { get; set; } }
    public class OptionsSelection { public bool MultiSelect { get; set; } }
    /// <summary>
    /// These view options and OptionsFind are stored but not read here. No group panel, filter
    /// panel, find panel, indicator or detail buttons are drawn, and columns are not fitted to the
    /// grid width as ColumnAutoWidth does in DevExpress.
    /// </summary>
    public class OptionsView { public bool ColumnAutoWidth { get; set; } = true; public bool ShowDetailButtons { get; set; } = true; public ShowFilterPanelMode ShowFilterPanelMode { get; set; } public bool ShowGroupPanel { get; set; } = true; public bool ShowIndicator { get; set; } = true; public bool ShowViewCaption { get; set; } }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView _gorunum;
        internal GridColumnCollection(GridView gorunum) { _gorunum = gorunum; }

        /// <summary>The column bound to the given field.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public new void AddRange(IEnumerable<GridColumn> sutunlar)
        {
            foreach (var c in sutunlar) { c.View = _gorunum; Add(c); }
            _gorunum.Bagla();
        }
    }

    /// <summary>The rows of the bound list as a table: row handles are positions among the shown rows.</summary>
    public class GridView : ColumnView
    {
        private const int YokSatir = int.MinValue;
        private IList _liste;
        private List<int> _satirlar = new List<int>();
        private int _odak = YokSatir;
        private bool _esitleniyor;
        private DataGridView _tablo;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int ColumnPanelRowHeight { get; set; }
        public int RowHeight { get; set; }
        /// <summary>
        /// GroupCount is only stored in this stub, so rows are never grouped. In DevExpress,
        /// setting it groups the rows by that many leading sorted columns.
        /// </summary>
        public int GroupCount { get; set; }
        /// <summary>
        /// SortInfo is a plain list here, so adding or removing entries changes the order only at
        /// the next RefreshData or rebind. DevExpress re-sorts the view as soon as its sort
        /// collection changes.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public OptionsDetail OptionsDetail { get; } = new OptionsDetail();
        public OptionsFind OptionsFind { get; } = new OptionsFind();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsView OptionsView { get; } = new OptionsView();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CellValueChangedEventHandler CellValueChanged;
        public event MouseEventHandler MouseDown;

        public int RowCount => _satirlar.Count;
        public bool IsEditing => _tablo?.IsCurrentCellInEditMode ?? false;

        public GridColumn FocusedColumn =>
            _tablo?.CurrentCell?.OwningColumn?.Tag as GridColumn ?? Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();

        public int FocusedRowHandle
        {
            get => _odak;
            set => Odakla(value >= 0 && value < RowCount ? value : YokSatir);
        }

        /// <summary>The row of a handle; none (null) for a handle whose row the bound list no longer holds.</summary>
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount && _liste != null && _satirlar[rowHandle] < _liste.Count ? _liste[_satirlar[rowHandle]] : null;
        public object GetFocusedRow() => GetRow(_odak);
        public int GetFocusedDataSourceRowIndex() => _odak >= 0 && _odak < RowCount ? _satirlar[_odak] : -1;
        public object GetRowCellValue(int rowHandle, GridColumn column) => Oku(GetRow(rowHandle), column?.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => Oku(GetRow(rowHandle), fieldName);

        public override object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) =>
            _liste != null && listSourceRowIndex >= 0 && listSourceRowIndex < _liste.Count ? Oku(_liste[listSourceRowIndex], fieldName) : null;

        /// <summary>The shown rows that are selected; without a selection, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            var secili = _tablo == null ? new List<int>() : _tablo.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < RowCount).OrderBy(i => i).ToList();
            if (secili.Count == 0 && _odak >= 0) secili.Add(_odak);
            return secili.ToArray();
        }

        public void DeleteRow(int rowHandle)
        {
            if (GetRow(rowHandle) == null) return;
            _liste.RemoveAt(_satirlar[rowHandle]);
            RefreshData();
        }

        public void DeleteSelectedRows()
        {
            foreach (int i in GetSelectedRows().Select(h => _satirlar[h]).OrderByDescending(i => i).ToList()) _liste.RemoveAt(i);
            RefreshData();
        }

        public void MoveLast() => FocusedRowHandle = RowCount - 1;

        public void RefreshRow(int rowHandle)
        {
            if (_tablo != null && rowHandle >= 0 && rowHandle < _tablo.RowCount) _tablo.InvalidateRow(rowHandle);
        }

        /// <summary>Reads the bound list again (it may have changed in place), filtered and sorted.</summary>
        public void RefreshData()
        {
            _liste = GridControl?.Liste();
            var satirlar = new List<int>();
            if (_liste != null)
            {
                var suzgecler = Columns.Where(c => c.FilterInfo != null && c.FilterInfo.FilterString.Length > 0).ToList();
                for (int i = 0; i < _liste.Count; i++)
                    if (suzgecler.All(c => c.FilterInfo.Uygun(_liste[i]))) satirlar.Add(i);
                if (SortInfo.Count > 0)
                {
                    IOrderedEnumerable<int> sirali = null;
                    foreach (var s in SortInfo.Where(s => s.SortOrder != Data.ColumnSortOrder.None))
                    {
                        Func<int, object> anahtar = i => Oku(_liste[i], s.Column.FieldName);
                        bool azalan = s.SortOrder == Data.ColumnSortOrder.Descending;
                        sirali = sirali == null
                            ? (azalan ? satirlar.OrderByDescending(anahtar, Comparer<object>.Default) : satirlar.OrderBy(anahtar, Comparer<object>.Default))
                            : (azalan ? sirali.ThenByDescending(anahtar, Comparer<object>.Default) : sirali.ThenBy(anahtar, Comparer<object>.Default));
                    }
                    if (sirali != null) satirlar = sirali.ToList();
                }
            }
            _satirlar = satirlar;
            if (_tablo != null && _tablo.ColumnCount > 0)
            {
                _esitleniyor = true;
                try { _tablo.RowCount = RowCount; }
                finally { _esitleniyor = false; }
                _tablo.Invalidate();
            }
            Odakla(RowCount == 0 ? YokSatir : _odak < 0 ? 0 : Math.Min(_odak, RowCount - 1));
        }

        /// <summary>
        /// Only each column's name, visibility, visible index and width are written, as one
        /// semicolon-separated registry value, and the restore reads back only those fields.
        /// DevExpress saves the whole view layout, including sorting, filtering and grouping.
        /// </summary>
        public void SaveLayoutToRegistry(string path) =>
            Microsoft.Win32.Registry.SetValue(path, "Layout", string.Join(";", Columns.Select(c => $"{c.Name}={c.Visible},{c.VisibleIndex},{c.Width}")));

        public void RestoreLayoutFromRegistry(string path)
        {
            if (!(Microsoft.Win32.Registry.GetValue(path, "Layout", null) is string duzen)) return;
            foreach (var parca in duzen.Split(';').Select(p => p.Split('=', ',')).Where(p => p.Length == 4))
            {
                var c = Columns.FirstOrDefault(s => s.Name == parca[0]);
                if (c == null) continue;
                c.Visible = parca[1] == bool.TrueString;
                c.VisibleIndex = int.Parse(parca[2]);
                c.Width = int.Parse(parca[3]);
            }
        }

        internal void FareBasildi(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        private void Odakla(int satir)
        {
            int onceki = _odak;
            _odak = satir;
            if (_tablo != null && satir >= 0 && satir < _tablo.RowCount && _tablo.CurrentCellAddress.Y != satir)
            {
                var sutun = _tablo.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                _esitleniyor = true;
                try { if (sutun != null) _tablo.CurrentCell = _tablo[sutun.Index, satir]; }
                catch (InvalidOperationException) { }
                finally { _esitleniyor = false; }
            }
            if (onceki != satir) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(onceki, satir));
        }

        internal override void Bagla()
        {
            var tablo = GridControl?.Tablo;
            if (tablo != _tablo)
            {
                _tablo = tablo;
                if (tablo == null) return;
                tablo.CellValueNeeded += (s, e) => e.Value = HucreDegeri(e.RowIndex, Sutun(e.ColumnIndex));
                tablo.CellValuePushed += (s, e) => Yaz(e.RowIndex, Sutun(e.ColumnIndex), e.Value);
                tablo.CellFormatting += Bicimle;
                tablo.CellContentClick += (s, e) =>
                {
                    if (e.RowIndex >= 0 && Sutun(e.ColumnIndex)?.ColumnEdit is RepositoryItemButtonEdit be && !(be is RepositoryItemComboBox) && !(be is RepositoryItemLookUpEdit))
                    {
                        FocusedRowHandle = e.RowIndex;
                        var dugme = be.Buttons.FirstOrDefault(b => b.Visible);
                        if (dugme != null) be.ButtonClickYay(this, new ButtonPressedEventArgs(dugme));
                    }
                };
                tablo.CurrentCellChanged += (s, e) =>
                {
                    if (!_esitleniyor && tablo.CurrentCellAddress.Y >= 0) Odakla(tablo.CurrentCellAddress.Y);
                };
                tablo.DataError += (s, e) => e.ThrowException = false;
            }
            if (_tablo == null) return;
            SutunlariKur();
            RefreshData();
        }

        private GridColumn Sutun(int index) => index >= 0 && index < _tablo.ColumnCount ? _tablo.Columns[index].Tag as GridColumn : null;

        private void SutunlariKur()
        {
            _tablo.Columns.Clear();
            _tablo.MultiSelect = OptionsSelection.MultiSelect;
            _tablo.ReadOnly = !OptionsBehavior.Editable;
            if (Appearance.Row.Font != null) _tablo.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.HeaderPanel.Font != null) _tablo.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            var ozellikler = GridControl?.Liste() is IList l ? ListBindingHelper.GetListItemProperties(l) : null;
            foreach (var c in Columns)
            {
                DataGridViewColumn s;
                if (c.ColumnEdit is RepositoryItemLookUpEdit || c.ColumnEdit is RepositoryItemComboBox)
                    s = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                else if (c.ColumnEdit is RepositoryItemButtonEdit be && !(c.ColumnEdit is RepositoryItemSpinEdit))
                    s = new DataGridViewButtonColumn { Text = be.Buttons.FirstOrDefault(b => b.Visible)?.Yazi, UseColumnTextForButtonValue = be.TextEditStyle == TextEditStyles.HideTextEditor };
                else s = new DataGridViewTextBoxColumn();
                s.Tag = c;
                s.Name = c.Name;
                // An empty Caption leaves the header blank in this stub, whereas DevExpress shows
                // a caption derived from FieldName.
                s.HeaderText = c.Caption;
                s.Width = Math.Max(c.Width, 20);
                s.Visible = c.Visible;
                s.SortMode = DataGridViewColumnSortMode.NotSortable;
                var ozellik = ozellikler?[c.FieldName];
                if (ozellik != null && s is DataGridViewTextBoxColumn) s.ValueType = Nullable.GetUnderlyingType(ozellik.PropertyType) ?? ozellik.PropertyType;
                s.ReadOnly = !c.OptionsColumn.AllowEdit || c.ColumnEdit?.ReadOnly == true || ozellik?.IsReadOnly == true;
                if (c.DisplayFormat.FormatString.Length > 0) s.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                if (c.AppearanceCell.Font != null) s.DefaultCellStyle.Font = c.AppearanceCell.Font;
                s.DefaultCellStyle.Alignment = Hizala(c.AppearanceCell.TextOptions.HAlignment, s.DefaultCellStyle.Alignment);
                c.Sutun = s;
                _tablo.Columns.Add(s);
                Secenekleri(c);
            }
            int sira = 0;
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)) c.Sutun.DisplayIndex = sira++;
        }

        /// <summary>Fills a combo column with its editor's choices.</summary>
        internal void Secenekleri(GridColumn c)
        {
            if (!(c.Sutun is DataGridViewComboBoxColumn kutu)) return;
            kutu.Items.Clear();
            if (c.ColumnEdit is RepositoryItemLookUpEdit lu)
                foreach (object satir in lu.Satirlar()) kutu.Items.Add(new Secenek(lu.Deger(satir), lu.Metin(satir)));
            else if (c.ColumnEdit is RepositoryItemComboBox cb)
                foreach (object o in cb.Items) kutu.Items.Add(new Secenek(o, Convert.ToString(o)));
        }

        private object HucreDegeri(int satir, GridColumn c)
        {
            object deger = c == null ? null : Oku(GetRow(satir), c.FieldName);
            if (c?.Sutun is DataGridViewComboBoxColumn kutu)
            {
                var secenek = kutu.Items.Cast<Secenek>().FirstOrDefault(s => Esitlik.Esit(s.Deger, deger));
                if (secenek == null && deger != null && c.ColumnEdit is RepositoryItemComboBox)
                    kutu.Items.Add(secenek = new Secenek(deger, Convert.ToString(deger)));
                return secenek;
            }
            return deger;
        }

        private void Yaz(int satir, GridColumn c, object deger)
        {
            object nesne = GetRow(satir);
            var ozellik = nesne == null || c == null ? null : TypeDescriptor.GetProperties(nesne)[c.FieldName];
            if (ozellik == null || ozellik.IsReadOnly) return;
            if (deger is Secenek s) deger = s.Deger;
            object eski = ozellik.GetValue(nesne);
            object yeni = Cevir(deger, ozellik.PropertyType);
            ozellik.SetValue(nesne, yeni);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(satir, c, yeni, eski));
        }

        private void Bicimle(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = Sutun(e.ColumnIndex);
            if (c == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            object deger = Oku(GetRow(e.RowIndex), c.FieldName);
            string metin = e.Value is Secenek s ? s.Metin
                : c.ColumnEdit is RepositoryItemTextEdit te && te.UseSystemPasswordChar ? new string('*', Convert.ToString(deger).Length)
                : c.ColumnEdit is RepositoryItemProgressBar ? Convert.ToString(deger) + "%"
                : c.DisplayFormat.Bicimle(deger);
            var yazi = new CustomColumnDisplayTextEventArgs { Column = c, Value = deger, DisplayText = metin, ListSourceRowIndex = _satirlar[e.RowIndex] };
            CustomColumnDisplayText?.Invoke(this, yazi);
            if (!(c.Sutun is DataGridViewButtonColumn b && b.UseColumnTextForButtonValue))
            {
                e.Value = yazi.DisplayText;
                e.FormattingApplied = true;
            }
            // RowStyle is raised from cell formatting, so handlers run once for each cell of a row
            // rather than once per row as in DevExpress.
            var satirStili = new RowStyleEventArgs { RowHandle = e.RowIndex };
            satirStili.Appearance.Font = e.CellStyle.Font ?? _tablo.Font;
            RowStyle?.Invoke(this, satirStili);
            var hucreStili = new RowCellStyleEventArgs { RowHandle = e.RowIndex, Column = c };
            RowCellStyle?.Invoke(this, hucreStili);
            foreach (var g in new[] { satirStili.Appearance, hucreStili.Appearance })
            {
                if (g.Font != null) e.CellStyle.Font = g.Font;
                if (!g.ForeColor.IsEmpty) e.CellStyle.ForeColor = g.ForeColor;
                if (!g.BackColor.IsEmpty) e.CellStyle.BackColor = g.BackColor;
                e.CellStyle.Alignment = Hizala(g.TextOptions.HAlignment, e.CellStyle.Alignment);
            }
        }

        private static DataGridViewContentAlignment Hizala(HorzAlignment h, DataGridViewContentAlignment varsayilan) =>
            h == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft : h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
            : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : varsayilan;

        internal static object Oku(object nesne, string alan) =>
            nesne == null || string.IsNullOrEmpty(alan) ? null : TypeDescriptor.GetProperties(nesne)[alan]?.GetValue(nesne);

        /// <summary>An edited value as the type of the row's property.</summary>
        private static object Cevir(object deger, Type tur)
        {
            var temel = Nullable.GetUnderlyingType(tur) ?? tur;
            if (deger == null || deger is DBNull || (deger is string bos && bos.Length == 0 && temel != typeof(string)))
                return tur.IsValueType && Nullable.GetUnderlyingType(tur) == null ? Activator.CreateInstance(tur) : null;
            if (temel.IsInstanceOfType(deger)) return deger;
            if (deger is string s) return TypeDescriptor.GetConverter(temel).ConvertFromString(null, CultureInfo.CurrentCulture, s);
            return Convert.ChangeType(deger, temel, CultureInfo.CurrentCulture);
        }

        /// <summary>A choice of a combo cell: the value it stands for and its text.</summary>
        private sealed class Secenek
        {
            public Secenek(object deger, string metin) { Deger = deger; Metin = metin; }
            public object Deger { get; }
            public string Metin { get; }
            public override string ToString() => Metin;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumn : Component
    {
        private string _baslik = "";
        private bool _gorunur;
        private int _genislik = 75;
        private ColumnFilterInfo _suzgec;

        internal GridView View { get; set; }
        internal DataGridViewColumn Sutun { get; set; }

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public int MinWidth { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public string Caption { get => _baslik; set { _baslik = value ?? ""; if (Sutun != null) Sutun.HeaderText = _baslik; } }
        public bool Visible { get => _gorunur; set { _gorunur = value; if (Sutun != null) Sutun.Visible = value; } }
        public int Width { get => _genislik; set { _genislik = value; if (Sutun != null) Sutun.Width = Math.Max(value, 20); } }

        /// <summary>The filter on this column's values; setting it filters the rows shown.</summary>
        public ColumnFilterInfo FilterInfo { get => _suzgec; set { _suzgec = value; View?.RefreshData(); } }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public Data.ColumnSortOrder SortOrder { get; }
    }

    /// <summary>
    /// A filter criterion of equality tests on fields, joined by "or" and "and", such as
    /// "[Durum] = 1 or [Durum] = 0".
    /// </summary>
    public class ColumnFilterInfo
    {
        private static readonly Regex Kosul = new Regex(@"^\s*\[(?<alan>[^\]]+)\]\s*=\s*'?(?<deger>[^']*?)'?\s*$");

        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public string FilterString { get; }

        /// <summary>
        /// The stub understands only "[field] = value" tests joined by "or" and "and", compared as
        /// invariant-culture text. Any other criterion, such as "&lt;&gt;", Like or In, never
        /// matches, so the filter hides every row. DevExpress parses its full criteria language
        /// instead.
        /// </summary>
        internal bool Uygun(object satir) =>
            Regex.Split(FilterString, @"\s+or\s+", RegexOptions.IgnoreCase).Any(veya =>
                Regex.Split(veya, @"\s+and\s+", RegexOptions.IgnoreCase).All(kosul =>
                {
                    var m = Kosul.Match(kosul);
                    return m.Success && Convert.ToString(GridView.Oku(satir, m.Groups["alan"].Value), CultureInfo.InvariantCulture) == m.Groups["deger"].Value;
                }));
    }
}
