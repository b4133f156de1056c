/*
 * Plots a number of series as sweeping traces over a ruled background grid. SetValue writes each
 * number into that series' ring buffer of 11 slots, rescales the vertical range while no fixed
 * limits are set, and redraws through updatePath. The newest stretch of a series goes into
 * newPath, from the left edge up to the write position, and the older stretch after it goes into
 * prevPath. Both use gradient strokes from getGradient that fade the older part out. updateView
 * rebuilds only the grid from Rows, Columns and ColumnGroup, while Lines, the scale limits,
 * SetColor and Resize go through updatePath, which sizes the traces from gridLines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace LCARS_Terminal {
    public partial class LCARSGraph : UserControl {

        private bool allowUpdate;
        /// <summary>
        /// Number of star-sized cells across the grid.
        /// </summary>
        private int columns;
        /// <summary>
        /// Only every columnGroup-th column gap gets a vertical line.
        /// </summary>
        private int columnGroup;
        /// <summary>
        /// Number of series; lineList is grown or shrunk to match it in updatePath.
        /// </summary>
        private int lines;
        private int rows;
        /// <summary>
        /// Ring buffer capacity per series; 11 values span 10 horizontal steps across the full
        /// width.
        /// </summary>
        private int valueMax;
        private double scaleMin;
        private double scaleMax;

        private Brush labelBrush;
        private Brush lineBrush;
        private List<LineData> lineList;

        private Thickness labelmargin;

        public LCARSGraph() {
            InitializeComponent();
            // Each line keeps its last 11 values; the range scales itself while ScaleMin and
            // ScaleMax are NaN.
            lineList = new List<LineData>();
            valueMax = 11;
            columnGroup = 1;
            scaleMin = double.NaN; scaleMax = double.NaN;
        }

        /// <summary>
        /// The range actually used to map values to heights. It equals ScaleMin or ScaleMax when
        /// those are numbers, and otherwise holds the symmetric range from calcMinMax.
        /// </summary>
        public double ActualScaleMin { get; private set; } public double ActualScaleMax { get; private set; }

        /// <summary>
        /// One series. valueList is a ring buffer, valueIdx is the slot last written (-1 before the
        /// first value), and valueUsed counts filled slots up to valueMax.
        /// </summary>
        private class LineData {
            public Path newPath;
            public Path prevPath;

            public double[] valueList;
            public int valueIdx;
            public int valueUsed;

            public Color color;
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public bool AllowUpdate {
            // Only a change to true rebuilds the grid; false just stores the flag.
            set { allowUpdate = value; if (allowUpdate) updateView(); }
            get { return allowUpdate; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public int ColumnGroup {
            // Values below 1 or equal to the current one are ignored.
            set { if (value >= 1 && value != columnGroup) { columnGroup = value; updateView(); } }
            get { return columnGroup; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public int Columns {
            // Values below 2 or equal to the current one are ignored.
            set { if (value >= 2 && value != columns) { columns = value; updateView(); } }
            get { return columns; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public Thickness LabelMargin {
            set {
                labelmargin = value;
                lblNorthEast.Margin = labelmargin;
                lblNorthWest.Margin = labelmargin;
                lblSouthEast.Margin = labelmargin;
                lblSouthWest.Margin = labelmargin;
            }
            get { return labelmargin; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public object LabelNorthEast { set { lblNorthEast.Content = value; } get { return lblNorthEast.Content; } }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public object LabelNorthWest { set { lblNorthWest.Content = value; } get { return lblNorthWest.Content; } }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public object LabelSouthEast { set { lblSouthEast.Content = value; } get { return lblSouthEast.Content; } }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public object LabelSouthWest { set { lblSouthWest.Content = value; } get { return lblSouthWest.Content; } }

        [System.ComponentModel.Category("Pinsel")]
        public Brush LabelBrush {
            set {
                labelBrush = value;
                lblNorthEast.Foreground = labelBrush;
                lblNorthWest.Foreground = labelBrush;
                lblSouthEast.Foreground = labelBrush;
                lblSouthWest.Foreground = labelBrush;
            }
            get { return labelBrush; }
        }

        [System.ComponentModel.Category("Pinsel")]
        public Brush LineBrush {
            set {
                lineBrush = value;

                // Every child of gridLines and gridRight must be a Rectangle, or the typed foreach
                // throws InvalidCastException. Lines that updateView creates later take lineBrush
                // directly.
                foreach (Rectangle rect in gridLines.Children) rect.Fill = lineBrush;
                foreach (Rectangle rect in gridRight.Children) rect.Fill = lineBrush;
            }
            get { return lineBrush; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public int Lines {
            // Changing the count adds or removes series and their paths in updatePath.
            set { if (value >= 1 && value != lines) { lines = value; updatePath(); } }
            get { return lines; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public int Rows {
            // Values below 2 or equal to the current one are ignored.
            set { if (value >= 2 && value != rows) { rows = value; updateView(); } }
            get { return rows; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public double ScaleMin {
            // Equals is used because it treats NaN as equal to NaN, unlike ==. So setting NaN
            // twice is ignored and the NaN test works. After setting NaN, ActualScaleMin keeps its
            // last value until the next SetValue calls calcMinMax.
            set { if (!value.Equals(scaleMin)) { scaleMin = value; if (!scaleMin.Equals(double.NaN)) { ActualScaleMin = scaleMin; } updatePath(); } }
            get { return scaleMin; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public double ScaleMax {
            set { if (!value.Equals(scaleMax)) { scaleMax = value; if (!scaleMax.Equals(double.NaN)) { ActualScaleMax = scaleMax; } updatePath(); } }
            get { return scaleMax; }
        }

        /// <summary>
        /// Scans every used value of all series and sets a range symmetric around zero from the
        /// largest magnitude, so values -3 and 7 give -7..7. It replaces both actual limits even
        /// when only one of ScaleMin and ScaleMax is NaN.
        /// </summary>
        private void calcMinMax() {
            double min = double.MaxValue, max = double.MinValue;
            double value;

            for (int idx = 0; idx < lines; idx++) {
                LineData data = lineList[idx];
                for (int jdx = 0; jdx < data.valueUsed; jdx++) {
                    value = data.valueList[jdx];
                    if (value < min) min = value;
                    if (value > max) max = value;
                }
            }

            value = Math.Max(Math.Abs(max), Math.Abs(min));
            // All-zero data would give an empty range, so -100..100 is used instead.
            if (value.Equals(0)) value = 100;

            ActualScaleMin = -value; ActualScaleMax = value;
        }

        /// <summary>
        /// Builds a horizontal brush whose offsets run across the stroked path's own width; with
        /// valueMax 11 the midpoint slot is 5. Up to the midpoint, newPath is solid and prevPath
        /// fades in from transparent, e.g. valueIdx 2 puts the opaque stop at 5/8 = 0.625 of
        /// prevPath's eight steps. Past the midpoint, newPath fades in over its first valueIdx - 5
        /// steps (valueIdx 8 gives 3/8) from a partly transparent color, and prevPath fades from
        /// transparent to that same color.
        /// </summary>
        private LinearGradientBrush getGradient(LineData data, bool fading, Color pathColor) {
            LinearGradientBrush brush = new LinearGradientBrush();
            brush.StartPoint = new Point(0, 0.5);
            brush.EndPoint = new Point(1, 0.5);

            if (data.valueIdx <= (valueMax - 1) / 2) {
                if (!fading) {
                    brush.GradientStops.Add(new GradientStop(pathColor, 0));
                    brush.GradientStops.Add(new GradientStop(pathColor, 1));
                } else {
                    brush.GradientStops.Add(new GradientStop(Colors.Transparent, 0));
                    brush.GradientStops.Add(new GradientStop(pathColor, (valueMax - 1) / 2.0 / (valueMax - 1 - data.valueIdx)));
                    brush.GradientStops.Add(new GradientStop(pathColor, 1));
                }
            } else {
                // Only the RGB channels come from data.color; alpha is computed below.
                Color color = new Color();
                color.R = data.color.R;
                color.G = data.color.G;
                color.B = data.color.B;
                // Alpha falls from 1 just past the middle to 0 at the end: valueMax 11, valueIdx 8
                // gives (2 - 7.5 / 10 * 2) * 255 = 127.5, rounded to 128.
                color.A = (byte)Math.Round((2 - (data.valueIdx - 0.5) / (valueMax - 1) * 2) * 255);
                if (!fading) {
                    brush.GradientStops.Add(new GradientStop(color, 0));
                    brush.GradientStops.Add(new GradientStop(pathColor, (data.valueIdx - 0.5 * (valueMax - 1)) / data.valueIdx));
                    brush.GradientStops.Add(new GradientStop(pathColor, 1));
                } else {
                    brush.GradientStops.Add(new GradientStop(Colors.Transparent, 0));
                    brush.GradientStops.Add(new GradientStop(color, 1));
                }
            }

            return brush;
        }

        private void updatePath() {
            // Each new series starts white and empty with valueIdx -1, so its first SetValue
            // writes slot 0. prevPath is added after newPath, so it is drawn above it where they
            // overlap.
            while (lines > lineList.Count) {
                LineData data = new LineData();
                data.color = Colors.White;
                data.valueList = new double[valueMax];
                data.valueIdx = -1;
                data.valueUsed = 0;

                data.newPath = new Path();
                data.newPath.ClipToBounds = true;
                data.newPath.StrokeLineJoin = System.Windows.Media.PenLineJoin.Round;
                data.newPath.StrokeThickness = 5;
                gridPaths.Children.Add(data.newPath);

                data.prevPath = new Path();
                data.prevPath.ClipToBounds = true;
                data.prevPath.StrokeLineJoin = System.Windows.Media.PenLineJoin.Round;
                data.prevPath.StrokeThickness = 5;
                gridPaths.Children.Add(data.prevPath);

                lineList.Add(data);
            }

            // Removes series from the end; lineList[lines] is always the first surplus entry.
            while (lines < lineList.Count) {
                LineData data = lineList[lines];

                gridPaths.Children.Remove(data.newPath);
                gridPaths.Children.Remove(data.prevPath);
                lineList.Remove(data);
            }

            for (int idx = 0; idx < lines; idx++) {
                LineData data = lineList[idx];

                // A line needs two points; a series with fewer keeps whatever geometry it already
                // had.
                if (data.valueUsed >= 2) {
                    PathFigure lastFigure = new PathFigure();
                    PathFigure newFigure = new PathFigure();
                    PathGeometry lastGeometry = new PathGeometry();
                    PathGeometry newGeometry = new PathGeometry();
                    Point point = new Point();
                    double width = gridLines.ActualWidth;
                    double height = gridLines.ActualHeight;
                    double xStep = width / (valueMax - 1);

                    // Values map top-down into the middle 95% of the height. With a range of
                    // -100..100 and a height of 200, the value 50 is 0.75 of the range and lands
                    // at y = 200 * (0.975 - 0.7125) = 52.5.
                    point.X = 0; point.Y = height * (0.975 - 0.95 * ((data.valueList[0] - ActualScaleMin) / (ActualScaleMax - ActualScaleMin)));
                    newFigure.StartPoint = point;

                    // After a wrap, prevPath starts at the x of valueIdx, where newPath ends, at
                    // the height of the oldest kept value in slot valueIdx + 1.
                    if (data.valueUsed == valueMax) {
                        double value = (data.valueList[(data.valueIdx + 1) % valueMax] - ActualScaleMin) / (ActualScaleMax - ActualScaleMin);
                        point.X = data.valueIdx * xStep; point.Y = height * (0.975 - 0.95 * value);
                        lastFigure.StartPoint = point;
                    }

                    // Slots up to valueIdx belong to the current sweep and extend newPath, and
                    // later slots extend prevPath. Before the first wrap valueIdx equals valueUsed
                    // - 1, so every point goes to newPath.
                    for (int jdx = 1; jdx < data.valueUsed; jdx++) {
                        if (jdx <= data.valueIdx) {
                            point.X = jdx * xStep; point.Y = height * (0.975 - 0.95 * ((data.valueList[jdx] - ActualScaleMin) / (ActualScaleMax - ActualScaleMin)));
                            newFigure.Segments.Add(new LineSegment(point, true));
                        } else {
                            point.X = jdx * xStep; point.Y = height * (0.975 - 0.95 * ((data.valueList[jdx] - ActualScaleMin) / (ActualScaleMax - ActualScaleMin)));
                            lastFigure.Segments.Add(new LineSegment(point, true));
                        }
                    }

                    newGeometry.Figures.Add(newFigure);
                    data.newPath.Data = newGeometry;

                    if (data.valueUsed == valueMax) {
                        lastGeometry.Figures.Add(lastFigure);
                        data.prevPath.Data = lastGeometry;
                    }

                    data.newPath.Stroke = getGradient(data, false, data.color);
                    if (data.valueUsed == valueMax) data.prevPath.Stroke = getGradient(data, true, data.color);
                }
            }
        }

        private void updateView() {
            // Background lines are 2-pixel rows and columns placed between star-sized cells.
            gridLines.Children.Clear();
            gridLines.ColumnDefinitions.Clear();
            gridLines.RowDefinitions.Clear();

            // Rows 4 gives 9 row definitions: horizontal lines at indices 0, 2, 4, 6 and 8, each
            // spanning every column, with 4 cells between them.
            for (int rdx = 0; rdx < rows * 2 + 1; rdx++) {
                RowDefinition row = new RowDefinition();
                if (rdx % 2 == 0) {
                    row.Height = new GridLength(2);
                    Rectangle rect = new Rectangle();
                    rect.Fill = lineBrush;
                    gridLines.Children.Add(rect);
                    Grid.SetRow(rect, rdx);
                    Grid.SetColumnSpan(rect, columns * 2);
                } else
                    row.Height = new GridLength(1, GridUnitType.Star);
                gridLines.RowDefinitions.Add(row);
            }

            // Columns 10 gives 20 definitions with 2-pixel gaps at even indices. ColumnGroup 2
            // puts a line only in gaps 0, 4, 8, 12 and 16, and the other gaps stay empty but keep
            // their width.
            for (int cdx = 0; cdx < columns * 2; cdx++) {
                ColumnDefinition col = new ColumnDefinition();
                if (cdx % 2 == 0) {
                    col.Width = new GridLength(2);
                    if (cdx % (2 * columnGroup) == 0) {
                        Rectangle rect = new Rectangle();
                        rect.Fill = lineBrush;
                        gridLines.Children.Add(rect);
                        Grid.SetColumn(rect, cdx);
                        Grid.SetRowSpan(rect, rows * 2 + 1);
                    }
                } else
                    col.Width = new GridLength(1, GridUnitType.Star);
                gridLines.ColumnDefinitions.Add(col);
            }
        }

        /// <summary>
        /// Redraws every trace against the current size of gridLines.
        /// </summary>
        public void Resize() {
            updatePath();
        }

        /// <summary>
        /// An out-of-range index is ignored; the redraw restrokes the paths with the new color.
        /// </summary>
        public void SetColor(int index, Color color) {
            if (index < 0 || index >= lineList.Count) return;
            LineData data = lineList[index];
            data.color = color;
            updatePath();
        }

        public void SetValue(int index, double value) {
            if (index < 0 || index >= lineList.Count) return;
            LineData data = lineList[index];

            // When a full buffer wraps, slot 0 takes the last value of the previous sweep and
            // writing continues at slot 1, so the new trace starts where the old one ended. For
            // example, after slots 0 to 10 are filled, slot 0 copies slot 10 and the next value
            // goes into slot 1.
            if ((data.valueIdx = (data.valueIdx + 1) % valueMax) == 0 && data.valueUsed == valueMax) {
                data.valueIdx++;
                data.valueList[0] = data.valueList[valueMax - 1];
            }
            data.valueList[data.valueIdx] = value;
            if (data.valueUsed < valueMax) data.valueUsed++;

            // If either limit is NaN, every new value triggers a full rescan of all series.
            if (scaleMin.Equals(double.NaN) || scaleMax.Equals(double.NaN)) calcMinMax();

            updatePath();
        }
    }
}
