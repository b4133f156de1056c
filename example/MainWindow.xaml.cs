/*
 * Sets up a demo of the terminal controls. The button and the bow share a palette of three
 * brushes, and a one-second timer feeds random values into series 0 of the graph. A slider drives
 * a scale, and the scroll viewer is wired to a separate scroll bar. Clicks are either logged or
 * open a tooltip.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using LCARS_Terminal;

namespace Terminal_Base.Example
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Shared by the bow's timer and the graph ticks.
        /// </summary>
        private readonly Random random = new Random();
        private readonly DispatcherTimer graphTimer = new DispatcherTimer();

        public MainWindow()
        {
            InitializeComponent();

            List<Brush> brushes = new List<Brush> { LCARSBrush.Orange, LCARSBrush.Beige, LCARSBrush.Ocker };
            button.SingleBrush = LCARSBrush.Orange;
            button.HoverBrush = LCARSBrush.Yellow;
            button.PressedBrush = LCARSBrush.Red;
            button.BrushList = brushes;
            bow.BrushList = brushes;
            // The bow receives the window's shared random source rather than its own.
            bow.InitTimer(random);

            graph.SetColor(0, Colors.Orange);
            graphTimer.Interval = TimeSpan.FromSeconds(1);
            graphTimer.Tick += graphTimer_Tick;
            graphTimer.Start();

            scrollViewer.VerticalScrollBar = scrollBar;
        }

        private void button_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Logger.Info("{0} clicked", button.Text);
        }

        private void tooltipButton_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            tooltip.PlacementTarget = tooltipButton;
            tooltip.IsOpen = true;
        }

        private void graphTimer_Tick(object sender, EventArgs e)
        {
            // NextDouble lies in [0, 1), so values span [-50, 50); for example, 0.8 gives 30.
            graph.SetValue(0, random.NextDouble() * 100 - 50);
        }

        private void graph_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            graph.Resize();
        }

        private void slider_ValueChanged(object sender, EventArgs e)
        {
            scale.Value = slider.Value;
        }
    }
}
