using System.ComponentModel;
using System.Windows;

namespace LCARS_Terminal
{
    public static class DataContainer
    {
        /// <summary>
        /// True while a designer shows the controls, false in a running program.
        /// </summary>
        public static bool DesignMode
        {
            get { return DesignerProperties.GetIsInDesignMode(new DependencyObject()); }
        }
    }
}
