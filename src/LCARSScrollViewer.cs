using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace LCARS_Terminal
{
  /// <summary>
  /// Class implementing a scrollviewer with customizable scrollbars
  /// </summary>
  public class LCARSScrollViewer : ContentControl
    {
        #region fields
        /// <summary>
        /// a DependencyProperty to govern the can content scroll property
        /// </summary>
        public static readonly DependencyProperty CanContentScrollProperty;

        /// <summary>
        /// a ScrollBar for the horizontal axis
        /// </summary>
        private ScrollBar hScrollBar;

        /// <summary>
        /// a ScrollBar for the vertical axis
        /// </summary>
	    private ScrollBar vScrollBar;

        /// <summary>
        /// the scrollviewer
        /// </summary>
        private ScrollViewer scrollViewer;
        #endregion fields

        #region events
        /// <summary>
        /// event for the ScrollChanged-event
        /// </summary>
        public event RoutedEventHandler ScrollChanged;

        #endregion events

        #region properties
        static LCARSScrollViewer()
        {
            CanContentScrollProperty = DependencyProperty.Register("CanContentScroll", typeof(bool), typeof(LCARSScrollViewer), new PropertyMetadata(false));
        }

        /// <summary>
	    /// Gets or sets the CanContentScroll Property
	    /// </summary>
	    public bool CanContentScroll
        {
            get { return (bool)GetValue(CanContentScrollProperty); }
            set { SetValue(CanContentScrollProperty, value); }
        }

        /// <summary>
        /// Gets or sets the HorizontalScrollBar
        /// </summary>
        public ScrollBar HorizontalScrollBar
        {
            get { return hScrollBar; }
            // Assigning a bar wires it to the inner viewer; this needs OnInitialized to have
            // created the viewer first.
            set { applyScrollBar(value, Orientation.Horizontal); }
        }

        /// <summary>
        /// Gets or sets the VerticalScrollBar
        /// </summary>
        public ScrollBar VerticalScrollBar
        {
            get { return vScrollBar; }
            set { applyScrollBar(value, Orientation.Vertical); }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// wraps the content into the internal scrollviewer
        /// </summary>
        /// <param name="e">the event args</param>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // The content set in markup is already in place once base initialization has run, so
            // it can be moved into the inner viewer here.
            scrollViewer = new ScrollViewer();
            // The inner viewer's own bars stay hidden; scrolling is shown only through the bars
            // supplied via HorizontalScrollBar and VerticalScrollBar.
            scrollViewer.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Hidden;
            scrollViewer.HorizontalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Hidden;
            // CanContentScroll set on this control is forwarded to the inner viewer through a
            // binding, so later changes also reach it.
            Binding b = new Binding("CanContentScroll");
            b.Source = this;
            scrollViewer.SetBinding(ScrollViewer.CanContentScrollProperty, b);
            scrollViewer.ScrollChanged += new ScrollChangedEventHandler(ScrollViewer_ScrollChanged);
            // Content must be cleared before it is handed to the inner viewer, because an element
            // can have only one logical parent at a time.
            object o = Content;
            Content = null;
            scrollViewer.Content = o;
            Content = scrollViewer;
        }
        
        /// <summary>
        /// called when the inner scrollviewer changed its scroll state
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="scrollChangedEventArgs">the event args</param>
        private void ScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs scrollChangedEventArgs)
        {
            // Wheel, keyboard and focus scrolling move the external bars' thumbs too.
            if (hScrollBar != null) hScrollBar.Value = scrollViewer.HorizontalOffset;
            if (vScrollBar != null) vScrollBar.Value = scrollViewer.VerticalOffset;
            // The event is re-raised with this control as sender but with the inner viewer's event
            // args, so handlers can still read offsets and extents.
            if (ScrollChanged != null)
            {
                ScrollChanged(this, scrollChangedEventArgs);
            }
        }

        /// <summary>
	    /// the method to bind the two scrollbars and the scrollviewer together
        /// </summary>
        /// <param name="o">the sender object</param>
        /// <param name="args">the event args</param>
        private void scrollHorizontal(object o, RoutedPropertyChangedEventArgs<double> args)
        {
            // The bar's value is taken as a pixel offset, which works because its Maximum is bound
            // to the viewer's scrollable width in applyScrollBar.
            scrollViewer.ScrollToHorizontalOffset(args.NewValue);
        }

        /// <summary>
        /// the method to bind the two scrollbars and the scrollviewer together
        /// </summary>
        /// <param name="o">the sender object</param>
        /// <param name="args">the event args</param>
        private void scrollVertical(object o, RoutedPropertyChangedEventArgs<double> args)
        {
            scrollViewer.ScrollToVerticalOffset(args.NewValue);
        }
        
        /// <summary>
        /// apply the scrollbar to the scrollviewer
        /// </summary>
        /// <param name="scrollBar">the scrollbar</param>
        /// <param name="orientation">the orientation of the scrollbar</param>
        private void applyScrollBar(ScrollBar scrollBar, Orientation orientation)
        {
            // A previously supplied bar is detached before the new one is attached, so only one
            // bar per axis drives the viewer.
            if (orientation == Orientation.Horizontal)
            {
                if (hScrollBar != null)
                {
                    hScrollBar.ValueChanged -= scrollHorizontal;
                    hScrollBar.ClearValue(RangeBase.MaximumProperty);
                    hScrollBar.ClearValue(ScrollBar.ViewportSizeProperty);
                    // The old bar's Maximum is reset to 0 so it no longer shows a scroll range of
                    // this viewer.
                    hScrollBar.Maximum = 0;
                }
                // Passing null only detaches the current bar and leaves the axis without an
                // external bar.
                if (scrollBar != null)
                {
                    scrollBar.ValueChanged += scrollHorizontal;
                    // Maximum follows the scrollable range (extent less viewport) and ViewportSize
                    // follows the visible size, so the thumb length matches the visible share of
                    // the content.
                    Binding b = new Binding("ScrollableWidth");
                    b.Source = scrollViewer;
                    scrollBar.SetBinding(RangeBase.MaximumProperty, b);
                    b = new Binding("ViewportWidth");
                    b.Source = scrollViewer;
                    scrollBar.SetBinding(ScrollBar.ViewportSizeProperty, b);
                }
                // The field is replaced even for null, so the getter returns exactly the last
                // assigned bar.
                hScrollBar = scrollBar;
            }
            else
            {
                if (vScrollBar != null)
                {
                    vScrollBar.ValueChanged -= scrollVertical;
                    vScrollBar.ClearValue(RangeBase.MaximumProperty);
                    vScrollBar.ClearValue(ScrollBar.ViewportSizeProperty);
                    vScrollBar.Maximum = 0;
                }
                if (scrollBar != null)
                {
                    scrollBar.ValueChanged += scrollVertical;
                    Binding b = new Binding("ScrollableHeight");
                    b.Source = scrollViewer;
                    scrollBar.SetBinding(RangeBase.MaximumProperty, b);
                    b = new Binding("ViewportHeight");
                    b.Source = scrollViewer;
                    scrollBar.SetBinding(ScrollBar.ViewportSizeProperty, b);
                }
                vScrollBar = scrollBar;
            }
        }

        #endregion methods
    }
}
