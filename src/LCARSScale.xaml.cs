/*
 * Shows a horizontal gauge in one of three layouts. Alignment decides which parts are visible and
 * how the tick rectangles in gridScale are sized. The ticks are short and held to the top or
 * bottom edge next to a row of number labels, or full height around a fill bar. Value is clamped
 * to 0..1 and splits the bar's star columns in that ratio, and on size changes the number labels
 * are spread across gridNumber.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace LCARS_Terminal {
    public partial class LCARSScale : UserControl {

        public enum ScaleAlignment { Top = 0, Horizontal = 1, Bottom = 2 };

        private double fill;
        private ScaleAlignment alignment;
        private Brush barBrush;
        private Brush lineBrush;
        private Brush numberBrush;

        public LCARSScale() {
            InitializeComponent();
            // The brush fields start from what the XAML gives these parts; gridNumber needs at
            // least one child, and the first must be a Label.
            barBrush = barValue.Fill; lineBrush = gripper.Fill;
            numberBrush = ((Label)gridNumber.Children[0]).Foreground;
            alignment = ScaleAlignment.Horizontal;
            // fill starts at 0.75, but only the Value setter resizes the bar columns.
            fill = 0.75;
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public ScaleAlignment Alignment { set { alignment = value; updateView(); } get { return alignment; } }

        [System.ComponentModel.Category("Pinsel")]
        public Brush BarBrush { set { barBrush = value; barValue.Fill = barBrush; } get { return barBrush; } }

        [System.ComponentModel.Category("Pinsel")]
        public Brush LineBrush {
            set {
                lineBrush = value;
                foreach (Rectangle rect in gridScale.Children) rect.Fill = lineBrush;
            }
            get { return lineBrush; }
        }

        [System.ComponentModel.Category("Pinsel")]
        public Brush NumberBrush {
            set {
                numberBrush = value;

                foreach (Label lbl in gridNumber.Children) lbl.Foreground = numberBrush;
            }
            get { return numberBrush; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        [System.ComponentModel.DefaultValue(0.75)]
        public double Value {
            set {
                if (value < 0) fill = 0;
                else if (value > 1) fill = 1;
                else fill = value;

                // A value of 0.3 gives columns 0 and 2 star weights of 0.3 and 0.7; 1.4 is clamped
                // to 1, which leaves column 2 at zero.
                gridValue.ColumnDefinitions[0].Width = new GridLength(fill, GridUnitType.Star);
                gridValue.ColumnDefinitions[2].Width = new GridLength(1 - fill, GridUnitType.Star);
            }
            get { return fill; }
        }

        private void Event_SizeChanged(object sender, SizeChangedEventArgs e) {
            int children = gridNumber.Children.Count;
            // Labels are laid out only when there are two or more and the number row is shown.
            if (children < 2 || alignment == ScaleAlignment.Horizontal) return;

            for (int idx = 0; idx < children; idx++) {
                // Every child must be a Label, since a null from the as cast would throw on the
                // next line.
                Label lbl = gridNumber.Children[idx] as Label;
                // Width returns to auto and the margin to zero, then ActualWidth, which is still
                // the width from the last layout pass, is fixed as Width.
                lbl.Width = double.NaN; lbl.Margin = new Thickness();
                lbl.Width = lbl.ActualWidth;

                double factor = 1.0 * idx / (children - 1);
                Thickness margin = lbl.Margin;
                // Positions step across the width minus 4, and each label is pulled left by its
                // share of its own width, so the first starts at 0 and the last ends at the right
                // edge. Three labels 20 wide in a width of 204 get left margins of 0, 90 and 184.
                margin.Left = idx * (gridNumber.ActualWidth - 4) / (children - 1) - factor * lbl.Width + (idx == children - 1 ? 4 : 0);
                lbl.Margin = margin;
            }
        }

        /// <summary>
        /// Label positions are not recomputed here; they change only at the next size change.
        /// </summary>
        private void updateView() {
            switch (alignment) {
                case ScaleAlignment.Top:            //nur obere Anzeige
                    gridValue.Visibility = Visibility.Hidden;
                    gridNumber.Visibility = Visibility.Visible;
                    barBottom.Visibility = Visibility.Hidden;
                    barTop.Visibility = Visibility.Visible;
                    break;
                case ScaleAlignment.Horizontal:     //nur Mittlere Anzeige
                    gridValue.Visibility = Visibility.Visible;
                    gridNumber.Visibility = Visibility.Hidden;
                    barBottom.Visibility = Visibility.Visible;
                    barTop.Visibility = Visibility.Visible;
                    break;
                case ScaleAlignment.Bottom:         //nur Untere Anzeige
                    gridValue.Visibility = Visibility.Hidden;
                    gridNumber.Visibility = Visibility.Visible;
                    barBottom.Visibility = Visibility.Visible;
                    barTop.Visibility = Visibility.Hidden;
                    break;
            }

            // barTop and barBottom are skipped; the other rectangles become 6-pixel ticks on the
            // chosen edge, or auto-height rectangles stretched over the full height.
            foreach (Rectangle rect in gridScale.Children) {
                if (rect != barTop && rect != barBottom)
                    switch (alignment) {
                        case ScaleAlignment.Top:
                            rect.Height = 6.0;
                            rect.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                            break;
                        case ScaleAlignment.Horizontal:
                            rect.Height = double.NaN;
                            rect.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            break;
                        case ScaleAlignment.Bottom:
                            rect.Height = 6.0;
                            rect.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                            break;
                    }
            }
        }
    }
}
