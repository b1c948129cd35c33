using System.Windows;

namespace ScoreFileLib
{
    /// <summary>
    /// The example's start: shows the Page
    /// </summary>
    public class App : Application
    {
        public App()
        {
            Startup += (sender, e) => RootVisual = new Page();
        }
    }
}
