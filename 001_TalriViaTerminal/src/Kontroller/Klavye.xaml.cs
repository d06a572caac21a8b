/*
 * On-screen keyboard control: each button click copies the clicked button's Tag text into Key,
 * then raises Key_ButtonClick so subscribers read Key from the sender.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;

namespace TalriVia.Terminal.Kontroller;

public partial class Klavye : UserControl
{
    public event EventHandler Key_ButtonClick;

    public string Key = "";
    public Klavye()
    {
        InitializeComponent();
    }

    private void VirtualKey_Click(object sender, RoutedEventArgs e)
    {
        if (sender is SimpleButton button)
        {
            Key = button.Tag.ToString();

            if (Key_ButtonClick != null) Key_ButtonClick(this, e);
        }
    }
}
