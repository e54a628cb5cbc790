using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless;
using Avalonia.LogicalTree;
using Avalonia.Media;
using Xunit;

namespace AvaloniaApplication1.Tests;

public class MainWindowTests
{
    static readonly ClassicDesktopStyleApplicationLifetime Lifetime = new();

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
}
