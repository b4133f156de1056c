/*
 * Holds one public double per display element, plus State, with no constructor or methods, so
 * every value starts at 0.0 and means only what assigning code puts there.
 */
namespace LCARS_Terminal
{
    public class DisplayTransition
    {
        public double gridLogo;
        public double imgLogo;
        public double lblLogo;
        public double gridOmega;
        /// <summary>
        /// State is a double like the element fields, not an enum.
        /// </summary>
        public double State;
        public double gridMsg;
        public double gridPrograms;
        public double gridCounter;
        public double gridDriveChart;
        public double gridConfig;
        public double gridConfigSection;
        public double gridKonsoleHeader;
        public double gridKonsole;
        public double gridModeList;
        public double gridAbout;
        public double gridSystem;
        public double scaleDrives;
        public double svDrives;
        public double gridToDo;
        public double btnVerlauf;
        public double spSickbay;
    }
}
