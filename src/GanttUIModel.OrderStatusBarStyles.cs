/*
 * Builds the fixed set of Gantt bar styles for schedule orders, one style per combination of order
 * status and flag. Each style carries a filter expression in StyleFor that is tested against an
 * activity's fields. The status code in osta chooses the bar colour, read as a packed ARGB integer
 * from the first row of the user settings table. The blyn, emer and appo flags choose the symbol
 * drawn at both ends of the bar. Released orders also branch on whether astm or aftm hold text,
 * and three more styles keyed on UserBarStyle paint fixed grey bars.
 */
using System.Drawing;
using System.Windows.Forms;
using ILOG.Views.Gantt.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SylaZo {
  public static partial class GanttUIModel
  {
    #region Schedule Order Windows UI
    #region Bar Styles for Schedule Orders
    /// <summary>
    /// Fills a 55-slot array in a fixed order and returns it: status groups 5, 10, 15, 35, 20, 23
    /// and 25, then the three bar-type styles. Every block repeats the same steps: construct,
    /// Initialize, set the filter, symbols and colours, optionally lock editing, then store at
    /// index and advance. Colours are read again from DBInteractions.tblUserSettings on every call,
    /// so each call reflects the settings row as it is at that moment. The Color values are
    /// structs, so later edits to the settings do not change styles that were already built.
    /// </summary>
    private static ActivityBarStyleInfo[] GetOrderActivityBarStylesBasedOnStatus()
    {
      // The size must equal the number of blocks below. Six styles each for statuses 5, 10, 35,
      // 20, 23 and 25 give 36, released gives 16 and the bar types give 3, for 55 in total. Adding
      // a block without raising this number throws IndexOutOfRangeException at its styles[index++]
      // store, and removing one leaves a null slot at the end.
      ActivityBarStyleInfo[] styles = new ActivityBarStyleInfo[55];
      // A single variable is reused for every block; each block assigns a fresh instance before
      // setting properties, so no settings carry over from the previous style.
      ActivityBarStyleInfo style;
      // Next free slot. Each styles[index++] writes the current slot and then advances, so after
      // the last block index is 55.
      int index = 0;

      // Free milestone
      style = new ActivityBarStyleInfo();
      // Initialize runs before any property is set. Every property assigned after it in this block
      // is the value the style ends up with.
      style.Initialize();
      style.Name = "FreeMS";
      // StyleFor compares osta as a string, so the status must be stored as the text "5", not a
      // number. The StartTime == EndTime test limits this style to zero-length activities. Such
      // rows also satisfy the plain "Free" filter below, which tests osta alone.
      style.StyleFor = "osta == \"5\" && StartTime == EndTime";
      // Only the milestone styles set TopMargin, giving the milestone symbol a 1-unit offset from
      // the top of its row.
      style.TopMargin = 1f;
      // Only the start symbol is set to Milestone; EndBarSymbol keeps whatever Initialize gave it.
      style.StartBarSymbol = BarSymbolShape.Milestone;
      // Rows[0] requires at least one row in the settings table; an empty table makes
      // DataRowCollection throw IndexOutOfRangeException. The cell text is parsed as an integer
      // and passed to Color.FromArgb(int), which reads it as packed 0xAARRGGBB. For example,
      // -16776961 is 0xFF0000FF, opaque blue. A value such as 255 has a zero alpha byte and gives
      // fully transparent blue.
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
      // Both end symbols take the bar colour, so the symbol blends with the bar. Because Color is
      // a value type, this copies the colour rather than linking to BarColor.
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      // FromProperty and ToProperty both point at StartTime, so the bar spans zero width and only
      // the milestone symbol at its start is visible.
      style.FromProperty = "StartTime";
      style.ToProperty = "StartTime";
      // Stores the style in slot 0. The chart receives the styles in this array order.
      styles[index++] = style;
      // Free activity
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "Free";
      // Matches every osta "5" row, including every row that the more specific Free styles around
      // it also match.
      style.StyleFor = "osta == \"5\"";
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Free with blocked
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "FreeWithBlocked";
      // The blocked style applies only when emer is "0" and appo is "False". For example, a row
      // with blyn "True", emer "1" and appo "False" fails this filter and matches
      // FreeWithEmergency instead. Because of this, blocked rows get the blocked symbol only when
      // neither of the other two flags is set.
      style.StyleFor = "osta == \"5\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
      // General.GetBarSymbolShape turns the SS24_Symbols value into a chart symbol, and the same
      // shape is used at both ends of the bar.
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      // Turning off editing of both ToProperty and FromProperty keeps the end and start of a
      // blocked bar from being changed through the chart. These two lines appear on every blocked
      // style.
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Free with emergency
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "FreeWithEmergency";
      // Has no blyn condition, so an emergency row matches here whether or not it is blocked.
      // Requiring appo "False" leaves rows with both emergency and appointment to the combined
      // style.
      style.StyleFor = "osta == \"5\" && emer == \"1\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Free with appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "FreeWithAppointment";
      // The mirror of the emergency filter: emer "0" with appo "True". Together with the blocked,
      // emergency and combined filters, each emer/appo combination selects exactly one flag
      // symbol.
      style.StyleFor = "osta == \"5\" && emer == \"0\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Free with emergency and appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "FreeWithEmergency&Appointment";
      // Both flags set. This is the only Free filter that uses
      // SS24_Symbols.EmergencyAndAppointment, so a row carrying both flags shows a single combined
      // symbol rather than two.
      style.StyleFor = "osta == \"5\" && emer == \"1\" && appo == \"True\"";
      // One combined symbol is placed at each end of the bar.
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;

      // Planned milestone
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "PlannedMS";
      // Status "10" rows get the same six-way split as status "5". Only the status value in the
      // filter and the colour column differ.
      style.StyleFor = "osta == \"10\" && StartTime == EndTime";
      style.TopMargin = 1f;
      style.StartBarSymbol = BarSymbolShape.Milestone;
      // Planned bars take their colour from the cplo setting column. The packed-ARGB rule and the
      // need for a settings row are the same as for the Free group.
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.FromProperty = "StartTime";
      style.ToProperty = "StartTime";
      styles[index++] = style;
      // Planned activity
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "Planned";
      // Matches every osta "10" row, as the plain Free filter does for status "5".
      style.StyleFor = "osta == \"10\"";
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Planned with blocked
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "PlannedWithBlocked";
      // As with Free, the blocked symbol needs emer "0" and appo "False", and dates cannot be
      // edited through the chart while it applies.
      style.StyleFor = "osta == \"10\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Planned with emergency
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "PlannedWithEmergency";
      // No blyn test, so blocked planned rows with emer "1" and appo "False" match here.
      style.StyleFor = "osta == \"10\" && emer == \"1\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Planned with appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "PlannedWithAppointment";
      style.StyleFor = "osta == \"10\" && emer == \"0\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Planned with emergency and appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "PlannedWithEmergency&Appointment";
      // Both emergency and appointment flags on a planned row select this combined-symbol style.
      style.StyleFor = "osta == \"10\" && emer == \"1\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;

      // Released milestone
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedMS";
      // Status "15" has 16 styles instead of 6 because astm and aftm add their own colours. Its
      // milestone and plain styles use the crlo column.
      style.StyleFor = "osta == \"15\" && StartTime == EndTime";
      style.TopMargin = 1f;
      style.StartBarSymbol = BarSymbolShape.Milestone;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.FromProperty = "StartTime";
      style.ToProperty = "StartTime";
      styles[index++] = style;
      // Released activity
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "Released";
      // Matches every osta "15" row. The astm/aftm styles below narrow it further.
      style.StyleFor = "osta == \"15\"";
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with ASTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithASTM";
      // LEN(astm) > 0 selects rows where astm holds text. This style also requires no blocked,
      // emergency or appointment flag. It changes only the colour, taken from the catm column, and
      // draws no end symbols.
      style.StyleFor = "osta == \"15\" && LEN(astm) > 0 && blyn == \"False\" && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with AFTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithAFTM";
      // The aftm counterpart, coloured from the cftm column. It places no condition on astm, so
      // any unflagged released row with aftm text matches it.
      style.StyleFor = "osta == \"15\" && LEN(aftm) > 0 && blyn == \"False\" && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with blocked
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithBlocked";
      // Blocked released rows keep the ordinary released colour (crlo). The variants below swap in
      // the astm or aftm colour while keeping the blocked symbol.
      style.StyleFor = "osta == \"15\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Released with blocked ASTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithBlockedASTM";
      // LEN(aftm) == 0 keeps this style from matching rows that also have aftm text; those go to
      // ReleasedWithBlockedAFTM. For example, blyn "True", astm "X" and an empty aftm match here
      // and are coloured from catm. Filling aftm moves the row to the cftm colour.
      style.StyleFor = "osta == \"15\" && blyn == \"True\" && LEN(astm) > 0 && LEN(aftm) == 0 && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      // Like every blocked variant, this one locks both start and end editing.
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Released with blocked AFTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithBlockedAFTM";
      // No astm condition: any blocked, unflagged released row with aftm text gets the cftm
      // colour, whether or not astm is filled.
      style.StyleFor = "osta == \"15\" && blyn == \"True\" && LEN(aftm) > 0 && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Released with emergency
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithEmergency";
      // Released emergency rows with appo "False" use the crlo colour and the emergency symbol,
      // with no blyn condition.
      style.StyleFor = "osta == \"15\" && emer == \"1\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with emergency&ASTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithEmergency&ASTM";
      // Emergency plus astm text with an empty aftm. The emergency symbol stays and the colour
      // switches to catm.
      style.StyleFor = "osta == \"15\" && emer == \"1\" && LEN(astm) > 0 && LEN(aftm) == 0 && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with emergency&AFTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithEmergency&AFTM";
      // Emergency plus aftm text, with astm not tested. The colour switches to cftm.
      style.StyleFor = "osta == \"15\" && emer == \"1\" && LEN(aftm) > 0 && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithAppointment";
      // Appointment only (emer "0", appo "True") keeps the crlo colour with the appointment
      // symbol.
      style.StyleFor = "osta == \"15\" && emer == \"0\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with appointment and ASTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithAppointment&ASTM";
      // Appointment with astm text and an empty aftm uses the catm colour. The same aftm-empty
      // test as the blocked and emergency astm styles decides between the astm and aftm colour.
      style.StyleFor = "osta == \"15\" && emer == \"0\" && appo == \"True\" && LEN(astm) > 0 && LEN(aftm) == 0";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with appointment and AFTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithAppointment&AFTM";
      // Appointment with aftm text, coloured from cftm regardless of astm.
      style.StyleFor = "osta == \"15\" && emer == \"0\" && appo == \"True\" && LEN(aftm) > 0";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with emergency and appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithEmergency&Appointment";
      // Both emergency and appointment, with no astm/aftm condition, so it uses the crlo colour.
      style.StyleFor = "osta == \"15\" && emer == \"1\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with emergency, appointment and ASTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithEmergency,Appointment&ASTM";
      // Both flags plus astm text with an empty aftm: the combined symbol with the catm colour.
      style.StyleFor = "osta == \"15\" && emer == \"1\" && appo == \"True\" && LEN(astm) > 0 && LEN(aftm) == 0";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Released with emergency, appointment and AFTM
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ReleasedWithEmergency,Appointment&AFTM";
      // Both flags plus aftm text: the combined symbol with the cftm colour. This is the last of
      // the 16 released styles.
      style.StyleFor = "osta == \"15\" && emer == \"1\" && appo == \"True\" && LEN(aftm) > 0";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;

      // Cancelled milestone
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CancelledMS";
      // Status "35" comes before "20", "23" and "25" in the array. Slot order follows these
      // blocks, not the numeric status, so moving a block changes where its styles sit in the
      // returned array.
      style.StyleFor = "osta == \"35\" && StartTime == EndTime";
      style.TopMargin = 1f;
      style.StartBarSymbol = BarSymbolShape.Milestone;
      // Cancelled styles use the ccao column for every variant.
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.FromProperty = "StartTime";
      style.ToProperty = "StartTime";
      // Every one of the six cancelled styles turns off start and end editing, unlike the Free,
      // Planned and Released groups, which turn it off only for blocked rows.
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Cancelled activity
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "Cancelled";
      // Matches every osta "35" row, with editing locked like the rest of the group.
      style.StyleFor = "osta == \"35\"";
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Cancelled with blocked
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CancelledWithBlocked";
      // Same flag split as the other groups: the blocked symbol needs emer "0" and appo "False".
      style.StyleFor = "osta == \"35\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Cancelled with emergency
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CancelledWithEmergency";
      // Emergency without appointment. The lock on editing comes from the status, not the flag, so
      // it is set here too.
      style.StyleFor = "osta == \"35\" && emer == \"1\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Cancelled with appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CancelledWithAppointment";
      style.StyleFor = "osta == \"35\" && emer == \"0\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Cancelled with emergency and appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CancelledWithEmergency&Appointment";
      style.StyleFor = "osta == \"35\" && emer == \"1\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;

      // Completed milestone
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CompletedMS";
      // Status "20" styles use the ccmo column, and all six lock start and end editing.
      style.StyleFor = "osta == \"20\" && StartTime == EndTime";
      style.TopMargin = 1f;
      style.StartBarSymbol = BarSymbolShape.Milestone;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.FromProperty = "StartTime";
      style.ToProperty = "StartTime";
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Completed activity
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "Completed";
      // Matches every osta "20" row.
      style.StyleFor = "osta == \"20\"";
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Completed with blocked
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CompletedWithBlocked";
      // Blocked completed rows get the blocked symbol only without emergency or appointment flags.
      style.StyleFor = "osta == \"20\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Completed with emergency
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CompletedWithEmergency";
      // Emergency with appo "False".
      style.StyleFor = "osta == \"20\" && emer == \"1\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Completed with appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CompletedWithAppointment";
      // Appointment with emer "0".
      style.StyleFor = "osta == \"20\" && emer == \"0\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Completed with emergency and appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CompletedWithEmergency&Appointment";
      // Both flags give the combined symbol.
      style.StyleFor = "osta == \"20\" && emer == \"1\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;

      // Costed milestone
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CostedMS";
      // Status "23" styles use the ccoo column. Like the cancelled and completed groups, all six
      // lock editing.
      style.StyleFor = "osta == \"23\" && StartTime == EndTime";
      style.TopMargin = 1f;
      style.StartBarSymbol = BarSymbolShape.Milestone;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.FromProperty = "StartTime";
      style.ToProperty = "StartTime";
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Costed activity
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "Costed";
      // Matches every osta "23" row.
      style.StyleFor = "osta == \"23\"";
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Costed with blocked
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CostedWithBlocked";
      // Blocked only when emer is "0" and appo is "False".
      style.StyleFor = "osta == \"23\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Costed with emergency
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CostedWithEmergency";
      // Emergency with appo "False", no blyn test.
      style.StyleFor = "osta == \"23\" && emer == \"1\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Costed with appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CostedWithAppointment";
      // Appointment with emer "0".
      style.StyleFor = "osta == \"23\" && emer == \"0\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Costed with emergency and appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "CostedWithEmergency&Appointment";
      // Both flags, combined symbol.
      style.StyleFor = "osta == \"23\" && emer == \"1\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;

      // Closed milestone
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ClosedMS";
      // Status "25" styles use the cclo column. This milestone sets no CanEditToProperty or
      // CanEditFromProperty, so both keep the values Initialize gave them. The other five closed
      // styles set both to false.
      style.StyleFor = "osta == \"25\" && StartTime == EndTime";
      style.TopMargin = 1f;
      style.StartBarSymbol = BarSymbolShape.Milestone;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.FromProperty = "StartTime";
      style.ToProperty = "StartTime";
      styles[index++] = style;
      // Closed activity
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "Closed";
      // Matches every osta "25" row, with editing locked.
      style.StyleFor = "osta == \"25\"";
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Closed with blocked
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ClosedWithBlocked";
      // Blocked symbol only when neither emergency nor appointment is set.
      style.StyleFor = "osta == \"25\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Closed with emergency
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ClosedWithEmergency";
      // Emergency with appo "False".
      style.StyleFor = "osta == \"25\" && emer == \"1\" && appo == \"False\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Closed with appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ClosedWithAppointment";
      // Appointment with emer "0".
      style.StyleFor = "osta == \"25\" && emer == \"0\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;
      // Closed with emergency and appointment
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "ClosedWithEmergency&Appointment";
      // Both flags. This is the last status-based style, in slot 51.
      style.StyleFor = "osta == \"25\" && emer == \"1\" && appo == \"True\"";
      style.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
      style.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      style.CanEditToProperty = false;
      style.CanEditFromProperty = false;
      styles[index++] = style;

      #region Bar Style for Bar types

      // Found
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "BarStyle_FOUND";
      // These filters test UserBarStyle as the strings "1", "2" and "3" and ignore osta. A row can
      // therefore satisfy one of them and a status style at the same time.
      style.StyleFor = "UserBarStyle == \"1\"";
      // FillStyle is Solid while HatchStyle is also set. Both are stored on the style, and this
      // code does not decide which of the two the chart draws.
      style.FillStyle = ActivityBarFillStyle.Solid;
      style.HatchStyle = HatchStyle.DiagonalCross;
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      // A fixed grey with full alpha, since FromArgb(r, g, b) sets alpha to 255. Unlike the status
      // styles, it does not depend on the settings table.
      style.BarColor = Color.FromArgb(192, 192, 192);
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      // Disabled
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "BarStyle_DISABLED";
      // Value "2" uses a lighter Percent30 hatch instead of DiagonalCross.
      style.StyleFor = "UserBarStyle == \"2\"";
      style.FillStyle = ActivityBarFillStyle.Solid;
      style.HatchStyle = HatchStyle.Percent30;
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(192, 192, 192);
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      // Disabled is the only style that sets SecondColor, here to white. Every other style keeps
      // the value Initialize gave it.
      style.SecondColor = Color.White;
      styles[index++] = style;
      // Highlighted
      style = new ActivityBarStyleInfo();
      style.Initialize();
      style.Name = "BarStyle_HIGHLIGHTED";
      // Value "3" has the same grey and hatch as Disabled but sets no SecondColor.
      style.StyleFor = "UserBarStyle == \"3\"";
      style.FillStyle = ActivityBarFillStyle.Solid;
      style.HatchStyle = HatchStyle.Percent30;
      style.StartBarSymbol = BarSymbolShape.None;
      style.EndBarSymbol = BarSymbolShape.None;
      style.BarColor = Color.FromArgb(192, 192, 192);
      style.StartSymbolColor = style.BarColor;
      style.EndSymbolColor = style.BarColor;
      styles[index++] = style;
      #endregion

      // At this point index is 55 and every slot holds a style. The caller receives the array
      // itself, so changes it makes to the entries are not undone by this method.
      return styles;
    }
    #endregion
  }
}
#endregion
