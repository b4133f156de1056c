namespace LCARS_Terminal.Resources
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute(), System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Terminal_Base_Resources
    {

        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Terminal_Base_Resources()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager(ResourceStrings.DecodeString(194552273, 2055082151, 1892230368), typeof(Terminal_Base_Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Abort
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1851778271, 2055082183, 1892230282), resourceCulture);
            }
        }

        internal static string Action
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1021295809, 2055082189, 1892230284), resourceCulture);
            }
        }

        internal static string ActivateWindow
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(969918646, 2055082193, 1892230300), resourceCulture);
            }
        }

        internal static string Active
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(615234479, 2055082037, 1892230284), resourceCulture);
            }
        }

        internal static string ActiveDisplays
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1227975067, 2055082041, 1892230300), resourceCulture);
            }
        }

        internal static string Add
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1962896475, 2055082013, 1892230278), resourceCulture);
            }
        }

        internal static string Alarm
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1643690998, 2055082087, 1892230282), resourceCulture);
            }
        }

        internal static string Alarm1
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1107985954, 2055082093, 1892230284), resourceCulture);
            }
        }

        internal static string Alarm2
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(547902760, 2055082097, 1892230284), resourceCulture);
            }
        }

        internal static string Alarm3
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2068589635, 2055082053, 1892230284), resourceCulture);
            }
        }

        internal static string Alarm4
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(424645209, 2055082057, 1892230284), resourceCulture);
            }
        }

        internal static string Alarm5
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(476081906, 2055082077, 1892230284), resourceCulture);
            }
        }

        internal static string Apply
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1763623810, 2055082401, 1892230282), resourceCulture);
            }
        }

        internal static string Appointment
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2084486583, 2055082423, 1892230294), resourceCulture);
            }
        }

        internal static string Automatic
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(614164758, 2055082369, 1892230290), resourceCulture);
            }
        }

        internal static string Back
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1985351841, 2055082399, 1892230280), resourceCulture);
            }
        }

        internal static string Backup
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1422234968, 2055082471, 1892230284), resourceCulture);
            }
        }

        internal static string BackupInfo
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(356587939, 2055082475, 1892230292), resourceCulture);
            }
        }

        internal static string Organizer
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(894291244, 2055082439, 1892230290), resourceCulture);
            }
        }

        internal static string OrganizerList
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(992511619, 2055082453, 1892230298), resourceCulture);
            }
        }

        internal static string Capitalize
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1282576295, 2055082283, 1892230292), resourceCulture);
            }
        }

        internal static string Captions
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1781336524, 2055082247, 1892230288), resourceCulture);
            }
        }

        internal static string Change
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1204078381, 2055082263, 1892230284), resourceCulture);
            }
        }

        internal static string ChangeIcon
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1521759214, 2055082267, 1892230292), resourceCulture);
            }
        }

        internal static string Computer
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(571121477, 2055082359, 1892230288), resourceCulture);
            }
        }

        internal static string ComputerManagement
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(659887943, 2055082311, 1892230308), resourceCulture);
            }
        }

        internal static string ComputerRestart
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1544322163, 2055082659, 1892230302), resourceCulture);
            }
        }

        internal static string ComputerRestartText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1631692400, 2055082629, 1892230310), resourceCulture);
            }
        }

        internal static string ComputerShutdown
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1250477162, 2055082735, 1892230304), resourceCulture);
            }
        }

        internal static string ComputerShutdownText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1014633797, 2055082703, 1892230312), resourceCulture);
            }
        }

        internal static string Configure
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(204609796, 2055082551, 1892230290), resourceCulture);
            }
        }

        internal static string Confirm
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1840151165, 2055082501, 1892230286), resourceCulture);
            }
        }

        internal static string Contact
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(17853208, 2055082519, 1892230286), resourceCulture);
            }
        }

        internal static string ControlPanel
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(30344025, 2055082521, 1892230296), resourceCulture);
            }
        }

        internal static string Counter
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2026087354, 2055082609, 1892230286), resourceCulture);
            }
        }

        internal static string CPU
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(53829475, 2055082563, 1892230278), resourceCulture);
            }
        }

        internal static string CPURate
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(418618474, 2055082573, 1892230286), resourceCulture);
            }
        }

        internal static string Date
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(953065262, 2055082591, 1892230280), resourceCulture);
            }
        }

        internal static string DateTime
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(639116133, 2055082919, 1892230288), resourceCulture);
            }
        }

        internal static string DayFriday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1060826444, 2055082935, 1892230290), resourceCulture);
            }
        }

        internal static string DayMonday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(54604117, 2055082885, 1892230290), resourceCulture);
            }
        }

        internal static string DaySaturday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1232630308, 2055082899, 1892230294), resourceCulture);
            }
        }

        internal static string DaySunday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1406267905, 2055082989, 1892230290), resourceCulture);
            }
        }

        internal static string DayThursday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1373993973, 2055083003, 1892230294), resourceCulture);
            }
        }

        internal static string DayTuesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(184322722, 2055082965, 1892230292), resourceCulture);
            }
        }

        internal static string DayWednesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1207825380, 2055082785, 1892230296), resourceCulture);
            }
        }

        internal static string Delayed
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1757504436, 2055082809, 1892230286), resourceCulture);
            }
        }

        internal static string DelayHour1
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1212598709, 2055082763, 1892230292), resourceCulture);
            }
        }

        internal static string DelayHour2
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1183343359, 2055082855, 1892230292), resourceCulture);
            }
        }

        internal static string DelayHour3
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1400026355, 2055082867, 1892230292), resourceCulture);
            }
        }

        internal static string DelayHour4
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(667227429, 2055082831, 1892230292), resourceCulture);
            }
        }

        internal static string DelayHour5
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(990185884, 2055082843, 1892230292), resourceCulture);
            }
        }

        internal static string DelayMin1
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1160775083, 2055083191, 1892230290), resourceCulture);
            }
        }

        internal static string DelayMin10
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1428053499, 2055083141, 1892230292), resourceCulture);
            }
        }

        internal static string DelayMin15
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(266351466, 2055083153, 1892230292), resourceCulture);
            }
        }

        internal static string DelayMin2
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(871693778, 2055083245, 1892230290), resourceCulture);
            }
        }

        internal static string DelayMin20
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(626841300, 2055083259, 1892230292), resourceCulture);
            }
        }

        internal static string DelayMin25
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(786282376, 2055083223, 1892230292), resourceCulture);
            }
        }

        internal static string DelayMin3
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(853228841, 2055083043, 1892230290), resourceCulture);
            }
        }

        internal static string DelayMin30
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1378251539, 2055083057, 1892230292), resourceCulture);
            }
        }

        internal static string DelayMin4
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1748308264, 2055083021, 1892230290), resourceCulture);
            }
        }

        internal static string DelayMin45
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(821883461, 2055083035, 1892230292), resourceCulture);
            }
        }

        internal static string DelayMin5
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1204265208, 2055083127, 1892230290), resourceCulture);
            }
        }

        internal static string Delete
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(887643810, 2055083077, 1892230284), resourceCulture);
            }
        }

        internal static string Details
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1054094462, 2055083081, 1892230286), resourceCulture);
            }
        }

        internal static string Diagram
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2069575964, 2055083099, 1892230286), resourceCulture);
            }
        }

        internal static string Digits
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1251337370, 2055083437, 1892230284), resourceCulture);
            }
        }

        internal static string Display
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(395682152, 2055083441, 1892230286), resourceCulture);
            }
        }

        internal static string Download
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(867236668, 2055083395, 1892230288), resourceCulture);
            }
        }

        internal static string DrivePopup
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1361586419, 2055083411, 1892230292), resourceCulture);
            }
        }

        internal static string Drives
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(756585846, 2055083503, 1892230284), resourceCulture);
            }
        }

        internal static string Each
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1806767977, 2055083507, 1892230280), resourceCulture);
            }
        }

        internal static string Effect3D
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1055053693, 2055083515, 1892230288), resourceCulture);
            }
        }

        internal static string EnterTextHere
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1171062432, 2055083467, 1892230298), resourceCulture);
            }
        }

        internal static string Entries
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1747809902, 2055083297, 1892230286), resourceCulture);
            }
        }

        internal static string Exception
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(851196482, 2055083315, 1892230290), resourceCulture);
            }
        }

        internal static string Exit
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1183921291, 2055083265, 1892230280), resourceCulture);
            }
        }

        internal static string ExitConfirm
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(631597687, 2055083273, 1892230294), resourceCulture);
            }
        }

        internal static string ExitDelay
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(8226315, 2055083363, 1892230290), resourceCulture);
            }
        }

        internal static string Filename
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(718441121, 2055083377, 1892230288), resourceCulture);
            }
        }

        internal static string Filled
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(248091347, 2055083329, 1892230284), resourceCulture);
            }
        }

        internal static string FilterAll
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1141085694, 2055083349, 1892230290), resourceCulture);
            }
        }

        internal static string FilterEXE
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1785930417, 2055083683, 1892230290), resourceCulture);
            }
        }

        internal static string FilterICS
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(667954870, 2055083697, 1892230290), resourceCulture);
            }
        }

        internal static string FilterLNK
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1157292384, 2055083663, 1892230290), resourceCulture);
            }
        }

        internal static string FirstDate
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(24309415, 2055083677, 1892230290), resourceCulture);
            }
        }

        internal static string Fontsize
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1479563154, 2055083755, 1892230288), resourceCulture);
            }
        }

        internal static string Free
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2075929693, 2055083771, 1892230280), resourceCulture);
            }
        }

        internal static string Fullscreen
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1101066543, 2055083715, 1892230292), resourceCulture);
            }
        }

        internal static string Generic
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1955644583, 2055083743, 1892230286), resourceCulture);
            }
        }

        internal static string Global
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(772958030, 2055083553, 1892230284), resourceCulture);
            }
        }

        internal static string Groups
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(979093409, 2055083573, 1892230284), resourceCulture);
            }
        }

        internal static string Harddisk
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(900284612, 2055083577, 1892230288), resourceCulture);
            }
        }

        internal static string HardwareAcceleration
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(62902546, 2055083529, 1892230312), resourceCulture);
            }
        }

        internal static string iCalExport
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(122420580, 2055083633, 1892230292), resourceCulture);
            }
        }

        internal static string iCalExportText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(34495951, 2055083597, 1892230300), resourceCulture);
            }
        }

        internal static string iCalFile
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(838774891, 2055083937, 1892230288), resourceCulture);
            }
        }

        internal static string iCalImport
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1856221854, 2055083953, 1892230292), resourceCulture);
            }
        }

        internal static string iCalImportText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1665868982, 2055083917, 1892230300), resourceCulture);
            }
        }

        internal static string Icons
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1608479302, 2055084001, 1892230282), resourceCulture);
            }
        }

        internal static string Immediately
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1286466570, 2055084023, 1892230294), resourceCulture);
            }
        }

        internal static string Import
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(15835915, 2055083969, 1892230284), resourceCulture);
            }
        }

        internal static string Infinite
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1145827256, 2055083989, 1892230288), resourceCulture);
            }
        }

        internal static string Info
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(622483659, 2055083813, 1892230280), resourceCulture);
            }
        }

        internal static string InMonth
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1973158076, 2055083821, 1892230286), resourceCulture);
            }
        }

        internal static string Interval
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(198057212, 2055083839, 1892230288), resourceCulture);
            }
        }

        internal static string IntervalDaily
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1289507679, 2055083791, 1892230298), resourceCulture);
            }
        }

        internal static string IntervalDay
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1336485323, 2055083877, 1892230294), resourceCulture);
            }
        }

        internal static string IntervalDays
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1018610764, 2055083903, 1892230296), resourceCulture);
            }
        }

        internal static string IntervalMonth
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(216930279, 2055083863, 1892230298), resourceCulture);
            }
        }

        internal static string IntervalMonthly
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1016702471, 2055084205, 1892230302), resourceCulture);
            }
        }

        internal static string IntervalMonths
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1333611933, 2055084175, 1892230300), resourceCulture);
            }
        }

        internal static string IntervalOnce
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1578766013, 2055084259, 1892230296), resourceCulture);
            }
        }

        internal static string IntervalToday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1480757576, 2055084283, 1892230298), resourceCulture);
            }
        }

        internal static string IntervalTomorrow
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(328400767, 2055084241, 1892230304), resourceCulture);
            }
        }

        internal static string IntervalWeek
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1416600170, 2055084081, 1892230296), resourceCulture);
            }
        }

        internal static string IntervalWeekly
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(382185172, 2055084041, 1892230300), resourceCulture);
            }
        }

        internal static string IntervalWeeks
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1873384193, 2055084141, 1892230298), resourceCulture);
            }
        }

        internal static string IntervalYear
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1068195330, 2055084099, 1892230296), resourceCulture);
            }
        }

        internal static string IntervalYearly
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1830757527, 2055084123, 1892230300), resourceCulture);
            }
        }

        internal static string IntervalYears
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1391247434, 2055084479, 1892230298), resourceCulture);
            }
        }

        internal static string Language
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(513005948, 2055084437, 1892230288), resourceCulture);
            }
        }

        internal static string List
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(95342969, 2055084517, 1892230280), resourceCulture);
            }
        }

        internal static string Load
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(257561941, 2055084525, 1892230280), resourceCulture);
            }
        }

        internal static string Logo
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1934860900, 2055084533, 1892230280), resourceCulture);
            }
        }

        internal static string LogoText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(595242132, 2055084541, 1892230288), resourceCulture);
            }
        }

        internal static string Manual
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1716368740, 2055084493, 1892230284), resourceCulture);
            }
        }

        internal static string Max
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1793648427, 2055084497, 1892230278), resourceCulture);
            }
        }

        internal static string Maximized
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(239002235, 2055084507, 1892230290), resourceCulture);
            }
        }

        internal static string MemoryAllocation
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(374946654, 2055084329, 1892230304), resourceCulture);
            }
        }

        internal static string Message
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(830171926, 2055084297, 1892230286), resourceCulture);
            }
        }

        internal static string Messages
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(665543468, 2055084315, 1892230288), resourceCulture);
            }
        }

        internal static string Min
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1922311297, 2055084395, 1892230278), resourceCulture);
            }
        }

        internal static string Minimized
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1893216901, 2055084405, 1892230290), resourceCulture);
            }
        }

        internal static string MissedMulti
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(770359127, 2055084355, 1892230294), resourceCulture);
            }
        }

        internal static string MissedOne
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1033752711, 2055084381, 1892230290), resourceCulture);
            }
        }

        internal static string Mode
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(813532933, 2055084715, 1892230280), resourceCulture);
            }
        }

        internal static string ModeHibernate
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1955784869, 2055084723, 1892230298), resourceCulture);
            }
        }

        internal static string ModeHibernateError
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1644039994, 2055084681, 1892230308), resourceCulture);
            }
        }

        internal static string ModeHibernateText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(158786467, 2055084789, 1892230306), resourceCulture);
            }
        }

        internal static string ModeStandby
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(81312776, 2055084755, 1892230294), resourceCulture);
            }
        }

        internal static string ModeStandbyText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1489834119, 2055084589, 1892230302), resourceCulture);
            }
        }

        internal static string Monitoring
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(256067280, 2055084559, 1892230292), resourceCulture);
            }
        }

        internal static string MonthApril
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(92076039, 2055084571, 1892230292), resourceCulture);
            }
        }

        internal static string MonthAugust
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(129843039, 2055084663, 1892230294), resourceCulture);
            }
        }

        internal static string MonthDecember
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(794507505, 2055084609, 1892230298), resourceCulture);
            }
        }

        internal static string MonthFebruary
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(737924644, 2055084967, 1892230298), resourceCulture);
            }
        }

        internal static string MonthJanuary
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(765513916, 2055084989, 1892230296), resourceCulture);
            }
        }

        internal static string MonthJuly
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(543617234, 2055084949, 1892230290), resourceCulture);
            }
        }

        internal static string MonthJune
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1655062586, 2055085027, 1892230290), resourceCulture);
            }
        }

        internal static string Monthly1stFriday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(999066682, 2055085041, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly1stMonday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(294338090, 2055085009, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly1stSaturday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2125624667, 2055084849, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly1stSunday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1173757663, 2055084829, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly1stThursday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1018467131, 2055084925, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly1stTuesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2119448013, 2055084889, 1892230306), resourceCulture);
            }
        }

        internal static string Monthly1stWednesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1250750674, 2055085191, 1892230310), resourceCulture);
            }
        }

        internal static string Monthly2ndFriday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(78379810, 2055085281, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly2ndMonday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1644992423, 2055085249, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly2ndSaturday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(48198375, 2055085089, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly2ndSunday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1439058008, 2055085069, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly2ndThursday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(296308083, 2055085165, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly2ndTuesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1899241615, 2055085129, 1892230306), resourceCulture);
            }
        }

        internal static string Monthly2ndWednesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1452517934, 2055085495, 1892230310), resourceCulture);
            }
        }

        internal static string Monthly3rdFriday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(187207056, 2055085457, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly3rdMonday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1151869979, 2055085553, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly3rdSaturday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(203622363, 2055085521, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly3rdSunday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(495450871, 2055085373, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly3rdThursday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2048783152, 2055085341, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly3rdTuesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(633015735, 2055085433, 1892230306), resourceCulture);
            }
        }

        internal static string Monthly3rdWednesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1404564516, 2055085735, 1892230310), resourceCulture);
            }
        }

        internal static string Monthly4thFriday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1374594927, 2055085697, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly4thMonday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1047880966, 2055085793, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly4thSaturday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1727946143, 2055085761, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly4thSunday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(418941262, 2055085613, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly4thThursday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1248185987, 2055085581, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly4thTuesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1602908524, 2055085673, 1892230306), resourceCulture);
            }
        }

        internal static string Monthly4thWednesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(821556785, 2055085655, 1892230310), resourceCulture);
            }
        }

        internal static string Monthly5thFriday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(929232693, 2055086001, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly5thMonday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(330467506, 2055085969, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly5thSaturday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1204090800, 2055086065, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly5thSunday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(140952551, 2055086045, 1892230304), resourceCulture);
            }
        }

        internal static string Monthly5thThursday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2060195096, 2055085885, 1892230308), resourceCulture);
            }
        }

        internal static string Monthly5thTuesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1540522753, 2055085849, 1892230306), resourceCulture);
            }
        }

        internal static string Monthly5thWednesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(706120803, 2055085895, 1892230310), resourceCulture);
            }
        }

        internal static string MonthlyLastDay
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1865042476, 2055078049, 1892230300), resourceCulture);
            }
        }

        internal static string MonthlyLastFriday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2025000081, 2055078021, 1892230306), resourceCulture);
            }
        }

        internal static string MonthlyLastMonday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2102928610, 2055078115, 1892230306), resourceCulture);
            }
        }

        internal static string MonthlyLastSaturday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(65634441, 2055078081, 1892230310), resourceCulture);
            }
        }

        internal static string MonthlyLastSunday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2144888906, 2055077931, 1892230306), resourceCulture);
            }
        }

        internal static string MonthlyLastThursday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(592117493, 2055077897, 1892230310), resourceCulture);
            }
        }

        internal static string MonthlyLastTuesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2064624931, 2055078003, 1892230308), resourceCulture);
            }
        }

        internal static string MonthlyLastWednesday
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1120432702, 2055077983, 1892230312), resourceCulture);
            }
        }

        internal static string MonthMarch
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(795130642, 2055078279, 1892230292), resourceCulture);
            }
        }

        internal static string MonthMay
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1676326923, 2055078291, 1892230288), resourceCulture);
            }
        }

        internal static string MonthNovember
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(586502612, 2055078371, 1892230298), resourceCulture);
            }
        }

        internal static string MonthOctober
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(391303479, 2055078393, 1892230296), resourceCulture);
            }
        }

        internal static string MonthSeptember
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1752546786, 2055078353, 1892230300), resourceCulture);
            }
        }

        internal static string Name
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1234062775, 2055078197, 1892230280), resourceCulture);
            }
        }

        internal static string Network
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1934555140, 2055078205, 1892230286), resourceCulture);
            }
        }

        internal static string New
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1391596502, 2055078159, 1892230278), resourceCulture);
            }
        }

        internal static string NextDate
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1572469357, 2055078153, 1892230288), resourceCulture);
            }
        }

        internal static string No
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1674116684, 2055078169, 1892230276), resourceCulture);
            }
        }

        internal static string NoIcon
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1247921243, 2055078245, 1892230284), resourceCulture);
            }
        }

        internal static string Normal
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1588882134, 2055078249, 1892230284), resourceCulture);
            }
        }

        internal static string NoTitle
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(442222475, 2055078269, 1892230286), resourceCulture);
            }
        }

        internal static string Now
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(601603043, 2055078223, 1892230278), resourceCulture);
            }
        }

        internal static string Objection
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1216231164, 2055078217, 1892230290), resourceCulture);
            }
        }

        internal static string OK
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2092136016, 2055078567, 1892230276), resourceCulture);
            }
        }

        internal static string Omega
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(580166520, 2055078563, 1892230282), resourceCulture);
            }
        }

        internal static string PlaySound
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1845994913, 2055078569, 1892230290), resourceCulture);
            }
        }

        internal static string PopupActive
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1246960608, 2055078535, 1892230294), resourceCulture);
            }
        }

        internal static string PopupAlways
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(495117612, 2055078545, 1892230294), resourceCulture);
            }
        }

        internal static string PopupDrives
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(504884276, 2055078635, 1892230294), resourceCulture);
            }
        }

        internal static string ProgramColumns
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(190618743, 2055078597, 1892230300), resourceCulture);
            }
        }

        internal static string ProgramFitAll
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(488990640, 2055078617, 1892230298), resourceCulture);
            }
        }

        internal static string ProgramFitExplorer
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1730631963, 2055078463, 1892230308), resourceCulture);
            }
        }

        internal static string ProgramFitNone
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1704967758, 2055078427, 1892230300), resourceCulture);
            }
        }

        internal static string ProgramGroups
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2093431946, 2055078527, 1892230298), resourceCulture);
            }
        }

        internal static string ProgramPages
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1807229092, 2055078485, 1892230296), resourceCulture);
            }
        }

        internal static string ProgramPath
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(464729673, 2055078829, 1892230294), resourceCulture);
            }
        }

        internal static string Programs
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1594671161, 2055078791, 1892230288), resourceCulture);
            }
        }

        internal static string ProgramWindows
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1246780206, 2055078807, 1892230300), resourceCulture);
            }
        }

        internal static string RAM
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1258252710, 2055078891, 1892230278), resourceCulture);
            }
        }

        internal static string Read
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(850013569, 2055078901, 1892230280), resourceCulture);
            }
        }

        internal static string Recycler
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(685910464, 2055078909, 1892230288), resourceCulture);
            }
        }

        internal static string Repeat
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1599623793, 2055078861, 1892230284), resourceCulture);
            }
        }

        internal static string Reset
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1598737204, 2055078865, 1892230282), resourceCulture);
            }
        }

        internal static string Rights
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(860455507, 2055078695, 1892230284), resourceCulture);
            }
        }

        internal static string Save
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(642340537, 2055078699, 1892230280), resourceCulture);
            }
        }

        internal static string Scales
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1665998475, 2055078707, 1892230284), resourceCulture);
            }
        }

        internal static string Screensaver
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(668652105, 2055078663, 1892230294), resourceCulture);
            }
        }

        internal static string Search
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(916687802, 2055078673, 1892230284), resourceCulture);
            }
        }

        internal static string SearchTarget
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1952325105, 2055078757, 1892230296), resourceCulture);
            }
        }

        internal static string Separator
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1903859612, 2055078781, 1892230290), resourceCulture);
            }
        }

        internal static string SeparatorItem
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(968956418, 2055078731, 1892230298), resourceCulture);
            }
        }

        internal static string Settings
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1423172187, 2055079073, 1892230288), resourceCulture);
            }
        }

        internal static string Shortcut
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1612722173, 2055079089, 1892230288), resourceCulture);
            }
        }

        internal static string ShowDialog
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1289762667, 2055079041, 1892230292), resourceCulture);
            }
        }

        internal static string ShowMessage
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1081124760, 2055079069, 1892230294), resourceCulture);
            }
        }

        internal static string Sickbay
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2073342216, 2055079159, 1892230286), resourceCulture);
            }
        }

        internal static string Size
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1627321557, 2055079161, 1892230280), resourceCulture);
            }
        }

        internal static string SplashAppDomain
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(811781969, 2055079105, 1892230302), resourceCulture);
            }
        }

        internal static string SplashDefault
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(278855248, 2055078947, 1892230298), resourceCulture);
            }
        }

        internal static string SplashDisplay
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1092527593, 2055078969, 1892230298), resourceCulture);
            }
        }

        internal static string SplashGraphics
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(683525589, 2055078943, 1892230300), resourceCulture);
            }
        }

        internal static string SplashIcons
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(767994166, 2055079027, 1892230294), resourceCulture);
            }
        }

        internal static string SplashInit
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1954440393, 2055078989, 1892230292), resourceCulture);
            }
        }

        internal static string SplashReady
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1413627355, 2055079001, 1892230294), resourceCulture);
            }
        }

        internal static string SplashSettings
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(369832858, 2055079347, 1892230300), resourceCulture);
            }
        }

        internal static string SplashStart
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(185080313, 2055079319, 1892230294), resourceCulture);
            }
        }

        internal static string SplashTimer
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1635332521, 2055079393, 1892230294), resourceCulture);
            }
        }

        internal static string Stardate
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1005100567, 2055079419, 1892230288), resourceCulture);
            }
        }

        internal static string StartAsAdmin
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(763890642, 2055079371, 1892230296), resourceCulture);
            }
        }

        internal static string StartProgram
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(659661050, 2055079203, 1892230296), resourceCulture);
            }
        }

        internal static string Suggestion
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1126904029, 2055079227, 1892230292), resourceCulture);
            }
        }

        internal static string Sum
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1134788735, 2055079191, 1892230278), resourceCulture);
            }
        }

        internal static string SwitchAlarm
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1754757094, 2055079185, 1892230294), resourceCulture);
            }
        }

        internal static string SwitchDisplay
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1198635417, 2055079275, 1892230298), resourceCulture);
            }
        }

        internal static string SwitchGroup
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1712071637, 2055079233, 1892230294), resourceCulture);
            }
        }

        internal static string SwitchOff
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(189108826, 2055079259, 1892230290), resourceCulture);
            }
        }

        internal static string SwitchOn
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(348836335, 2055079593, 1892230288), resourceCulture);
            }
        }

        internal static string SwitchTo
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1164612968, 2055079609, 1892230288), resourceCulture);
            }
        }

        internal static string SystemAnalysis
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(111951574, 2055079561, 1892230300), resourceCulture);
            }
        }

        internal static string TerminalAbout
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(260940717, 2055079661, 1892230298), resourceCulture);
            }
        }

        internal static string TerminalExit
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1994846231, 2055079619, 1892230296), resourceCulture);
            }
        }

        internal static string TerminalExitText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1131770213, 2055079643, 1892230304), resourceCulture);
            }
        }

        internal static string TerminalMaximize
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1508828795, 2055079483, 1892230304), resourceCulture);
            }
        }

        internal static string TerminalMinimize
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1566013272, 2055079451, 1892230304), resourceCulture);
            }
        }

        internal static string TerminalRestart
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(30499636, 2055079547, 1892230302), resourceCulture);
            }
        }

        internal static string TerminalRestartText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2022662677, 2055079517, 1892230310), resourceCulture);
            }
        }

        internal static string TestFailed
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(918095965, 2055079815, 1892230292), resourceCulture);
            }
        }

        internal static string Text
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1769039907, 2055079827, 1892230280), resourceCulture);
            }
        }

        internal static string Time
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1812493874, 2055079835, 1892230280), resourceCulture);
            }
        }

        internal static string Title
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(543789147, 2055079907, 1892230282), resourceCulture);
            }
        }

        internal static string TitleAbout
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1803428020, 2055079913, 1892230292), resourceCulture);
            }
        }

        internal static string TitleDefault
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1600394151, 2055079877, 1892230296), resourceCulture);
            }
        }

        internal static string TitleDrives
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1769962397, 2055079901, 1892230294), resourceCulture);
            }
        }

        internal static string TitleProgram
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(958046972, 2055079735, 1892230296), resourceCulture);
            }
        }

        internal static string TitleSickbay
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1504855788, 2055079695, 1892230296), resourceCulture);
            }
        }

        internal static string TitleSystem
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1264673226, 2055079783, 1892230294), resourceCulture);
            }
        }

        internal static string TitleUFP
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(447204455, 2055079793, 1892230288), resourceCulture);
            }
        }

        internal static string Today
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(994225176, 2055079745, 1892230282), resourceCulture);
            }
        }

        internal static string ToDo
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1828221433, 2055079767, 1892230280), resourceCulture);
            }
        }

        internal static string Type
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1794858880, 2055079775, 1892230280), resourceCulture);
            }
        }

        internal static string Upload
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(831114785, 2055080103, 1892230284), resourceCulture);
            }
        }

        internal static string UserLogoff
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1001674097, 2055080107, 1892230292), resourceCulture);
            }
        }

        internal static string UserLogoffText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1499307688, 2055080071, 1892230300), resourceCulture);
            }
        }

        internal static string UserSwitch
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(490887734, 2055080091, 1892230292), resourceCulture);
            }
        }

        internal static string UserSwitchText
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2106934783, 2055080183, 1892230300), resourceCulture);
            }
        }

        internal static string Values
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(635140291, 2055080139, 1892230284), resourceCulture);
            }
        }

        internal static string Version
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(998673844, 2055080159, 1892230286), resourceCulture);
            }
        }

        internal static string VitalSignDisplay
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1769248548, 2055079969, 1892230304), resourceCulture);
            }
        }

        internal static string Volume
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(370799189, 2055079937, 1892230284), resourceCulture);
            }
        }

        internal static string Window
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(91304573, 2055079957, 1892230284), resourceCulture);
            }
        }

        internal static string Windowsize
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(386399832, 2055079961, 1892230292), resourceCulture);
            }
        }

        internal static string WorkDir
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1808679085, 2055080053, 1892230286), resourceCulture);
            }
        }

        internal static string Write
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(2037952443, 2055080007, 1892230282), resourceCulture);
            }
        }

        internal static string Yes
        {
            get
            {
                return ResourceManager.GetString(ResourceStrings.DecodeString(1364671971, 2055080013, 1892230278), resourceCulture);
            }
        }
    }
}
