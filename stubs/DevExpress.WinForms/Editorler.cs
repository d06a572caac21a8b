// Stand-in for the DevExpress WinForms library (not served by any registry): the editors. Each
// hosts the WinForms control of the same job (TextBox, ComboBox, NumericUpDown, DateTimePicker,
// CheckBox, PictureBox), holds its EditValue, raises EditValueChanged and binds through
// DataBindings on "EditValue", "Text", "DateTime" and "Time".
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor: its inner WinForms control, with buttons at its right if it has any.</summary>
    public abstract class BaseEdit : Control
    {
        protected readonly Control Ic;
        private readonly List<Button> _dugmeler = new List<Button>();
        /// <summary>Set while the editor itself changes its inner control, so that only user edits count as such.</summary>
        protected bool Yaziliyor;

        protected BaseEdit()
        {
            Ozellik = OzellikOlustur();
            Ozellik.Degisti += Uygula;
            Ic = IcOlustur();
            Controls.Add(Ic);
            Ic.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (e.KeyCode == Keys.Enter && EnterMoveNextControl && !e.Handled)
                    Parent?.SelectNextControl(this, true, true, true, true);
            };
            Ic.KeyPress += (s, e) => OnKeyPress(e);
            Ic.KeyUp += (s, e) => OnKeyUp(e);
            Ic.MouseDown += (s, e) => OnMouseDown(e);
            Ic.Validating += (s, e) => OnValidating(e);
            Ic.Validated += (s, e) => OnValidated(e);
            // Editors here start at 100 by 24 and never read AutoHeight, unlike DevExpress, where
            // AutoHeight fits the editor's height to its font.
            Size = new Size(100, 24);
        }

        protected RepositoryItem Ozellik { get; }
        protected abstract RepositoryItem OzellikOlustur();
        protected abstract Control IcOlustur();

        public abstract object EditValue { get; set; }
        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;
        public bool EnterMoveNextControl { get; set; }
        public object MenuManager { get; set; }

        public override string Text { get => Ic?.Text ?? ""; set { if (Ic != null) Ic.Text = value; } }

        protected void DegerDegisti()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Checks and commits the editor's value (bindings write it back), as leaving it would.</summary>
        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        /// <summary>Applies the settings to the inner control; each editor adds its own.</summary>
        protected virtual void Uygula()
        {
            foreach (var d in _dugmeler) { Controls.Remove(d); d.Dispose(); }
            _dugmeler.Clear();
            if (Ozellik is RepositoryItemButtonEdit be)
            {
                foreach (var b in be.Buttons.Where(b => b.Visible && Gosterilir(b)))
                {
                    var d = new Button { Text = b.Yazi, Enabled = b.Enabled, TabStop = false, Tag = b };
                    d.Click += (s, e) => DugmeTiklandi(b);
                    _dugmeler.Add(d);
                    Controls.Add(d);
                }
            }
            PerformLayout();
        }

        /// <summary>Whether a button is drawn beside the inner control (a list's own drop-down is not).</summary>
        protected virtual bool Gosterilir(EditorButton b) => true;

        internal void DugmeTiklandi(EditorButton b)
        {
            var e = new ButtonPressedEventArgs(b);
            ButtonClick?.Invoke(this, e);
            (Ozellik as RepositoryItemButtonEdit)?.ButtonClickYay(this, e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int x = Width, h = Height;
            for (int i = _dugmeler.Count - 1; i >= 0; i--)
            {
                x -= h;
                _dugmeler[i].Bounds = new Rectangle(x, 0, h, h);
            }
            Ic.Bounds = new Rectangle(0, 0, Math.Max(0, x), h);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Ic.Focus();
        }
    }

    public class TextEdit : BaseEdit
    {
        private object _deger;

        public TextEdit()
        {
            Ic.TextChanged += (s, e) =>
            {
                if (Yaziliyor || Equals(Convert.ToString(_deger), Ic.Text)) return;
                _deger = Ic.Text;
                DegerDegisti();
            };
        }

        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemTextEdit();
        protected override Control IcOlustur() => new TextBox();
        protected TextBox Kutu => (TextBox)Ic;

        public override object EditValue
        {
            get => _deger;
            set
            {
                if (Equals(_deger, value)) return;
                _deger = value;
                Yaziliyor = true;
                Ic.Text = Properties.DisplayFormat.Bicimle(value);
                Yaziliyor = false;
                DegerDegisti();
            }
        }

        public override string Text { get => Ic?.Text ?? ""; set { if (Ic != null) EditValue = value; } }

        public int SelectionStart { get => Kutu.SelectionStart; set => Kutu.SelectionStart = value; }

        protected override void Uygula()
        {
            base.Uygula();
            Kutu.ReadOnly = Properties.ReadOnly || (Properties as RepositoryItemButtonEdit)?.TextEditStyle > TextEditStyles.Standard;
            Kutu.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            Kutu.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        }
    }

    public class ButtonEdit : TextEdit
    {
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemButtonEdit();
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Kutu.Multiline = true; Kutu.AcceptsReturn = true; }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemMemoEdit();

        protected override void Uygula()
        {
            base.Uygula();
            Kutu.ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>A list of items to pick from; with the standard style any text may be typed too.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        private object _deger;
        public event EventHandler SelectedIndexChanged;

        public ComboBoxEdit()
        {
            Kutu.SelectedIndexChanged += (s, e) =>
            {
                if (!Yaziliyor && Kutu.SelectedIndex >= 0 && !Equals(_deger, Kutu.SelectedItem))
                {
                    _deger = Kutu.SelectedItem;
                    DegerDegisti();
                }
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            };
            Kutu.TextChanged += (s, e) =>
            {
                if (Yaziliyor || Kutu.DropDownStyle == ComboBoxStyle.DropDownList || Equals(Convert.ToString(_deger), Kutu.Text)) return;
                _deger = Kutu.Text;
                DegerDegisti();
            };
        }

        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemComboBox();
        protected override Control IcOlustur() => new ComboBox();
        private ComboBox Kutu => (ComboBox)Ic;
        protected override bool Gosterilir(EditorButton b) => b.Kind != ButtonPredefines.Combo;

        public override object EditValue
        {
            get => _deger;
            set
            {
                if (Equals(_deger, value)) return;
                _deger = value;
                Sec();
                DegerDegisti();
            }
        }

        public override string Text { get => Ic?.Text ?? ""; set { if (Ic != null) EditValue = value; } }

        public int SelectedIndex
        {
            get => Kutu.SelectedIndex;
            set => Kutu.SelectedIndex = value >= 0 && value < Kutu.Items.Count ? value : -1;
        }

        public object SelectedItem
        {
            get => Kutu.SelectedItem;
            set => SelectedIndex = value == null ? -1 : Kutu.Items.IndexOf(value);
        }

        /// <summary>Shows the value: its item in the list, else (when typing is allowed) its text.</summary>
        private void Sec()
        {
            int sira = _deger == null ? -1 : Kutu.Items.IndexOf(_deger);
            if (sira < 0 && _deger != null)
                sira = Kutu.Items.Cast<object>().ToList().FindIndex(o => Convert.ToString(o) == Convert.ToString(_deger));
            Yaziliyor = true;
            try
            {
                if (sira >= 0 || Kutu.DropDownStyle == ComboBoxStyle.DropDownList) Kutu.SelectedIndex = sira;
                else Kutu.Text = Convert.ToString(_deger);
            }
            finally { Yaziliyor = false; }
        }

        protected override void Uygula()
        {
            base.Uygula();
            // Here ReadOnly only switches the box to a drop-down list, which still lets the user
            // pick another item. A read-only DevExpress editor rejects any change.
            var stil = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Kutu.DropDownStyle != stil) Kutu.DropDownStyle = stil;
            if (!Kutu.Items.Cast<object>().SequenceEqual(Properties.Items))
            {
                Yaziliyor = true;
                try { Kutu.Items.Clear(); Kutu.Items.AddRange(Properties.Items.ToArray()); }
                finally { Yaziliyor = false; }
            }
            Sec();
        }
    }

    /// <summary>A list of a data source's rows showing DisplayMember; its value is the row's ValueMember.</summary>
    public class LookUpEdit : BaseEdit
    {
        private object _deger;

        public LookUpEdit()
        {
            Kutu.DropDownStyle = ComboBoxStyle.DropDownList;
            Kutu.SelectedIndexChanged += (s, e) =>
            {
                if (Yaziliyor || !(Kutu.SelectedItem is Satir satir)) return;
                object yeni = Properties.Deger(satir.Nesne);
                if (Esitlik.Esit(_deger, yeni)) return;
                _deger = yeni;
                DegerDegisti();
            };
        }

        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemLookUpEdit();
        protected override Control IcOlustur() => new ComboBox();
        private ComboBox Kutu => (ComboBox)Ic;
        protected override bool Gosterilir(EditorButton b) => b.Kind != ButtonPredefines.Combo;

        public override object EditValue
        {
            get => _deger;
            set
            {
                if (Esitlik.Esit(_deger, value)) return;
                _deger = value;
                Sec();
                DegerDegisti();
            }
        }

        public override string Text { get => Ic == null ? "" : Properties.Metin(GetSelectedDataRow()); set { } }

        /// <summary>The data source's row for the current value.</summary>
        public object GetSelectedDataRow() => Properties.SatirBul(_deger);

        private void Sec()
        {
            object satir = GetSelectedDataRow();
            Yaziliyor = true;
            try { Kutu.SelectedIndex = Kutu.Items.Cast<Satir>().ToList().FindIndex(s => s.Nesne == satir); }
            finally { Yaziliyor = false; }
        }

        protected override void Uygula()
        {
            base.Uygula();
            Yaziliyor = true;
            try
            {
                Kutu.Items.Clear();
                foreach (object o in Properties.Satirlar()) Kutu.Items.Add(new Satir(o, Properties.Metin(o)));
            }
            finally { Yaziliyor = false; }
            // Here ReadOnly disables the inner list, whereas a read-only DevExpress editor stays
            // enabled and focusable but blocks edits.
            Kutu.Enabled = !Properties.ReadOnly;
            Sec();
        }

        /// <summary>A row of the list, shown by its DisplayMember.</summary>
        private sealed class Satir
        {
            public Satir(object nesne, string metin) { Nesne = nesne; Metin = metin; }
            public object Nesne { get; }
            public string Metin { get; }
            public override string ToString() => Metin;
        }
    }

    public class SpinEdit : BaseEdit
    {
        public SpinEdit()
        {
            // Values are clamped to these fixed bounds here. DevExpress has MinValue and MaxValue
            // settings, and their default of zero leaves the value unbounded.
            Kutu.Minimum = -999999999999m;
            Kutu.Maximum = 999999999999m;
            Kutu.ValueChanged += (s, e) => DegerDegisti();
        }

        public RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemSpinEdit();
        protected override Control IcOlustur() => new NumericUpDown();
        private NumericUpDown Kutu => (NumericUpDown)Ic;

        public decimal Value { get => Kutu.Value; set => Kutu.Value = Math.Max(Kutu.Minimum, Math.Min(Kutu.Maximum, value)); }

        public override object EditValue
        {
            get => Kutu.Value;
            set => Value = value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
        }

        protected override void Uygula()
        {
            base.Uygula();
            Kutu.ReadOnly = Properties.ReadOnly;
            Kutu.Increment = Properties.Increment;
            Kutu.DecimalPlaces = Basamak(Properties.EditFormat.FormatString) ?? Basamak(Properties.DisplayFormat.FormatString) ?? 0;
            Kutu.ThousandsSeparator = Properties.DisplayFormat.FormatString.StartsWith("n", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Decimal places of a numeric format such as "n2" ("n" alone means two).</summary>
        private static int? Basamak(string bicim)
        {
            if (string.IsNullOrEmpty(bicim) || "ncfNCF".IndexOf(bicim[0]) < 0) return null;
            return bicim.Length == 1 ? 2 : int.TryParse(bicim.Substring(1), out int b) ? b : (int?)null;
        }
    }

    /// <summary>A date picker; its value keeps the time it was given.</summary>
    public class DateEdit : BaseEdit
    {
        private object _deger;
        public event EventHandler DateTimeChanged;

        public DateEdit()
        {
            Kutu.Format = DateTimePickerFormat.Short;
            Kutu.ValueChanged += (s, e) =>
            {
                if (Yaziliyor || Equals(_deger, Kutu.Value)) return;
                _deger = Kutu.Value;
                Degisti();
            };
        }

        public RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemDateEdit();
        protected override Control IcOlustur() => new DateTimePicker();
        protected DateTimePicker Kutu => (DateTimePicker)Ic;

        public DateTime DateTime { get => _deger is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        public override object EditValue
        {
            get => _deger;
            set
            {
                if (Equals(_deger, value)) return;
                _deger = value;
                if (value is DateTime d)
                {
                    Yaziliyor = true;
                    Kutu.Value = d < Kutu.MinDate ? Kutu.MinDate : d > Kutu.MaxDate ? Kutu.MaxDate : d;
                    Yaziliyor = false;
                }
                Degisti();
            }
        }

        protected virtual void Degisti()
        {
            DegerDegisti();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Uygula()
        {
            base.Uygula();
            // Here ReadOnly disables the picker, whereas a read-only DevExpress editor stays
            // enabled and focusable.
            Kutu.Enabled = !Properties.ReadOnly;
            if (Properties.DisplayFormat.FormatString.Length > 1)
            {
                Kutu.Format = DateTimePickerFormat.Custom;
                Kutu.CustomFormat = Properties.DisplayFormat.FormatString;
            }
        }
    }

    /// <summary>A time picker (up-down); Time is the whole DateTime it holds.</summary>
    public class TimeEdit : DateEdit
    {
        public event EventHandler TimeChanged;

        public TimeEdit()
        {
            Kutu.Format = DateTimePickerFormat.Time;
            Kutu.ShowUpDown = true;
        }

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemTimeEdit();
        public DateTime Time { get => DateTime; set => EditValue = value; }

        protected override void Degisti()
        {
            base.Degisti();
            TimeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// This does not call the base, so Properties.Buttons and DisplayFormat are never applied
        /// to a TimeEdit here, unlike DevExpress, which draws the editor's buttons.
        /// </summary>
        protected override void Uygula() => Kutu.Enabled = !Properties.ReadOnly;
    }

    public class CheckEdit : BaseEdit
    {
        public event EventHandler CheckedChanged;

        public CheckEdit()
        {
            Kutu.CheckedChanged += (s, e) =>
            {
                DegerDegisti();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemCheckEdit();
        protected override Control IcOlustur() => new CheckBox();
        private CheckBox Kutu => (CheckBox)Ic;

        public bool Checked { get => Kutu.Checked; set => Kutu.Checked = value; }
        /// <summary>
        /// Here any value but true unchecks the box, whereas DevExpress compares EditValue with the
        /// ValueChecked and ValueUnchecked settings.
        /// </summary>
        public override object EditValue { get => Kutu.Checked; set => Kutu.Checked = value is bool b && b; }

        protected override void Uygula()
        {
            base.Uygula();
            Kutu.Text = Properties.Caption;
            Kutu.AutoCheck = !Properties.ReadOnly;
        }
    }

    public class PictureEdit : BaseEdit
    {
        public RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)Ozellik;
        protected override RepositoryItem OzellikOlustur() => new RepositoryItemPictureEdit();
        protected override Control IcOlustur() => new PictureBox();
        private PictureBox Kutu => (PictureBox)Ic;

        public Image Image
        {
            get => Kutu.Image;
            set { Kutu.Image = value; DegerDegisti(); }
        }

        public override object EditValue { get => Image; set => Image = value as Image; }

        protected override void Uygula()
        {
            base.Uygula();
            // StretchHorizontal and StretchVertical fall back to no scaling here, and ShowMenu and
            // ShowCameraMenuItem are never read, unlike DevExpress, which honours each of these
            // settings.
            Kutu.SizeMode = Properties.SizeMode == PictureSizeMode.Zoom || Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
        }
    }
}
