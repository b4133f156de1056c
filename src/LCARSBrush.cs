/*
 * Holds the application's fixed palette of brushes as static properties, filled once by Init. Init
 * resolves each colour in turn. It first checks a shared cache keyed by resource name. On a miss
 * it either looks the brush up in the running application's resources or builds a solid brush from
 * fixed RGB values, then stores it in the cache and assigns the matching property. Black and White
 * come from the framework's Brushes class and need no Init.
 */
using System.Windows;
using System.Windows.Media;
using System.Collections;

namespace LCARS_Terminal
{
    public static class LCARSBrush
    {
        /// <summary>
        /// Cache from colour key to brush. It is static, so a later Init call finds the keys
        /// already present and reassigns the same brush instances instead of looking them up or
        /// creating them again.
        /// </summary>
        private static Hashtable htBrushes = new Hashtable();

        /// <summary>
        /// Must run after the WPF Application exists and its resources are loaded, because most
        /// colours come from Application.Current.FindResource, which throws when a key isn't found.
        /// Until Init runs, every property except Black and White returns null.
        /// </summary>
        public static void Init()
        {
            // In the designer no application resources are loaded, so the method returns at once
            // and the properties stay null.
            if (DataContainer.DesignMode) return;

            string strColorName = "LCARSColorBeige";
            // The Hashtable indexer returns null for a missing key, and the as-cast yields null
            // for a stored value that isn't a Brush, so either case leads to a fresh lookup.
            Brush brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                // A resource found under this key that isn't a Brush becomes null here, and that
                // null is cached and assigned.
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            Beige = brush;

            strColorName = "LCARSColorBlue";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            Blue = brush;

            strColorName = "LCARSColorBrown";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                // Brown is built in code from RGB bytes instead of being read from resources. Dark
                // red, green, pink and red follow the same pattern, so resource entries under
                // their keys are never read.
                brush = new SolidColorBrush(Color.FromRgb(204, 102, 102));
                htBrushes.Add(strColorName, brush);
            }

            Brown = brush;

            strColorName = "LCARSColorDarkRed";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = new SolidColorBrush(Color.FromRgb(153, 0, 34));
                htBrushes.Add(strColorName, brush);
            }

            DarkRed = brush;

            strColorName = "LCARSColorDarkViolet";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            DarkViolet = brush;

            strColorName = "LCARSColorGray66";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            Gray66 = brush;

            strColorName = "LCARSColorGreen";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = new SolidColorBrush(Color.FromRgb(102, 238, 0));
                htBrushes.Add(strColorName, brush);
            }

            Green = brush;

            strColorName = "LCARSColorLightBlue";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            LightBlue = brush;

            strColorName = "LCARSColorLightYellow";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            LightYellow = brush;

            strColorName = "LCARSColorOcker";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            Ocker = brush;

            strColorName = "LCARSColorOrange";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            Orange = brush;

            strColorName = "LCARSColorPink";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = new SolidColorBrush(Color.FromRgb(204, 153, 204));
                htBrushes.Add(strColorName, brush);
            }

            Pink = brush;

            strColorName = "LCARSColorRed";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = new SolidColorBrush(Color.FromRgb(238, 0, 0));
                htBrushes.Add(strColorName, brush);
            }

            Red = brush;

            strColorName = "LCARSColorViolet";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            Violet = brush;

            strColorName = "LCARSColorYellow";
            brush = htBrushes[strColorName] as Brush;
            if (brush == null)
            {
                brush = Application.Current.FindResource(strColorName) as Brush;
                htBrushes.Add(strColorName, brush);
            }

            Yellow = brush;
        }

        public static Brush Beige { get; private set; }

        /// <summary>
        /// Black and White read the framework's shared brushes directly, so they are usable even
        /// when Init hasn't run or returned early.
        /// </summary>
        public static Brush Black { get { return Brushes.Black; } }

        public static Brush Blue { get; private set; }

        public static Brush Brown { get; private set; }

        public static Brush DarkRed { get; private set; }

        public static Brush DarkViolet { get; private set; }

        public static Brush Gray66 { get; private set; }

        public static Brush Green { get; private set; }

        public static Brush LightBlue { get; private set; }

        public static Brush LightYellow { get; private set; }

        public static Brush Ocker { get; private set; }

        public static Brush Orange { get; private set; }

        public static Brush Pink { get; private set; }

        public static Brush Red { get; private set; }

        public static Brush Violet { get; private set; }

        public static Brush Yellow { get; private set; }

        public static Brush White { get { return Brushes.White; } }
    }
}
