/*
 * Numeric keypad control. A button click copies the button's Tag text into Key and then raises
 * Key_ButtonClick, so handlers read Key to learn which key was pressed.
 */
using DevExpress.Xpf.Core;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TalriVia.Terminal.Kontroller
{
    /// <summary>
    /// NumKlavye.xaml etkileşim mantığı
    /// </summary>
    public partial class NumKlavye : UserControl
    {
        public event EventHandler Key_ButtonClick;
        public string Key = "";
        public NumKlavye()
        {
            InitializeComponent();
        }

        private void Key_Click(object sender, RoutedEventArgs e)
        {
            var xButton = sender as DevExpress.Xpf.Core.SimpleButton;
            if (xButton != null)
            {
                Key = (xButton.Tag).ToString();
                // Key is assigned before the event fires so subscribers see the new value.
                if (Key_ButtonClick != null) { Key_ButtonClick(this, e); }
            }
        }
    }
}
