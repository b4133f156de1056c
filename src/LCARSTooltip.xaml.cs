using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace LCARS_Terminal
{
    /// <summary>
    /// A class extending a Popup with a tooltip display
    /// </summary>
    public partial class LCARSTooltip : Popup
    {
        /// <summary>
        /// creates the tooltip
        /// </summary>
        public LCARSTooltip()
        {
            InitializeComponent();
        }

        #region properties
        /// <summary>
        /// returns or sets the used cursor
        /// </summary>
	    public new Cursor Cursor
        {
            get { return tblContent.Cursor; }
            set { tblContent.Cursor = value; }
        }

        /// <summary>
        /// returns or sets the used fontsize of the display text
        /// </summary>
        public double FontSize
        {
            get { return tblContent.FontSize; }
            set { tblContent.FontSize = value; }
        }

        /// <summary>
        /// returns or sets the text to display
        /// </summary>
	    public string Text
        {
            // The text is stored only in the inner text block, so the tooltip shows whatever was
            // set last.
            get { return tblContent.Text; }
            set { tblContent.Text = value; }
        }
        #endregion properties
    }
}
