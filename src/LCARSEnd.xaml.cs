/*
 * Draws a bar end cap as a Border with SingleBrush as its background. The two corners on the side
 * named by Alignment are rounded and the other two stay square. The radius is recomputed each time
 * Alignment is set and on each size change, so the cap keeps its shape when the layout resizes it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LCARS_Terminal {
    public partial class LCARSEnd : UserControl {

        public enum EndAlignment { East = 0, South = 1, West = 2, North = 3 };

        private EndAlignment alignment;
        private Brush singleBrush;

        public LCARSEnd() {
            InitializeComponent();
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public EndAlignment Alignment { set { alignment = value; updateCorners(); } get { return alignment; } }

        [System.ComponentModel.Category("Pinsel")]
        public Brush SingleBrush {
            set { singleBrush = value; border.Background = value; }
            get { return singleBrush; }
        }

        private void Event_SizeChanged(object sender, SizeChangedEventArgs e) {
            updateCorners();
        }

        private void updateCorners() {
            // The radius is half the larger side, so a 120 by 30 control gives a radius of 60 on
            // the two rounded corners.
            double radius = Math.Max(ActualHeight, ActualWidth) / 2;

            if (alignment == EndAlignment.North)
                border.CornerRadius = new CornerRadius(radius, radius, 0, 0);
            else if (alignment == EndAlignment.East)
                border.CornerRadius = new CornerRadius(0, radius, radius, 0);
            else if (alignment == EndAlignment.South)
                border.CornerRadius = new CornerRadius(0, 0, radius, radius);
            else if (alignment == EndAlignment.West)
                border.CornerRadius = new CornerRadius(radius, 0, 0, radius);
        }
    }
}
