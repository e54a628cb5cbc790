/*
 * Checks the main window's layout and button behaviour on a headless Avalonia platform. Both tests
 * read the same main window from one shared lifetime, so state one test leaves behind is seen by
 * the other.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless;
using Avalonia.Interactivity;
using Avalonia.LogicalTree;
using Avalonia.Media;
using Avalonia.Threading;
using Xunit;

namespace AvaloniaApplication1.Tests;

public class MainWindowTests
{
    static readonly ClassicDesktopStyleApplicationLifetime Lifetime = new();

    /// <summary>
    /// Runs once before the first test, so the App and headless platform are configured a single
    /// time for the whole class.
    /// </summary>
    static MainWindowTests()
    {
        AppBuilder.Configure<App>()
            .UseHeadless(new AvaloniaHeadlessPlatformOptions())
            .SetupWithLifetime(Lifetime);
    }

    [Fact]
    public void MainWindowShowsGradientPanelTextAndControls()
    {
        var window = Assert.IsType<MainWindow>(Lifetime.MainWindow);
        var grid = Assert.IsType<Grid>(window.Content);
        var panel = Assert.IsType<Panel>(grid.Children[0]);
        Assert.IsType<LinearGradientBrush>(panel.Background);
        Assert.Contains(panel.GetLogicalDescendants().OfType<TextBlock>(), t => t.Text == "Avalonia");
        Assert.Contains(grid.Children, c => c is TextBox { Name: "textBox1" });
        Assert.Contains(grid.Children, c => c is Button { Name: "button1" });
    }

    [Fact]
    public void ButtonShowsTypedTextInMessageBoxOnlyWhenNotEmpty()
    {
        var window = (MainWindow)Lifetime.MainWindow;
        var textBox = window.FindControl<TextBox>("textBox1");
        var button = window.FindControl<Button>("button1");

        textBox.Text = "";
        button.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        // Drains queued UI work so a window opened by the click shows up in Lifetime.Windows
        // before the check.
        Dispatcher.UIThread.RunJobs();
        Assert.DoesNotContain(Lifetime.Windows, w => w != window);

        textBox.Text = "Hello there";
        button.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        Dispatcher.UIThread.RunJobs();
        // Passes only if the non-empty text opened exactly one window besides the main one.
        var box = Assert.Single(Lifetime.Windows, w => w != window);
        Assert.Equal("Caption", box.Title);
        var texts = box.GetLogicalDescendants()
            .Select(c => c switch { TextBlock t => t.Text, TextBox t => t.Text, _ => null }).ToList();
        Assert.Contains("Hello there", texts);
        Assert.DoesNotContain(texts, t => t != null && t.Contains("CenterScreen"));
        // Closing it keeps this extra window out of the shared lifetime for later tests.
        box.Close();
    }
}
