/*
 * Declares a form derived from GanttForm whose constructor adds no behavior.
 */
using ILOG.Windows.Gantt; 

namespace SylaZo 
{
	public class frmChild : GanttForm
	{
		public frmChild()
		{

		}
	}
}
