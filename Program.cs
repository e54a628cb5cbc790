/*
 * Starts App under the classic desktop lifetime, passing the command-line arguments.
 */
using System;
using Avalonia;

namespace AvaloniaApplication1
{
    class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            BuildAvaloniaApp()
                .StartWithClassicDesktopLifetime(args);
        }

        /// <summary>
        /// UsePlatformDetect picks the platform backend at runtime.
        /// </summary>
        public static AppBuilder BuildAvaloniaApp()
            => AppBuilder.Configure<App>()
                .UsePlatformDetect();
    }
}
