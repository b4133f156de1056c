/*
 * Plain data holder tying a group's name and brush to its WPF button, label, rectangle, end piece
 * and program list.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace LCARS_Terminal
{
	public class ProgGroup
	{
		public string Name;
		public Brush Brush;

		public LCARSButton BtnName;
		public Label LblCount;
		public Rectangle Rect;
		public LCARSEnd End;

		public List<Program> Programs;
	}
}
