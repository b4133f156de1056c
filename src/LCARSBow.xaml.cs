using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;

namespace LCARS_Terminal
{
    /// <summary>
    /// Interaktionslogik für LCARSBow.xaml
    /// </summary>
    public partial class LCARSBow : UserControl
    {
        /// <summary>
        /// The name gives the corner that stays empty. SouthWest draws a bar along the top and down
        /// the right edge, with the outer curve at top right. The other values mirror it.
        /// </summary>
        public enum BowAlignment { SouthWest, SouthEast, NorthWest, NorthEast };

        // Gibt an, ob es runde oder eckige Balken sein sollen:
        private bool rounded;
        // Die Farbe der Balken:
        private int colorIndex;
        // Die Mindesthöhe der Balken:
        private double innerHeight;
        // Die Mindestbreite der Balken:
        private double innerWidth;
        //der Abstand zwischen Inhalt und Rand (gedachtem Eckpunkt oder Elementrand)
        private double contentPadding;
        // Der Pinsel, der die Farbe der Balken bestimmt:
        private Brush singleBrush;
        // Wenn das BrushList-Array gesetzt ist, wechselt die Farbe der Balken
        // Periodisch; ansonsten bleibt sie immer dieselbe
        private List<Brush> brushList;
        //Mit diesem Operator werden die Zeiten zwischen den Farbwechseln
        //bestimmt; außerdem wechseln sie zufällig:
        private Random random;
        // Die Ausrichtung des Elements:
        private BowAlignment alignment;
        // Der Timer, der die Farbwechsel bestimmt:
        private System.Windows.Forms.Timer brushTimer;

        /// <summary>
        /// Erstellt den Bogen mit den Standardwerten für Abstand und Balkengröße
        /// </summary>
        public LCARSBow()
        {
            InitializeComponent();
            ContentPadding = 6;
            InnerWidth = 32;
            InnerHeight = 16;
        }

        /// <summary>
        /// Die Ausrichtung des Bogens
        /// </summary>
        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public BowAlignment Alignment
        {
            // Redraws at once. The redraw is skipped while InnerWidth or InnerHeight is still 0.
            set
            {
                alignment = value;
                updatePath();
            }
            get
            {
                return alignment;
            }
        }
        /// <summary>
        /// Eine Liste von Pinseln, zwischen denen die Farbe der Balken periodisch zufällig wechselt.
        /// </summary>
        [System.ComponentModel.Category("Pinsel")]
        public List<Brush> BrushList
        {
            // Starts or stops the timer; the fill itself changes at the next tick, or falls back to
            // SingleBrush when the timer stops. Before InitTimer there is no timer, so the list has
            // no visible effect yet.
            set
            {
                brushList = value;
                updateTimer();
            }
            get
            {
                return brushList;
            }
        }

        /// <summary>
        /// Der Abstand zwischen dem Inhalt und dem Rand des Elements
        /// </summary>
        [System.ComponentModel.DefaultValue(6)]
        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public double ContentPadding
        {
            set
            {
                // The margin must be set before updatePath, which reads label.Margin.Left to size
                // the label.
                contentPadding = value;
                createLabelMargin();
                updatePath();
            }
            get
            {
                return contentPadding;
            }
        }
        /// <summary>
        /// Bestimmt die Schriftgröße und passt den Rand des Labels daran an.
        /// </summary>
        public new double FontSize
        {
            // Hides the inherited FontSize, so only sets made through an LCARSBow reference
            // recompute the margin. No redraw is needed, because the left and right margins ignore
            // font size.
            set
            {
                base.FontSize = value;
                createLabelMargin();
            }
            get
            {
                return base.FontSize;
            }
        }
        /// <summary>
        /// Die horizontale Ausrichtung des Labels
        /// </summary>
        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public HorizontalAlignment HorizontalLabelAlignment
        {
            set
            {
                label.HorizontalContentAlignment = value;
            }
            get
            {
                return label.HorizontalContentAlignment;
            }
        }
        /// <summary>
        /// Dies ist die Mindestbreite der Balken
        /// </summary>
        [System.ComponentModel.DefaultValue(32)]
        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public double InnerWidth
        {
            set
            {
                // 0 disables drawing entirely (see updatePath). Larger values are clamped to
                // ActualWidth there.
                innerWidth = value;
                updatePath();
            }
            get
            {
                return innerWidth;
            }
        }
        /// <summary>
        /// Dies ist die Mindesthöhe der Balken
        /// </summary>
        [System.ComponentModel.DefaultValue(16)]
        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public double InnerHeight
        {
            set
            {
                // Same as InnerWidth: 0 disables drawing, and larger values are clamped to
                // ActualHeight.
                innerHeight = value;
                updatePath();
            }
            get
            {
                return innerHeight;
            }
        }
        /// <summary>
        /// Gibt an, ob Balken rund oder eckig sein sollen
        /// </summary>
        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public bool IsRounded
        {
            set
            {
                // false sets both radii to 0 in updatePath, which gives square corners.
                rounded = value;
                updatePath();
            }
            get
            {
                return rounded;
            }
        }
        /// <summary>
        /// Falls BrushList nicht belegt oder leer ist, bestimmt SingleBrush
        /// die Farbe der Balken. Falls die BrushList Pinsel enthält, wird die Farbe
        /// in zufälligen Zeiträumen zwischen 5 und 30 Sekunden Länge geändert.
        /// </summary>
        [System.ComponentModel.Category("Pinsel")]
        public Brush SingleBrush
        {
            set
            {
                singleBrush = value;
                // With a non-empty BrushList the value is only stored. The tick falls back to it
                // when the list is null or empty.
                if (brushList == null || brushList.Count == 0)
                {
                    path.Fill = value;
                }
            }
            get
            {
                return singleBrush;
            }
        }
        /// <summary>
        /// Bestimmt den auszugebenden Text
        /// </summary>
        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public string Text
        {
            set
            {
                label.Content = value;
            }
            get
            {
                // Content may hold any object. The getter returns its ToString, or null when
                // nothing was set.
                if (label.Content == null) { return null; }
                return label.Content.ToString();
            }
        }
        /// <summary>
        /// Definiert die vertikale Ausrichtung des Textes
        /// </summary>
        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public VerticalAlignment VerticalLabelAlignment
        {
            set
            {
                label.VerticalContentAlignment = value;
            }
            get
            {
                return label.VerticalContentAlignment;
            }
        }

        /// <summary>
        /// Wird periodisch ausgeführt und setzt den Farbwechsel um
        /// </summary>
        /// <param name="sender">Das Objekt, in dem das Ereignis aufgetreten ist</param>
        /// <param name="e">Die Ereignisargumente</param>
        private void brushTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (brushList != null && brushList.Count > 0)
                {
                    // Next(Count) yields 0 to Count - 1, so every brush can be picked and the same
                    // one may repeat.
                    colorIndex = random.Next(brushList.Count);
                    path.Fill = brushList[colorIndex];
                }
                else
                {
                    path.Fill = singleBrush;
                }
                // Each tick draws a new interval: 5000 plus 0 to 24999 ms gives 5 to just under 30
                // seconds.
                brushTimer.Interval = 5000 + random.Next(25000);
            }
            catch (Exception exception)
            {
                // The failure is passed to the dispatcher with Send priority. There it is logged
                // with a resource message and rethrown, wrapped with the original as inner
                // exception.
                Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, new System.Windows.Threading.DispatcherOperationCallback(delegate(Object arg)
                {
                    Exception ex = arg as Exception;
                    string message = ResourceStringProvider.Provide(1570401381, 1516168985, 1372005421);
                    Logger.Exception(ex, message);
                    throw new Exception(message, ex);
                }), exception);
            }
        }

        /// <summary>
        /// Behandelt den Event SizeChanged für dieses Objekt, indem die Balken neu berechnet werden
        /// </summary>
        /// <param name="sender">Das Objekt, in dem das Ereignis aufgetreten ist</param>
        /// <param name="e">Die Ereignisargumente</param>
        private void Event_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The geometry uses ActualWidth and ActualHeight, so every resize must rebuild it.
            updatePath();
        }

        /// <summary>
        /// Initialisiert den Timer für den Farbwechsel mit dem übergebenen Zufallszahlengenerator
        /// </summary>
        /// <param name="random">Der initialisierte Zufallszahlengenerator</param>
        public void InitTimer(Random random)
        {
            // Without a generator no timer is created, so the colour never changes from BrushList.
            if (random == null)
            {
                return;
            }

            this.random = random;
            brushTimer = new System.Windows.Forms.Timer();
            // The first interval uses the same 5 to 30 second range as the later ones.
            brushTimer.Interval = 5000 + random.Next(25000);
            brushTimer.Tick += new EventHandler(this.brushTimer_Tick);
            // Starts only if a list is already set, so BrushList and InitTimer may be called in
            // either order.
            updateTimer();
        }

        private void updateTimer()
        {
            // Before InitTimer there is nothing to start; InitTimer calls this again.
            if (brushTimer == null)
            {
                return;
            }
            if (brushList != null && brushList.Count > 0)
            {
                brushTimer.Start();
            }
            else
            {
                brushTimer.Stop();
                path.Fill = singleBrush;
            }
        }

        /// <summary>
        /// Berechnet den Rand des Labels aus ContentPadding und Schriftgröße.
        /// Oben und unten wird ein Anteil der Schriftgröße zuzüglich 5 Pixel von ContentPadding
        /// abgezogen, links und rechts 5 Pixel.
        /// </summary>
        private void createLabelMargin()
        {
            Thickness margin = new Thickness();
            // FontSize / 4.25 + 5 is rounded half away from zero. Example with padding 6 and font
            // 12: 12 / 4.25 + 5 = 7.82, rounded to 8, so Top = -2. The margin may be negative.
            margin.Top = contentPadding - Math.Round((FontSize / 4.25) + 5, MidpointRounding.AwayFromZero);
            // Left and right depend only on the padding: padding 6 gives 1 pixel.
            margin.Left = contentPadding - 5;
            margin.Right = contentPadding - 5;
            margin.Bottom = margin.Top;
            label.Margin = margin;
        }

        /// <summary>
        /// Ändert die Größe und Ausrichtung der im Path enthaltenen Balken
        /// </summary>
        private void updatePath()
        {
            // Exact zero test. While either value is 0, the previous path data stays.
            if (innerWidth.Equals(0.0d) || innerHeight.Equals(0.0d))
            {
                return;
            }

            PathFigure pathFigure = new PathFigure();
            PathGeometry pathGeometry = new PathGeometry();
            Point currentPoint = new Point();

            // Bars are never thicker than the control. Before layout both actual sizes are 0, and
            // the figure collapses to a point until SizeChanged redraws.
            double width = Math.Min(innerWidth, this.ActualWidth);
            double height = Math.Min(innerHeight, this.ActualHeight);
            // Both sides use the same margin: bar 32 and padding 6 give a label width of 32 - 2 =
            // 30. A result of 0 or less leaves the previous width.
            double labelWidth = width - 2 * label.Margin.Left;
            if (labelWidth > 0.0d)
            {
                label.Width = labelWidth;
            }

            // Radius der Rundung für die äußere bzw. innere Ecke des Elements:
            double radiusMax, radiusMin;

            if (rounded == false)
            {
                radiusMax = 0;
                radiusMin = 0;
            }
            else if (!height.Equals(width))
            {
                // Der äußere Radius beträgt 2/3 der größeren Dimension, höchstens 64:
                radiusMax = Math.Min(64, Math.Max(height, width) * 2 / 3);
                // The outer radius is further capped at 80% of each actual size. Example: bars 32
                // and 16 in a 200 x 100 control give radiusMax = 21.33.
                if (radiusMax > this.ActualHeight * 0.8) { radiusMax = this.ActualHeight * 0.8; }
                if (radiusMax > this.ActualWidth * 0.8) { radiusMax = this.ActualWidth * 0.8; }
                // The inner radius is at most a third of the outer one. Both differences are at
                // least 0, since width and height were clamped above. Example continued: min(7.11,
                // min(168, 84) * 2 / 3) = 7.11.
                radiusMin = Math.Min(radiusMax / 3, Math.Min(this.ActualWidth - width, this.ActualHeight - height) * 2 / 3);
            }
            else
            {
                // With equal bars the two arcs share a centre, so the bar keeps its thickness
                // around the curve. Example: bars of 32 give radiusMin 16 and radiusMax 48.
                radiusMin = Math.Min(64, width / 2);
                // Der äußere Bogen umschließt den inneren Bogen und die Balkenbreite:
                radiusMax = radiusMin + width;
                // Capping to the control size keeps the arc inside it, but then the two arcs no
                // longer share a centre.
                if (radiusMax > this.ActualHeight)
                {
                    radiusMax = this.ActualHeight;
                }
                if (radiusMax > this.ActualWidth)
                {
                    radiusMax = this.ActualWidth;
                }
            }

            switch (this.alignment)
            {
                case BowAlignment.SouthWest:
                    // Only one label axis is set here; the other keeps its earlier value. The
                    // label width matches the vertical bar.
                    if (width > height)
                    {
                        label.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                    }
                    else
                    {
                        label.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                    }

                    // The path runs clockwise: top edge, outer arc, right edge, bottom of the
                    // vertical bar, up its inner edge, inner arc, then under the top bar to the
                    // left edge.
                    currentPoint.X = 0;
                    currentPoint.Y = 0;
                    pathFigure.StartPoint = currentPoint;

                    currentPoint.X = this.ActualWidth - radiusMax;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X = this.ActualWidth;
                    currentPoint.Y = radiusMax;
                    // isLargeArc false keeps the quarter circle. With a radius of 0 the arc adds
                    // no curve and the corner stays square.
                    pathFigure.Segments.Add(new ArcSegment(currentPoint, new Size(radiusMax, radiusMax), 0,
                        false, SweepDirection.Clockwise, true));

                    currentPoint.Y = this.ActualHeight;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X = this.ActualWidth - width;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.Y = height + radiusMin;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X -= radiusMin;
                    currentPoint.Y -= radiusMin;
                    // The inner arc turns the opposite way, giving a concave fillet between the
                    // two bars.
                    pathFigure.Segments.Add(new ArcSegment(currentPoint, new Size(radiusMin, radiusMin),
                        0, false, SweepDirection.Counterclockwise, true));

                    currentPoint.X = 0;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.Y = 0;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));
                    break;
                // Mirror of SouthWest across the vertical axis: the bar runs along the top and
                // down the left edge.
                case BowAlignment.SouthEast:
                    if (width > height)
                    {
                        label.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    }
                    else
                    {
                        label.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                    }

                    currentPoint.X = this.ActualWidth;
                    currentPoint.Y = 0;
                    pathFigure.StartPoint = currentPoint;

                    currentPoint.X = radiusMax;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X = 0;
                    currentPoint.Y = radiusMax;
                    pathFigure.Segments.Add(new ArcSegment(currentPoint, new Size(radiusMax, radiusMax), 0,
                        false, SweepDirection.Counterclockwise, true));

                    currentPoint.Y = this.ActualHeight;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X = width;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.Y = height + radiusMin;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X += radiusMin;
                    currentPoint.Y -= radiusMin;
                    pathFigure.Segments.Add(new ArcSegment(currentPoint, new Size(radiusMin, radiusMin),
                        0, false, SweepDirection.Clockwise, true));

                    currentPoint.X = this.ActualWidth;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.Y = 0;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));
                    break;
                // Mirror of SouthWest across the horizontal axis: the bar runs along the bottom
                // and up the right edge, so y values are measured from ActualHeight.
                case BowAlignment.NorthWest:
                    if (width > height)
                    {
                        label.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                    }
                    else
                    {
                        label.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    }

                    currentPoint.X = 0;
                    currentPoint.Y = this.ActualHeight;
                    pathFigure.StartPoint = currentPoint;

                    currentPoint.X = this.ActualWidth - radiusMax;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X = this.ActualWidth;
                    currentPoint.Y = this.ActualHeight - radiusMax;
                    pathFigure.Segments.Add(new ArcSegment(currentPoint, new Size(radiusMax, radiusMax), 0,
                        false, SweepDirection.Counterclockwise, true));

                    currentPoint.Y = 0;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X = this.ActualWidth - width;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.Y = this.ActualHeight - height - radiusMin;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X -= radiusMin;
                    currentPoint.Y += radiusMin;
                    pathFigure.Segments.Add(new ArcSegment(currentPoint, new Size(radiusMin, radiusMin),
                        0, false, SweepDirection.Clockwise, true));

                    currentPoint.X = 0;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.Y = this.ActualHeight;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));
                    break;
                // Mirror of NorthWest across the vertical axis: the bar runs along the bottom and
                // up the left edge.
                case BowAlignment.NorthEast:
                    if (width > height)
                    {
                        label.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    }
                    else
                    {
                        label.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    }

                    currentPoint.X = this.ActualWidth;
                    currentPoint.Y = this.ActualHeight;
                    pathFigure.StartPoint = currentPoint;

                    currentPoint.X = radiusMax;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X = 0;
                    currentPoint.Y = this.ActualHeight - radiusMax;
                    pathFigure.Segments.Add(new ArcSegment(currentPoint, new Size(radiusMax, radiusMax), 0,
                        false, SweepDirection.Clockwise, true));

                    currentPoint.Y = 0;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X = width;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.Y = this.ActualHeight - height - radiusMin;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.X += radiusMin;
                    currentPoint.Y += radiusMin;
                    pathFigure.Segments.Add(new ArcSegment(currentPoint, new Size(radiusMin, radiusMin),
                        0, false, SweepDirection.Counterclockwise, true));

                    currentPoint.X = this.ActualWidth;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));

                    currentPoint.Y = this.ActualHeight;
                    pathFigure.Segments.Add(new LineSegment(currentPoint, true));
                    break;

                default:
                    break;
            }
            pathGeometry.Figures.Add(pathFigure);
            // Each call builds a fresh geometry that replaces the previous one.
            path.Data = pathGeometry;
        }
    }
}
