using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace LCARS_Terminal
{
    /// <summary>
    /// a control for a vertical slider
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public partial class LCARSSlider : UserControl {

        #region fields
        /// <summary>
        /// the property "dragging" to observed the moving of the mouse
        /// </summary>
        private bool dragging;

        /// <summary>
        /// the private variable storing the value of the slider
        /// </summary>
        private double fill;

        /// <summary>
        /// a brush value to store the value of the barBrush-property
        /// </summary>
        private Brush barBrush;
        
        /// <summary>
        /// a brush value to store the value of the disablebrush
        /// </summary>
        private Brush disabledBrush;
        
        /// <summary>
        /// a brush value to store the value of the linebrush
        /// </summary>
        private Brush lineBrush;
        
        /// <summary>
        /// a brush value to store the value of the numberbrush
        /// </summary>
        private Brush numberBrush;

        /// <summary>
        /// two Color-objects for color calculations
        /// </summary>
        private Color gray33, gray66;

        /// <summary>
        /// a LinearGradientBrush to save the state of the slider when it is disabled
        /// </summary>
        private LinearGradientBrush disabledBar;
        #endregion fields
        #region events
        /// <summary>
        /// the event for when the value of the slider changed
        /// </summary>
        public event EventHandler ValueChanged;
        #endregion events

        /// <summary>
        /// creates the slider with its disabled brushes and the value 0.75
        /// </summary>
        public LCARSSlider()
        {
            InitializeComponent();
            gray33 = Color.FromRgb(0x33, 0x33, 0x33);
            gray66 = Color.FromRgb(0x66, 0x66, 0x66);
            disabledBrush = new SolidColorBrush(gray66);
            disabledBar = new LinearGradientBrush(gray66, gray33, 90);
            Value = 0.75;
        }

        #region properties

        /// <summary>
        /// Gets or sets the brush for the normal state of the slider
        /// </summary>
	    [Category("Pinsel")]
	    public Brush BarBrush
        {
            get { return barBrush; }
            set
            {
                barBrush = value;
                // While disabled the disabled gradient stays visible; the new brush only takes
                // effect when the control is enabled again.
                if (IsEnabled)
                {
                    barGradient.Fill = barBrush;
                }
            }
        }

      /// <summary>
      /// Gets or sets if the slider is enabled and disables it graphically
      /// </summary>
      public new bool IsEnabled {
        get { return base.IsEnabled; }
        set {
          base.IsEnabled = value;
          // Every brush of the slider is switched together so the scale, numbers and frame match
          // the enabled state.
          barGradient.Fill = value ? barBrush : disabledBar;
          border.BorderBrush = value ? lineBrush : disabledBrush;
          foreach (UIElement o in gridScale.Children) {
            if (o is Rectangle) { ((Rectangle) o).Fill = value ? lineBrush : disabledBrush; }
            if (o is Label) { ((Label) o).Foreground = value ? numberBrush : disabledBrush; }
          }
        }
      }

        /// <summary>
	    /// Gets or sets the brush to use for the scale
        /// </summary>
	    [Category("Pinsel")]
	    public Brush LineBrush
        {
            get { return lineBrush; }
            set
            {
                lineBrush = value;
                // As with BarBrush, the stored brush is applied to the frame and scale lines only
                // while enabled.
                if (IsEnabled)
                {
                    border.BorderBrush = lineBrush;
                    foreach (UIElement o in gridScale.Children) { if (o is Rectangle) { ((Rectangle)o).Fill = lineBrush; } }
                }
            }
        }

        /// <summary>
	    /// Gets or sets the Brush for the numbers on the scale
        /// </summary>
	    [Category("Pinsel")]
	    public Brush NumberBrush
        {
            get { return numberBrush; }
            set
            {
                numberBrush = value;
                if(IsEnabled) { foreach(UIElement o in gridScale.Children){ if(o is Label){ ((Label)o).Foreground = numberBrush; } } }
            }
        }

	    /// <summary>
	    /// Gets or sets the value of the slider
	    /// </summary>
        [DefaultValue(0.75)]
	    [Category("Eigene Eigenschaften")]
	    public double Value
        {
            get { return fill; }
            set
            {
                double oldValue = fill;
                // Values are clamped to 0..1; for example 1.3 becomes 1 and -0.2 becomes 0.
                if(value < 0) { fill = 0; } else if(value > 1) { fill = 1; } else { fill = value; }
                // ValueChanged is raised only when the clamped value really differs, so repeated
                // drags to the same point do not raise it again.
                if(!fill.Equals(oldValue))
                {
                    // The two star rows split the height in the ratio 1-fill to fill; at 0.75 the
                    // empty top row takes a quarter and the gradient bar three quarters.
                    gridValue.RowDefinitions[0].Height = new GridLength(1-fill, GridUnitType.Star);
                    gridValue.RowDefinitions[1].Height = new GridLength(fill, GridUnitType.Star);

                    if (ValueChanged != null) { ValueChanged(this, new EventArgs()); }
                }
            }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// method to move the value of the slider to the mouse position
        /// </summary>
        /// <param name="point">the mouse position</param>
        private void updateSlider(Point point)
        {
            if (dragging)
            {
                // Y is measured from the top, so it is inverted: a click at 30 on a height of 120
                // gives 0.25 and a value of 0.75.
                double posY = point.Y / ActualHeight;
                Value = 1-posY;
            }
        }

        /// <summary>
        /// method to indicate that the mouse left the sliders range
        /// </summary>
        private void UserControl_MouseLeave(object sender, MouseEventArgs e) { dragging = false; }

        /// <summary>
        /// method to indciate that the mousebutton is pressed
        /// </summary>
        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            dragging = true;
            updateSlider(e.GetPosition(this));
        }
        
        /// <summary>
        /// method to indicate that the mousebutton is released
        /// </summary>
        private void UserControl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) { dragging = false; }

        /// <summary>
        /// method to indicate that the mouse position changed
        /// </summary>
        private void UserControl_MouseMove(object sender, MouseEventArgs e) { updateSlider(e.GetPosition(this)) ; }

        /// <summary>
        /// method to use the mousewheel to up or down the slider value
        /// </summary>
        private void UserControl_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            double newValue = Value;
            // One standard wheel notch reports a Delta of 120, so each notch changes the value by
            // 0.01; scrolling up (positive delta) lowers it.
            newValue -= ((double)e.Delta)/120 / 100;
            if(newValue > 1){newValue = 1;}
            if(newValue < 0){ newValue = 0;}
            Value = newValue;
        }
        #endregion methods
    }
}
