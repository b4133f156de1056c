/*
 * Plain data holder pairing an entry's path, working directory, icon path, window state, admin
 * flag and brush with its WPF grid, image and label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LCARS_Terminal
{
	public class Program
	{
		public string Name;
		public string Path;
		public string Workdir;
		public string IconPath;
		public WindowState WindowState;
		public bool AsAdmin;
		public Brush ColorBrush;

		public Grid Grid;
		public Image Icon;
		public Label Label;
		
		public ProgramType Type;
	}
}
