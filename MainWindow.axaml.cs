/*
 * Shows the text from textBox1 in a centered message box with an OK button when the button is
 * clicked.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Interactivity;
using MsBox.Avalonia;
using MsBox.Avalonia.Enums;

namespace AvaloniaApplication1;
public partial class MainWindow : Window
{
   
    public MainWindow()
    {
        InitializeComponent();
    }
    private void Button1_OnClick(object sender, RoutedEventArgs e)
    {
        var text = textBox1.Text;
        // Empty text shows no box; the box's task is not awaited, so the handler returns at once.
        if (text != "")
            MessageBoxManager.GetMessageBoxStandard("Caption", text, ButtonEnum.Ok, MsBox.Avalonia.Enums.Icon.None, windowStartupLocation: WindowStartupLocation.CenterScreen).ShowAsync();
    }
}
