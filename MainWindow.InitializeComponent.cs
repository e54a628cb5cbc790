using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace AvaloniaApplication1
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Loads the axaml, then parses a panel at runtime and puts it into the axaml's Grid behind
        /// its controls; both gradients run corner to corner.
        /// </summary>
        public void InitializeComponent(bool loadXaml = true, bool attachDevTools = true)
        {
            if (loadXaml)
                AvaloniaXamlLoader.Load(this);
            var panel = AvaloniaRuntimeXamlLoader.Load(@"<Panel
    xmlns=""https://github.com/avaloniaui"">
    <Panel.Background>
        <LinearGradientBrush StartPoint=""0%,0%""
                             EndPoint=""100%,100%"">
            <GradientStop Color=""Pink""/>
            <GradientStop Color=""LightGreen"" Offset=""1""/>
        </LinearGradientBrush>
    </Panel.Background>
    <LayoutTransformControl>
        <LayoutTransformControl.LayoutTransform>
            <RotateTransform Angle=""0""/>
        </LayoutTransformControl.LayoutTransform>
        <TextBlock Text=""Avalonia"">
                <TextBlock.Foreground>
                    <LinearGradientBrush StartPoint=""0%,0%""
                                         EndPoint=""100%,100%"">
                    <GradientStop Color=""Red"" Offset=""0.11"" />
                    <GradientStop Color=""Orange"" Offset=""0.285"" />
                    <GradientStop Color=""Yellow"" Offset=""0.457"" />
                    <GradientStop Color=""Green"" Offset=""0.631"" />
                    <GradientStop Color=""Blue"" Offset=""0.805"" />
                    <GradientStop Color=""Indigo"" Offset=""0.978"" />
                </LinearGradientBrush>
                </TextBlock.Foreground>
        </TextBlock>
    </LayoutTransformControl>
</Panel>");
            ((Grid)Content).Children.Insert(0, (Control)panel);
        }
    }
}
