/*
 * Holds colour constants for statuses and priorities, plus a small object shared over .NET
 * Remoting that stores the date and time under the cursor on the schedule chart.
 */
using System;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;

namespace SylaZo
{
    /// <summary>
    /// The letter in each comment is the status code that the colour stands for. Several entries
    /// use the same RGB value, for example yellow for planned, travel, free and medium, so a colour
    /// alone cannot tell them apart.
    /// </summary>
    public struct SS24_ColorCodes	
    {
        //U=Closed
        public static System.Drawing.Color COLOR_CLOSED = System.Drawing.Color.FromArgb(0, 0, 0);
        //F=Completed
        public static System.Drawing.Color COLOR_COMPLETED = System.Drawing.Color.FromArgb(0, 0, 255);
        //S=Costed
        public static System.Drawing.Color COLOR_COSTED = System.Drawing.Color.FromArgb(0, 0, 160);
        //H=Cancelled
        public static System.Drawing.Color COLOR_CANCELED = System.Drawing.Color.FromArgb(0, 255, 255);

        public static System.Drawing.Color COLOR_FONT = System.Drawing.Color.FromArgb(0, 0, 0);
        //P=Planned	
        public static System.Drawing.Color COLOR_PLANNED = System.Drawing.Color.FromArgb(255, 255, 0);

        public static System.Drawing.Color COLOR_PLANNEDACTIVITIES = System.Drawing.Color.FromArgb(255, 0, 0);

        // Y=Released
        public static System.Drawing.Color COLOR_RELEASED = System.Drawing.Color.FromArgb(0, 255, 0);

        public static System.Drawing.Color COLOR_STANDARD = System.Drawing.Color.FromArgb(255, 255, 255);

        //R-Travel
        public static System.Drawing.Color COLOR_TRAVEL = System.Drawing.Color.FromArgb(255, 255, 0);
        //W-Work
        public static System.Drawing.Color COLOR_WORK = System.Drawing.Color.FromArgb(255, 0, 0);

        public static System.Drawing.Color COLOR_FREE = System.Drawing.Color.FromArgb(255, 255, 0);
        public static System.Drawing.Color COLOR_FINAL = System.Drawing.Color.FromArgb(0, 0, 255);

        public static System.Drawing.Color COLOR_LOW = System.Drawing.Color.FromArgb(0, 255, 0);
        public static System.Drawing.Color COLOR_MEDIUM = System.Drawing.Color.FromArgb(255, 255, 0);
        public static System.Drawing.Color COLOR_HIGH = System.Drawing.Color.FromArgb(255, 0, 0);

        public static System.Drawing.Color COLOR_ACT_OF_OTHER_ORDERS = System.Drawing.Color.FromArgb(130, 130, 130);
    } 

    /// <summary>
    /// Other processes reach this object by reference, so they read and write the same instance.
    /// </summary>
    public class SharedDataForRemoteAccess : MarshalByRefObject  
    {
        public override object InitializeLifetimeService()
        {
            // Returning null gives the remoting object no lease, so it is never freed for being
            // idle and lives as long as its AppDomain.
            return null;
        }
        private DateTime dtAtCursorOnScheduleChart;

        public SharedDataForRemoteAccess()
        {
            // DateTime.MinValue means no cursor position has been stored yet.
            dtAtCursorOnScheduleChart = DateTime.MinValue;
        }

        public DateTime DateTimeAtCursor
        {
            get { return dtAtCursorOnScheduleChart; }
            set { dtAtCursorOnScheduleChart = value; }
        }
    }
}
