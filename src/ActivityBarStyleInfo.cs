/*
 * Holds the display settings for one activity bar style in a Gantt chart: colors, start and end
 * symbols, fill, top margin, and which properties mark the bar's ends. Initialize resets them to
 * defaults.
 */
namespace SylaZo
{
    public struct ActivityBarStyleInfo
    {
        public string Name;
        public System.Drawing.Color BarColor;
        public ILOG.Views.Gantt.Windows.Forms.BarSymbolShape StartBarSymbol;
        public ILOG.Views.Gantt.Windows.Forms.BarSymbolShape EndBarSymbol;
        public float TopMargin;
        public string StyleFor;
        public string FromProperty;
        public string ToProperty;
        public bool CanEditToProperty;
        public bool CanEditFromProperty;
        public ILOG.Views.Gantt.Windows.Forms.ActivityBarFillStyle FillStyle;
        public System.Drawing.Drawing2D.HatchStyle HatchStyle;
        public System.Drawing.Color SecondColor;
        public bool ShowToolTip;
        public System.Drawing.Color StartSymbolColor;
        public System.Drawing.Color EndSymbolColor;

        /// <summary>
        /// Resets most fields to defaults. HatchStyle, SecondColor and ShowToolTip are not assigned
        /// here and keep their existing values.
        /// </summary>
        public void Initialize()
        {
            Name = "";
            StartBarSymbol = ILOG.Views.Gantt.Windows.Forms.BarSymbolShape.None;
            EndBarSymbol = ILOG.Views.Gantt.Windows.Forms.BarSymbolShape.None;
            TopMargin = 0;
            StyleFor = "";
            BarColor = System.Drawing.Color.Blue;
            FromProperty = "StartTime";
            ToProperty = "EndTime";
            CanEditToProperty = true;
            CanEditFromProperty = true;
            FillStyle = ILOG.Views.Gantt.Windows.Forms.ActivityBarFillStyle.VerticalGradient;
            // Runs after BarColor is set to Blue, so both symbol colors start as Blue. Placed
            // above the BarColor assignment, these lines would copy the previous bar color
            // instead.
            StartSymbolColor = BarColor;
            EndSymbolColor = BarColor;
        }
    }
}
