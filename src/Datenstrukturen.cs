/*
 * Declares the terminal's shared data types: enums for modes, states and sections, plain structs
 * and classes that bundle settings, messages, drive, to-do and calendar data, a WCF contract for
 * setting the time, and a native layout for shell file info. None of these types holds logic;
 * other code fills and passes them around. Struct values are copied on each assignment, while
 * class instances and any reference-typed fields inside structs are shared.
 */
namespace LCARS_Terminal
{
    using Org.Mentalis.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;
    using System.Windows.Shapes;

    public enum AlarmStates
    {
        None,
        Msg,
        Termin
    }

    public enum Buttons
    {
    }

    public enum CheckerPosition
    {
        None,
        Left,
        Right
    }

    /// <summary>
    /// As a struct, each assignment copies all four indices, and a default instance has every index
    /// at 0.
    /// </summary>
    public struct ConfigIndex
    {
        public int CurEntry;
        public int CurGroup;
        public int NewEntry;
        public int NewGroup;
    }

    /// <summary>
    /// Being const, these values are compiled into every place that uses them rather than read at
    /// run time.
    /// </summary>
    public class Defines
    {
        public const double Space = 6.0;
        public const double DriveLine = 2.0;
        public const double ListFade = 16.0;
        public const double LineHeight = 18.0;
    }

    public enum DriveGroup
    {
        GroupTop,
        GroupBottom,
        GroupLeft,
        GroupRight
    }

    public enum DrivePopupModes
    {
        Always,
        Active,
        Drives
    }

    public enum DriveSection
    {
        None,
        Chart,
        Scale
    }

    /// <summary>
    /// Summe is 0 and so is the default value. The Aktiv and Inaktiv members list the same kinds in
    /// the same order, seven apart: AktivFixed is 4 and InaktivFixed is 11.
    /// </summary>
    public enum DriveState
    {
        Summe,
        AktivUnknown,
        AktivNoRoot,
        AktivRemovable,
        AktivFixed,
        AktivNetwork,
        AktivOptical,
        AktivRam,
        InaktivUnknown,
        InaktivNoRoot,
        InaktivRemovable,
        InaktivFixed,
        InaktivNetwork,
        InaktivOptical,
        InaktivRam
    }

    public enum ExitDialogMode
    {
        Confirm,
        Delay,
        Direct
    }

    /// <summary>
    /// None is 0, so an unset ExitMode field reads as None.
    /// </summary>
    public enum ExitMode
    {
        None,
        ExitTerminal,
        RestartTerminal,
        Shutdown,
        Reboot,
        Logoff,
        SwitchUser,
        Standby,
        Hibernate,
        Terminated
    }

    public enum FileState
    {
        None,
        Classic,
        XML,
        Auto
    }

    public enum GenericSection
    {
        None,
        Settings,
        Exit,
        Caption,
        Volume,
        DateTime,
        Current
    }

    public enum ICalMode
    {
        None,
        Export,
        Import
    }

    /// <summary>
    /// WCF contract: SetDateTime is the only operation a client of this service can call.
    /// </summary>
    [ServiceContract]
    public interface IServiceInterface
    {
        [OperationContract]
        void SetDateTime(DateTime timestamp);
    }

    /// <summary>
    /// The base type is uint, so Large is 0u and Small is 1u.
    /// </summary>
    public enum IconSize : uint
    {
        Large,
        Small
    }

    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }

    /// <summary>
    /// A default MESSAGE has null Brush, Title and Text, a Delay of 0, IsTermin false and Buttons
    /// set to MessageBoxButton.OK, which is 0.
    /// </summary>
    public struct MESSAGE
    {
        public Brush Brush;
        public MessageBoxButton Buttons;
        public int Delay;
        public bool IsTermin;
        public string Title;
        public string Text;
    }

    public struct ModeButton
    {
        public Buttons Button;
        public bool IsEnabled;
    }

    /// <summary>
    /// Flags combine bitwise: File | Directory is 3, and Undefined (0) means no bit is set, so test
    /// bits with HasFlag or a mask instead of equality.
    /// </summary>
    [Flags]
    public enum PathType
    {
        Undefined = 0,
        File = 1,
        Directory = 2,
        Path = 4
    }

    public enum ProgramModes
    {
        Pages,
        Columns,
        Auto
    }

    public enum ProgramTrim
    {
        All,
        Explorer,
        None
    }

    public enum ProgramType
    {
        Shortcut,
        Separator
    }

    /// <summary>
    /// Every assignment copies this whole struct, but ExitDialogModes is an array, so all copies
    /// share one array and changing an element through one copy shows in the others.
    /// </summary>
    public struct SETTINGS
    {
        public string LogoText;
        public string LogoCapt;
        public string DriveCapt;
        public string ProgCapt;
        public string CtrlCapt;
        public string SickbayCapt;
        public string ToDoCapt;
        public string CounterCapt;
        public string OmegaCapt;
        public string ConfigCapt;
        public bool ProgUpCase;
        public bool CtrlUpCase;
        public bool DrivesUpCase;
        public bool SickbayUpCase;
        public bool MessageUpCase;
        public bool TerminUpCase;
        public bool ToDoUpCase;
        public bool CounterUpCase;
        public int InfoTimeOut;
        public Buttons InfoTarget;
        public Rect FormSize;
        public string FormState;
        public int AlarmStep;
        public int AlarmMax;
        public bool AlarmActivate;
        public bool do3DEffect;
        public bool doOmega;
        public bool doAcceleration;
        public bool doTermine;
        public bool doWMIGraphs;
        public Buttons DisplayMode;
        public string Language;
        public ProgramTrim ProgramTrim;
        public ProgramModes ProgramMode;
        public int StardateDigits;
        public ExitDialogMode[] ExitDialogModes;
        public DriveSection DriveSection;
        public bool ScaleValues;
        public DrivePopupModes DrivePopupMode;
        public int CrashPID;
    }

    /// <summary>
    /// Used for native marshaling with sequential layout, so field order and sizes have to stay as
    /// they are for the native side to read the fields in the right places.
    /// </summary>
    internal struct SHFILEINFO
    {
        public IntPtr IconPtr;
        public int IconIdx;
        public uint Attributes;
        /// <summary>
        /// ByValTStr with SizeConst embeds a fixed 260-character buffer inline instead of a
        /// pointer; TypeName below gets 80.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
        public string DisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]
        public string TypeName;
    }

    public struct SYSTSTRG
    {
        public string Name;
        public string IconStr;
        public string ManualPath;
        public IntPtr Path;
        public Image Icon;
        public System.Windows.Controls.Label Label;
        public Ellipse Circle;
        public Line Line;
    }

    /// <summary>
    /// Directions are single bits, so a diagonal is a combination: Left | Up is 3 and Right | Down
    /// is 12.
    /// </summary>
    [Flags]
    public enum ScrollDirection
    {
        None = 0,
        Left = 1,
        Up = 2,
        Right = 4,
        Down = 8
    }

    /// <summary>
    /// A new instance starts with Action None and HibernateEnabled false.
    /// </summary>
    public class ShutdownOptions
    {
        public ExitMode Action;
        public bool HibernateEnabled;
    }

    public enum Sounds
    {
        Alarm,
        Click,
        Display,
        Modified,
        ScrollStart,
        ScrollStop,
        Start
    }

    public class SpinnerTag
    {
        public Buttons button;
        public string text;
        public string tooltip;
        public PlacementMode ttMode;
        public Point ttPoint;
    }

    public class StartInfo
    {
        public Rect bounds;
        public System.Diagnostics.ProcessStartInfo data;
    }

    public class Termin
    {
    }

    /// <summary>
    /// Termine has no initializer and stays null until something assigns a list to it.
    /// </summary>
    public class TerminGroup
    {
        public string Name;
        public List<Termin> Termine;
    }

    public enum TerminInterval
    {
        Once,
        Daily,
        Weekly,
        Monthly,
        Yearly
    }

    public enum TerminType
    {
        Message,
        Program
    }

    public enum ThreadStates
    {
        None,
        Busy,
        Locked
    }

    public class ToDo
    {
        public string Text;
        public TextBlock Block;
    }

    public class ToDoGroup
    {
        public string Name;
        public Brush Brush;
        public LCARSButton BtnName;
        public System.Windows.Controls.Label LblCount;
        public System.Windows.Shapes.Rectangle Rect;
        public List<ToDo> ToDoList;
    }

    /// <summary>
    /// All rates default to 0.0 on a new instance.
    /// </summary>
    public class WMIValues
    {
        public double CpuUsage;
        public double CpuKernel;
        public double MemUsage;
        public double FileRead;
        public double FileWrite;
        public double NetworkRead;
        public double NetworkWrite;
    }
}
