// Stand-in for the DevExpress WPF editors (not served by any registry; see Core.cs). Each editor
// is the nearest WPF control with an EditValue dependency property (two-way by default) kept in
// step with the control's own value, and an EditValueChanged event.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace DevExpress.Xpf.Editors
{
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        public EditValueChangedEventArgs(object? oldValue, object? newValue)
            : base(Duzenleyici.EditValueChangedEvent)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object? OldValue { get; }
        public object? NewValue { get; }
    }

    public enum EditorPlacement { None, EditBox, Popup }

    /// <summary>How a ListBoxEdit shows its items.</summary>
    public abstract class BaseEditStyleSettings : DependencyObject
    {
        internal abstract void Uygula(ListBoxEdit liste);
    }

    /// <summary>Items are ticked: several can be chosen.</summary>
    public class CheckedStyleSettings : BaseEditStyleSettings
    {
        /// <summary>
        /// Only the selection mode changes here: no check boxes are drawn next to the items, as
        /// DevExpress draws them.
        /// </summary>
        internal override void Uygula(ListBoxEdit liste) => liste.SelectionMode = SelectionMode.Multiple;
    }

    /// <summary>What the editors share: the EditValue property, its event and value matching.</summary>
    internal static class Duzenleyici
    {
        public static readonly RoutedEvent EditValueChangedEvent = EventManager.RegisterRoutedEvent(
            "EditValueChanged", RoutingStrategy.Direct, typeof(EditValueChangedEventHandler), typeof(Duzenleyici));

        public static readonly RoutedEvent SelectedIndexChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedIndexChanged", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(Duzenleyici));

        public static DependencyProperty EditValueKaydet(Type sahip, Action<DependencyObject, object?, object?> degisti) =>
            DependencyProperty.Register("EditValue", typeof(object), sahip, new FrameworkPropertyMetadata(
                null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => degisti(d, e.OldValue, e.NewValue)));

        public static bool? Mantiksal(object? deger) => deger switch
        {
            null => null,
            bool b => b,
            string s when bool.TryParse(s, out var b) => b,
            string => null,
            IConvertible c => c.ToDecimal(CultureInfo.InvariantCulture) != 0,
            _ => null,
        };

        /// <summary>The value an item stands for: its ValueMember, the content of an editor item, or the item itself.</summary>
        public static object? OgeDegeri(Selector secici, object? oge)
        {
            if (oge == null) return null;
            if (!string.IsNullOrEmpty(secici.SelectedValuePath))
                return TypeDescriptor.GetProperties(oge)[secici.SelectedValuePath]?.GetValue(oge);
            return oge is ComboBoxEditItem || oge is ListBoxEditItem ? ((ContentControl)oge).Content : oge;
        }

        /// <summary>Selects the first item whose value equals the given one, or none.</summary>
        public static void DegereGoreSec(Selector secici, object? deger)
        {
            for (int i = 0; i < secici.Items.Count; i++)
            {
                if (Esit(OgeDegeri(secici, secici.Items[i]), deger))
                {
                    secici.SelectedIndex = i;
                    return;
                }
            }
            secici.SelectedIndex = -1;
        }

        public static bool Esit(object? a, object? b) =>
            Equals(a, b) || (a != null && b != null &&
                             Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture));
    }

    /// <summary>A text box whose EditValue is its text (shown through DisplayFormatString).</summary>
    public class TextEdit : TextBox
    {
        public static readonly DependencyProperty EditValueProperty =
            Duzenleyici.EditValueKaydet(typeof(TextEdit), (d, eski, yeni) => ((TextEdit)d).EditValueDegisti(eski, yeni));

        private bool _esitleniyor;

        public object? EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        /// <summary>
        /// NullText, MaskUseAsDisplayFormat and ShowCursorInDisabled are only stored, so an empty
        /// editor shows no placeholder here, while DevExpress shows NullText then.
        /// </summary>
        public string? NullText { get; set; }
        public string? DisplayFormatString { get; set; }
        public bool MaskUseAsDisplayFormat { get; set; }
        public bool ShowCursorInDisabled { get; set; }

        public event EditValueChangedEventHandler EditValueChanged
        {
            add => AddHandler(Duzenleyici.EditValueChangedEvent, value);
            remove => RemoveHandler(Duzenleyici.EditValueChangedEvent, value);
        }

        /// <summary>The value that a text typed by the user gives; null when it gives none.</summary>
        protected virtual object? MetindenDeger(string metin) => metin;

        /// <summary>The text is rewritten unless it already gives the new value (e.g. while it is being typed).</summary>
        protected virtual void EditValueDegisti(object? eski, object? yeni)
        {
            if (Text != Goruntu(yeni) && !Equals(MetindenDeger(Text), yeni))
            {
                _esitleniyor = true;
                SetCurrentValue(TextProperty, Goruntu(yeni));
                _esitleniyor = false;
            }
            RaiseEvent(new EditValueChangedEventArgs(eski, yeni));
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (_esitleniyor || Text == Goruntu(EditValue)) return;
            var deger = MetindenDeger(Text);
            if (deger == null && Text.Length > 0) return; // no value (yet): EditValue stays
            _esitleniyor = true;
            SetCurrentValue(EditValueProperty, deger);
            _esitleniyor = false;
        }

        private string Goruntu(object? deger)
        {
            if (deger == null) return "";
            var bicim = DisplayFormatString;
            if (string.IsNullOrEmpty(bicim)) return Convert.ToString(deger, CultureInfo.CurrentCulture) ?? "";
            return bicim!.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, bicim, deger)
                : deger is IFormattable f ? f.ToString(bicim, CultureInfo.CurrentCulture) : deger.ToString() ?? "";
        }
    }

    /// <summary>A text box with a button at its right that raises DefaultButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public static readonly RoutedEvent DefaultButtonClickEvent = EventManager.RegisterRoutedEvent(
            nameof(DefaultButtonClick), RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(ButtonEdit));

        public static readonly DependencyProperty AllowDefaultButtonProperty =
            DependencyProperty.Register(nameof(AllowDefaultButton), typeof(bool), typeof(ButtonEdit), new PropertyMetadata(true));

        public ButtonEdit()
        {
            var dugme = new FrameworkElementFactory(typeof(Button));
            dugme.SetValue(DockPanel.DockProperty, Dock.Right);
            dugme.SetValue(ContentControl.ContentProperty, "…");
            dugme.SetValue(FocusableProperty, false);
            dugme.SetBinding(VisibilityProperty, new Binding(nameof(AllowDefaultButton))
            { RelativeSource = RelativeSource.TemplatedParent, Converter = new BooleanToVisibilityConverter() });
            dugme.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) =>
                ((UIElement)((FrameworkElement)s).TemplatedParent).RaiseEvent(new RoutedEventArgs(DefaultButtonClickEvent))));
            var panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.AppendChild(dugme);
            panel.AppendChild(new FrameworkElementFactory(typeof(ScrollViewer), "PART_ContentHost"));
            var kenar = new FrameworkElementFactory(typeof(Border));
            kenar.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
            kenar.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            kenar.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            kenar.AppendChild(panel);
            Template = new ControlTemplate(typeof(ButtonEdit)) { VisualTree = kenar };
        }

        public bool AllowDefaultButton
        {
            get => (bool)GetValue(AllowDefaultButtonProperty);
            set => SetValue(AllowDefaultButtonProperty, value);
        }

        public bool IsTextEditable
        {
            get => !IsReadOnly;
            set => IsReadOnly = !value;
        }

        public event RoutedEventHandler DefaultButtonClick
        {
            add => AddHandler(DefaultButtonClickEvent, value);
            remove => RemoveHandler(DefaultButtonClickEvent, value);
        }
    }

    /// <summary>A number box: EditValue and Value are the decimal that the text gives.</summary>
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// There are no spin buttons or wheel stepping here, and MinValue and MaxValue are stored
        /// but never applied, so a typed number outside them is kept; DevExpress's SpinEdit has the
        /// buttons and keeps the value within that range.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(decimal), typeof(SpinEdit),
            new FrameworkPropertyMetadata(0m, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => d.SetCurrentValue(EditValueProperty, e.NewValue)));

        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register(nameof(MinValue), typeof(decimal?), typeof(SpinEdit));

        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register(nameof(MaxValue), typeof(decimal?), typeof(SpinEdit));

        public decimal Value
        {
            get => (decimal)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public decimal? MinValue
        {
            get => (decimal?)GetValue(MinValueProperty);
            set => SetValue(MinValueProperty, value);
        }

        public decimal? MaxValue
        {
            get => (decimal?)GetValue(MaxValueProperty);
            set => SetValue(MaxValueProperty, value);
        }

        public bool IsFloatValue { get; set; } = true;

        protected override object? MetindenDeger(string metin) =>
            decimal.TryParse(metin, NumberStyles.Number, CultureInfo.CurrentCulture, out var sayi)
                ? (IsFloatValue ? sayi : decimal.Truncate(sayi))
                : null;

        protected override void EditValueDegisti(object? eski, object? yeni)
        {
            if (yeni is IConvertible c && !(yeni is decimal) && decimal.TryParse(Convert.ToString(c, CultureInfo.CurrentCulture),
                    NumberStyles.Number, CultureInfo.CurrentCulture, out var sayi))
            {
                SetCurrentValue(EditValueProperty, sayi);
                return;
            }
            if (yeni is decimal d) SetCurrentValue(ValueProperty, d);
            base.EditValueDegisti(eski, yeni);
        }
    }

    /// <summary>A password box: Text is the password.</summary>
    public class PasswordBoxEdit : ContentControl
    {
        public static readonly DependencyProperty EditValueProperty =
            Duzenleyici.EditValueKaydet(typeof(PasswordBoxEdit), (d, eski, yeni) => ((PasswordBoxEdit)d).EditValueDegisti(eski, yeni));

        private readonly PasswordBox _kutu = new PasswordBox();

        public PasswordBoxEdit()
        {
            Content = _kutu;
            _kutu.PasswordChanged += (s, e) => SetCurrentValue(EditValueProperty, _kutu.Password);
        }

        public object? EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        public string Text
        {
            get => _kutu.Password;
            set => _kutu.Password = value ?? "";
        }

        public char PasswordChar
        {
            get => _kutu.PasswordChar;
            set => _kutu.PasswordChar = value;
        }

        /// <summary>
        /// This is only stored, as on TextEdit: an empty password box shows no placeholder here.
        /// </summary>
        public string? NullText { get; set; }

        public event EditValueChangedEventHandler EditValueChanged
        {
            add => AddHandler(Duzenleyici.EditValueChangedEvent, value);
            remove => RemoveHandler(Duzenleyici.EditValueChangedEvent, value);
        }

        /// <summary>Focus given to the editor goes on to its password box, where typed keys land.</summary>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            if (ReferenceEquals(e.NewFocus, this)) _kutu.Focus();
        }

        private void EditValueDegisti(object? eski, object? yeni)
        {
            var metin = Convert.ToString(yeni, CultureInfo.CurrentCulture) ?? "";
            if (_kutu.Password != metin) _kutu.Password = metin;
            RaiseEvent(new EditValueChangedEventArgs(eski, yeni));
        }
    }

    /// <summary>A date box: EditValue is the chosen date.</summary>
    public class DateEdit : DatePicker
    {
        public static readonly DependencyProperty EditValueProperty =
            Duzenleyici.EditValueKaydet(typeof(DateEdit), (d, eski, yeni) => ((DateEdit)d).EditValueDegisti(eski, yeni));

        public object? EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        public event EditValueChangedEventHandler EditValueChanged
        {
            add => AddHandler(Duzenleyici.EditValueChangedEvent, value);
            remove => RemoveHandler(Duzenleyici.EditValueChangedEvent, value);
        }

        protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectedDateChanged(e);
            if (!Equals(EditValue, SelectedDate)) SetCurrentValue(EditValueProperty, SelectedDate);
        }

        private void EditValueDegisti(object? eski, object? yeni)
        {
            var tarih = yeni is DateTime t ? t : (DateTime?)null;
            if (SelectedDate != tarih) SetCurrentValue(SelectedDateProperty, tarih);
            RaiseEvent(new EditValueChangedEventArgs(eski, yeni));
        }
    }

    /// <summary>A check box: EditValue is IsChecked.</summary>
    public class CheckEdit : CheckBox
    {
        public static readonly DependencyProperty EditValueProperty =
            Duzenleyici.EditValueKaydet(typeof(CheckEdit), (d, eski, yeni) => ((CheckEdit)d).EditValueDegisti(eski, yeni));

        public object? EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        public event EditValueChangedEventHandler EditValueChanged
        {
            add => AddHandler(Duzenleyici.EditValueChangedEvent, value);
            remove => RemoveHandler(Duzenleyici.EditValueChangedEvent, value);
        }

        protected override void OnChecked(RoutedEventArgs e) { base.OnChecked(e); Esitle(); }
        protected override void OnUnchecked(RoutedEventArgs e) { base.OnUnchecked(e); Esitle(); }
        protected override void OnIndeterminate(RoutedEventArgs e) { base.OnIndeterminate(e); Esitle(); }

        private void Esitle()
        {
            if (Duzenleyici.Mantiksal(EditValue) != IsChecked) SetCurrentValue(EditValueProperty, IsChecked);
        }

        private void EditValueDegisti(object? eski, object? yeni)
        {
            var isaretli = Duzenleyici.Mantiksal(yeni);
            if (IsChecked != isaretli) SetCurrentValue(IsCheckedProperty, isaretli);
            RaiseEvent(new EditValueChangedEventArgs(eski, yeni));
        }
    }

    /// <summary>An on/off switch: a CheckEdit.</summary>
    public class ToggleSwitchEdit : CheckEdit
    {
    }

    /// <summary>An on/off switch that shows CheckedStateContent or UncheckedStateContent.</summary>
    public class ToggleSwitch : ToggleButton
    {
        public static readonly DependencyProperty CheckedStateContentProperty = DependencyProperty.Register(
            nameof(CheckedStateContent), typeof(object), typeof(ToggleSwitch), new PropertyMetadata(null, (d, e) => ((ToggleSwitch)d).Goster()));

        public static readonly DependencyProperty UncheckedStateContentProperty = DependencyProperty.Register(
            nameof(UncheckedStateContent), typeof(object), typeof(ToggleSwitch), new PropertyMetadata(null, (d, e) => ((ToggleSwitch)d).Goster()));

        public object? CheckedStateContent
        {
            get => GetValue(CheckedStateContentProperty);
            set => SetValue(CheckedStateContentProperty, value);
        }

        public object? UncheckedStateContent
        {
            get => GetValue(UncheckedStateContentProperty);
            set => SetValue(UncheckedStateContentProperty, value);
        }

        protected override void OnChecked(RoutedEventArgs e) { base.OnChecked(e); Goster(); }
        protected override void OnUnchecked(RoutedEventArgs e) { base.OnUnchecked(e); Goster(); }

        /// <summary>
        /// Content is overwritten on each check change and each change of the two state contents,
        /// and the control draws as a plain toggle button, not as the switch DevExpress draws.
        /// </summary>
        private void Goster() => SetCurrentValue(ContentProperty, IsChecked == true ? CheckedStateContent : UncheckedStateContent);
    }

    public class ComboBoxEditItem : ComboBoxItem
    {
    }

    /// <summary>A drop-down list: EditValue is the chosen item's value (ValueMember, or the item).</summary>
    public class ComboBoxEdit : ComboBox
    {
        public static readonly DependencyProperty EditValueProperty =
            Duzenleyici.EditValueKaydet(typeof(ComboBoxEdit), (d, eski, yeni) => ((ComboBoxEdit)d).EditValueDegisti(eski, yeni));

        private bool _esitleniyor;

        public ComboBoxEdit() => IsEditable = true;

        public object? EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        public string DisplayMember
        {
            get => DisplayMemberPath;
            set => DisplayMemberPath = value;
        }

        public string ValueMember
        {
            get => SelectedValuePath;
            set => SelectedValuePath = value;
        }

        public bool IsTextEditable
        {
            get => IsEditable;
            set => IsEditable = value;
        }

        public event EditValueChangedEventHandler EditValueChanged
        {
            add => AddHandler(Duzenleyici.EditValueChangedEvent, value);
            remove => RemoveHandler(Duzenleyici.EditValueChangedEvent, value);
        }

        public event RoutedEventHandler SelectedIndexChanged
        {
            add => AddHandler(Duzenleyici.SelectedIndexChangedEvent, value);
            remove => RemoveHandler(Duzenleyici.SelectedIndexChangedEvent, value);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!_esitleniyor)
            {
                _esitleniyor = true;
                SetCurrentValue(EditValueProperty, Duzenleyici.OgeDegeri(this, SelectedItem));
                _esitleniyor = false;
            }
            RaiseEvent(new RoutedEventArgs(Duzenleyici.SelectedIndexChangedEvent, this));
        }

        protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            if (EditValue != null && SelectedItem == null) Sec();
        }

        private void EditValueDegisti(object? eski, object? yeni)
        {
            if (!_esitleniyor) Sec();
            RaiseEvent(new EditValueChangedEventArgs(eski, yeni));
        }

        private void Sec()
        {
            _esitleniyor = true;
            Duzenleyici.DegereGoreSec(this, EditValue);
            _esitleniyor = false;
        }
    }

    public class ListBoxEditItem : ListBoxItem
    {
    }

    /// <summary>A list: EditValue is the chosen item's value; StyleSettings may allow ticking several.</summary>
    public class ListBoxEdit : ListBox
    {
        public static readonly DependencyProperty EditValueProperty =
            Duzenleyici.EditValueKaydet(typeof(ListBoxEdit), (d, eski, yeni) => ((ListBoxEdit)d).EditValueDegisti(eski, yeni));

        private bool _esitleniyor;
        private BaseEditStyleSettings? _stil;

        public object? EditValue
        {
            get => GetValue(EditValueProperty);
            set => SetValue(EditValueProperty, value);
        }

        public bool ShowBorder
        {
            get => BorderThickness != new Thickness(0);
            set => BorderThickness = value ? new Thickness(1) : new Thickness(0);
        }

        public string DisplayMember
        {
            get => DisplayMemberPath;
            set => DisplayMemberPath = value;
        }

        public BaseEditStyleSettings? StyleSettings
        {
            get => _stil;
            set { _stil = value; value?.Uygula(this); }
        }

        public event EditValueChangedEventHandler EditValueChanged
        {
            add => AddHandler(Duzenleyici.EditValueChangedEvent, value);
            remove => RemoveHandler(Duzenleyici.EditValueChangedEvent, value);
        }

        public event RoutedEventHandler SelectedIndexChanged
        {
            add => AddHandler(Duzenleyici.SelectedIndexChangedEvent, value);
            remove => RemoveHandler(Duzenleyici.SelectedIndexChangedEvent, value);
        }

        protected override DependencyObject GetContainerForItemOverride() => new ListBoxEditItem();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is ListBoxEditItem;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!_esitleniyor)
            {
                _esitleniyor = true;
                // With several items selected, EditValue takes only SelectedItem's value; with
                // CheckedStyleSettings DevExpress gives the list of all checked values instead.
                SetCurrentValue(EditValueProperty, Duzenleyici.OgeDegeri(this, SelectedItem));
                _esitleniyor = false;
            }
            RaiseEvent(new RoutedEventArgs(Duzenleyici.SelectedIndexChangedEvent, this));
        }

        private void EditValueDegisti(object? eski, object? yeni)
        {
            if (!_esitleniyor)
            {
                _esitleniyor = true;
                Duzenleyici.DegereGoreSec(this, yeni);
                _esitleniyor = false;
            }
            RaiseEvent(new EditValueChangedEventArgs(eski, yeni));
        }
    }
}
