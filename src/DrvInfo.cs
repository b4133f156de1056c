/*
 * Bundles a drive's readiness, group, state and sizes with the WPF shapes, labels and LCARS
 * controls that draw it. It carries no logic.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace LCARS_Terminal
{
    /// <summary>
    /// Kapselt die Informationen über Laufwerke (Füllstand und Status)
    /// in der Diagnoseanzeige.
    /// </summary>
    public class DrvInfo
    {
        public bool Ready;
        public DriveGroup Group;
        public DriveState State;
        /// <summary>
        /// Nothing here keeps Fill plus Free equal to Size.
        /// </summary>
        public long Size;
        public long Fill;
        public long Free;
        public string Name;
        public string Description;
        public Brush Brush;
        public System.Windows.Controls.Image Image;
        public Label LabelChart;
        /// <summary>
        /// Both arrays stay null until assigned.
        /// </summary>
        public Label[] LabelScaleValue;
        public TextBlock TextScale;
        public Ellipse Circle;
        public Line[] Line;
        public Path Arc;
        public LCARSButton ButtonInfo;
        public LCARSButton ButtonScale;
        public LCARSScale Scale;
    }
}
