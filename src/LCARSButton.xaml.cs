/*
 * A user control that paints one brush, chosen by state, either on a rounded border with optional
 * side checkers or on a polygon scaled to the control's size. Every instance hooks its tick
 * handler to one static Windows Forms timer firing every 100 ms. While a BrushList is set, the
 * handler picks a random brush from it after a random delay of 5 to just under 30 seconds. It also
 * repaints when the enabled, hover or pressed state has changed since the last paint. updateBorder
 * does all painting and is reached from property setters, the tick handler and OnRender.
 * createContentMargin recomputes the label and image margins whenever padding, font size, corner
 * radius, label alignment or the corner-space setting changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;

namespace LCARS_Terminal
{
    /// <summary>
    /// Interaktionslogik für LCARSButton.xaml
    /// </summary>
    public partial class LCARSButton : UserControl
    {
        /// <summary>
        /// Shared by all buttons and created on the first tick that is due for a brush change.
        /// </summary>
        private static Random random = null;
        /// <summary>
        /// Created by the first button; every button hands its brushTimer_Tick to it, and
        /// updateTimer starts it while a BrushList is set.
        /// </summary>
        private static System.Windows.Forms.Timer brushTimer = null;

        private bool isChecked = false;
        private bool isPressed = false;

        /// <summary>
        /// Enabled, hover and pressed state as of the last updateBorder call. The tick handler
        /// compares them with the current state, so a change is painted within one tick while the
        /// timer runs.
        /// </summary>
        private bool lastEnabled = false;
        private bool lastMouseOver = false;
        private bool lastPressed = false;
        private bool useCornerSpace = false;

        private int colorIndex = 0;
        /// <summary>
        /// Time in DateTime ticks after which the next tick picks a new brush; 0 makes the very
        /// next tick pick one.
        /// </summary>
        private long nextChange = 0;
        private double contentPadding = 6;

        private Brush disabledBrush = null;
        private Brush hoverBrush = null;
        private Brush pressedBrush = null;
        private Brush singleBrush = null;
        /// <summary>
        /// Brush last picked by the tick handler, from BrushList or singleBrush.
        /// </summary>
        private Brush timerBrush = null;

        private CheckerPosition checkerPosition = CheckerPosition.None;
        private FrameworkElement topLevelParent = null;

        private List<Brush> brushList = null;
        private PointCollection points = null;

        public LCARSButton()
        {
            // InitializeComponent must run first, because createContentMargin reads the border's
            // corner radius and writes the label and image margins.
            InitializeComponent();
            createContentMargin();

            // The timer is created only once for all buttons, but each new button adds its own
            // handler, so one tick runs the handler of every button built so far.
            if (brushTimer == null)
            {
                brushTimer = new System.Windows.Forms.Timer();
                brushTimer.Interval = 100;
            }
            brushTimer.Tick += new EventHandler(brushTimer_Tick);
        }

        [System.ComponentModel.Category("Pinsel")]
        public List<Brush> BrushList
        {
            get { return brushList; }
            set
            {
                brushList = value;

                updateTimer();
                // Called directly so a colour is chosen immediately instead of waiting for a timer
                // tick. nextChange is reset first, so a brush from the new list is picked right
                // away.
                nextChange = 0;
                brushTimer_Tick(this, null);
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        [System.ComponentModel.DefaultValue(6)]
        public double ContentPadding
        {
            get { return contentPadding; }
            set
            {
                contentPadding = value;
                createContentMargin();
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public CornerRadius CornerRadius
        {
            get { return border.CornerRadius; }
            set
            {
                border.CornerRadius = value;
                createContentMargin();
            }
        }

        [System.ComponentModel.Category("Pinsel")]
        public Brush DisabledBrush
        {
            get { return disabledBrush; }
            set
            {
                disabledBrush = value;
                updateBorder();
            }
        }

        /// <summary>
        /// Declared with new, so only assignments through a LCARSButton reference run this setter
        /// and refresh the margins. Setting the inherited FontSize through a base-class reference
        /// or a style bypasses it.
        /// </summary>
        public new double FontSize
        {
            get { return base.FontSize; }
            set
            {
                base.FontSize = value;
                createContentMargin();
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public HorizontalAlignment HorizontalImageAlignment
        {
            get { return image.HorizontalAlignment; }
            set { image.HorizontalAlignment = value; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public HorizontalAlignment HorizontalLabelAlignment
        {
            get { return label.HorizontalContentAlignment; }
            set
            {
                label.HorizontalContentAlignment = value;
                createContentMargin();
            }
        }

        [System.ComponentModel.Category("Pinsel")]
        public Brush HoverBrush
        {
            get { return hoverBrush; }
            set
            {
                hoverBrush = value;
                updateBorder();
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public ImageSource ImageSource
        {
            get { return image.Source; }
            set { image.Source = value; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public bool IsDisplayed
        {
            get
            {
                // A control with no presentation source has no screen position for PointToScreen,
                // so it counts as not displayed.
                if (PresentationSource.FromVisual(this) == null) return false;

                // Only the centre point is tested. The button counts as displayed when the topmost
                // visual hit there is the button or one of its children, so a button covered at
                // its centre returns false.
                Point pointTest = new Point(ActualWidth / 2, ActualHeight / 2);

                pointTest = PointToScreen(pointTest);
                pointTest = TopLevelParent.PointFromScreen(pointTest);

                HitTestResult hitTest = VisualTreeHelper.HitTest(TopLevelParent, pointTest);
                return hitTest != null && (hitTest.VisualHit == this || this.IsAncestorOf(hitTest.VisualHit));
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public CheckerPosition CheckerPosition
        {
            get { return checkerPosition; }
            set
            {
                checkerPosition = value;

                // Collapsed frees the space on the unused side. Hidden keeps the checker's space
                // on the chosen side while unchecked, so checking it doesn't shift the content.
                checkerLeft.Visibility = checkerPosition == CheckerPosition.Left ? (isChecked ? Visibility.Visible : Visibility.Hidden) : Visibility.Collapsed;
                checkerRight.Visibility = checkerPosition == CheckerPosition.Right ? (isChecked ? Visibility.Visible : Visibility.Hidden) : Visibility.Collapsed;

                updateBorder();
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;

                checkerLeft.Visibility = checkerPosition == CheckerPosition.Left ? (isChecked ? Visibility.Visible : Visibility.Hidden) : Visibility.Collapsed;
                checkerRight.Visibility = checkerPosition == CheckerPosition.Right ? (isChecked ? Visibility.Visible : Visibility.Hidden) : Visibility.Collapsed;

                updateBorder();
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public bool IsPressed
        {
            get { return isPressed; }
            set
            {
                isPressed = value;
                updateBorder();
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public PointCollection Points
        {
            get { return points; }
            set
            {
                points = value;
                updateBorder();
            }
        }

        [System.ComponentModel.Category("Pinsel")]
        public Brush PressedBrush
        {
            get { return pressedBrush; }
            set
            {
                pressedBrush = value;
                updateBorder();
            }
        }

        [System.ComponentModel.Category("Pinsel")]
        public Brush SingleBrush
        {
            get { return singleBrush; }
            set
            {
                singleBrush = value;
                updateBorder();
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public string Text
        {
            // Null while Content is null. Content starts as an empty string in the XAML.
            get { return label.Content == null ? null : label.Content.ToString(); }
            set { label.Content = value; }
        }

        private FrameworkElement TopLevelParent
        {
            get
            {
                // Found once by walking the logical Parent chain and then cached; the cast
                // requires every parent to be a FrameworkElement.
                if (topLevelParent == null)
                {
                    topLevelParent = this;

                    while (topLevelParent.Parent != null)
                    {
                        topLevelParent = (FrameworkElement)topLevelParent.Parent;
                    }
                }

                return topLevelParent;
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        [System.ComponentModel.DefaultValue(false)]
        public bool UseCornerSpace
        {
            get { return useCornerSpace; }
            set
            {
                useCornerSpace = value;
                createContentMargin();
            }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public VerticalAlignment VerticalImageAlignment
        {
            get { return image.VerticalAlignment; }
            set { image.VerticalAlignment = value; }
        }

        [System.ComponentModel.Category("Eigene Eigenschaften")]
        public VerticalAlignment VerticalLabelAlignment
        {
            get { return label.VerticalAlignment; }
            set
            {
                label.VerticalAlignment = value;
                createContentMargin();
            }
        }

        void brushTimer_Tick(object sender, EventArgs e)
        {
            bool update = false;

            try
            {
                // Although the timer fires every 100 ms, the brush only changes once the random
                // delay stored in nextChange has passed.
                if (DateTime.Now.Ticks > nextChange)
                {
                    if (random == null)
                    {
                        random = new Random();
                    }

                    if (brushList != null && brushList.Count > 0)
                    {
                        colorIndex = random.Next(brushList.Count);

                        timerBrush = brushList[colorIndex];
                    }
                    else
                    {
                        // Without a non-empty list, timerBrush follows singleBrush.
                        timerBrush = singleBrush;
                    }

                    update = true;

                    // The delay is 5000 plus 0 to 24999 ms, times 10000 ticks per millisecond, so
                    // 5 s to just under 30 s. For example, Next returning 10000 gives 15000 ms, or
                    // 150,000,000 ticks. The largest product, 299,990,000, fits in an int.
                    nextChange = DateTime.Now.Ticks + ((5000 + random.Next(25000)) * 10000);
                }

                if (lastEnabled != this.IsEnabled || lastMouseOver != this.IsMouseOver || lastPressed != isPressed)
                {
                    update = true;
                }

                if (update)
                {
                    updateBorder();
                }
            }
            catch (Exception ex)
            {
                // The exception is handed to a callback on the application dispatcher at Send
                // priority, which logs it with the method prefix and rethrows it wrapped in a new
                // Exception.
                Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send,
                       new DispatcherOperationCallback((arg) =>
                       {
                           Exception e2 = arg as Exception;
                           string strOut = "LCARS.Designconfiguration.Button.brushTimer_Tick(): ";
                           Logger.Exception(e2, strOut);
                           throw new Exception(strOut, e2);

                       }), ex);
            }
        }

        private void updateTimer()
        {
            if (brushTimer == null)
            {
                return;
            }

            // Start or Stop acts on the shared timer, so it changes ticking for every button, not
            // just this one.
            if (brushList != null && brushList.Count > 0)
            {
                brushTimer.Start();
            }
            else
            {
                brushTimer.Stop();
            }
        }

        private void createContentMargin()
        {
            Thickness margin = new Thickness();
            // The top and bottom margins shrink as the font grows, because FontSize / 4.25 is
            // rounded away from zero and subtracted from the padding. With padding 6 and FontSize
            // 17 the top is 6 - 4 = 2. FontSize 12 gives 2.82, rounded to 3, so the top is 3.
            // FontSize 40 gives 6 - 9 = -3, a negative margin.
            margin.Top = contentPadding - Math.Round((FontSize / 4.25), MidpointRounding.AwayFromZero);
            double cr = contentPadding;
            // Unless corner space is used, each side's margin is at least the larger corner radius
            // on that side, keeping the label clear of the rounded ends. For example, padding 6
            // with TopLeft 20 and BottomLeft 0 gives a left margin of 20, or 6 with UseCornerSpace
            // set.
            if (!useCornerSpace)
                cr = Math.Max(contentPadding, Math.Max(cr, Math.Max(CornerRadius.TopLeft, CornerRadius.BottomLeft)));
            margin.Left = cr;
            cr = contentPadding;
            if (!useCornerSpace)
                cr = Math.Max(contentPadding, Math.Max(cr, Math.Max(CornerRadius.TopRight, CornerRadius.BottomRight)));
            margin.Right = cr;
            margin.Bottom = margin.Top;

            label.Margin = margin;
            image.Margin = new Thickness(contentPadding);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // Repainting before the base render keeps the polygon points scaled to the current
            // ActualWidth and ActualHeight after a resize.
            updateBorder();
            base.OnRender(drawingContext);
        }

        private void updateBorder()
        {
            Brush brush;

            // Priority order: disabled, then pressed, then hover, then checked, then the cycling
            // or single brush. A state whose brush is null falls through to the next one.
            if (IsEnabled == false && DisabledBrush != null)
            {
                brush = DisabledBrush;
            }
            else if (IsPressed && pressedBrush != null)
            {
                brush = pressedBrush;
            }
            else if (this.IsMouseOver && hoverBrush != null)
            {
                brush = hoverBrush;
            }
            else if (checkerPosition != CheckerPosition.None && IsChecked && pressedBrush != null)
            {
                brush = pressedBrush;
            }
            else
            {
                // timerBrush is ignored without a non-empty BrushList, so clearing the list falls
                // back to singleBrush before the next tick.
                if (brushList == null || brushList.Count == 0 || timerBrush == null)
                {
                    brush = singleBrush;
                }
                else
                {
                    brush = timerBrush;
                }
            }

            if (points != null)
            {
                // With Points set, the polygon alone carries the colour, and the border and
                // checkers are made transparent.
                polygon.Fill = brush;
                border.Background = Brushes.Transparent;
                checkerLeft.Fill = Brushes.Transparent;
                checkerRight.Fill = Brushes.Transparent;

                // The polygon is rebuilt on each call; for example, point (0.5, 1) on a 200 x 40
                // button becomes (100, 40). Before layout the actual size is 0, so all points fall
                // on the origin until a later render.
                polygon.Points.Clear();
                foreach (Point pointPolygon in points)
                {
                    // Points are taken as fractions of the size, so 0 to 1 spans the control.
                    polygon.Points.Add(new Point(pointPolygon.X * this.ActualWidth, pointPolygon.Y * this.ActualHeight));
                }
            }
            else
            {
                // Without Points, the border and both checkers share the brush and the polygon is
                // made transparent; a null brush leaves them unpainted.
                border.Background = brush;
                checkerLeft.Fill = brush;
                checkerRight.Fill = brush;
                polygon.Fill = Brushes.Transparent;
            }

            lastEnabled = IsEnabled;
            lastMouseOver = IsMouseOver;
            lastPressed = isPressed;
        }
    }
}
