/*
 * Configures log4net, the LCARS brushes and an English localizer culture before handing over to
 * the base startup.
 */
using System.Globalization;
using System.Windows;
using LCARS_Terminal;
using log4net.Config;

namespace Terminal_Base.Example
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            BasicConfigurator.Configure();
            LCARSBrush.Init();
            Localizer.Context = typeof(App);
            // Fixes English rather than following the thread's UI culture.
            Localizer.Culture = new CultureInfo("en");
            base.OnStartup(e);
        }
    }
}
