/*
 * Two WinForms TextBox subclasses live here. ModTextBox shows placeholder text in a watermark
 * colour, clearing it when focus arrives and restoring it when focus leaves an empty box.
 * TimeTextBox keeps a time as text: HourSize hour characters, a colon, then two minute characters.
 * Its Hour and Minute properties parse that text on every read and rebuild it on every write.
 * Keyboard and mouse handlers keep either the hour or the minute field selected and record the
 * choice in SelStart, which Add, Delete and ChangeSelection consult. Delete, Up, Down and digit
 * input raise Change with the parsed hour and minute.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    //**********************************************************
    //* TEXTBOX WITH WATERMARK *********************************
    //**********************************************************
    /// <summary>
    /// Class that inherits from TextBox but has more info on it.
    /// For example a set of colours is given for a watermark.
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    public class ModTextBox : TextBox
    {
        /// <summary>
        /// Field initializers run before this body, so with the defaults shown WatermarkActive is
        /// false here and the placeholder first appears when ApplyWatermark runs, for example on
        /// the first loss of focus.
        /// </summary>
        public ModTextBox()
        {
            this.SuspendLayout();
            this.Font = new Font("Arial", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ModTextBox";
            this.ResumeLayout(false);
            if (WatermarkActive)
            {
                this.Text = WatermarkText;
                this.ForeColor = WatermarkColor;
            }
            // Focus drives the watermark: gaining focus clears the placeholder, and losing focus
            // puts it back if the box qualifies.
            this.GotFocus += (sender, e) =>
            {
                RemoveWatermak();
            };
            this.LostFocus += (sender, e) =>
            {
                ApplyWatermark();
            };
        }

        private string _WatermarkText = "Type here";
        public string WatermarkText
        {
            get { return _WatermarkText; }
            set { _WatermarkText = value; }
        }

        private Color _WatermarkColor = Color.LightGray;
        public Color WatermarkColor
        {
            get { return _WatermarkColor; }
            set { _WatermarkColor = value; }
        }

        /// <summary>
        /// Colour restored by RemoveWatermak so real input is not drawn in the watermark colour.
        /// </summary>
        private Color _TextColor = Color.Black;
        public Color TextColor
        {
            get { return _TextColor; }
            set { _TextColor = value; }
        }

        private bool MouseOver = false;
        /// <summary>
        /// True while Text holds the placeholder rather than user input; RemoveWatermak and
        /// ApplyWatermark flip it together with Text and ForeColor.
        /// </summary>
        private bool _WatermarkActive = false;
        public bool WatermarkActive
        {
            get { return _WatermarkActive; }
            set { _WatermarkActive = value; }
        }

        /// <summary>
        /// Sets the MouseOver flag on focus entry and invalidates so the control repaints; OnLeave
        /// clears the flag the same way.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            MouseOver = true;

            this.Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            MouseOver = false;

            this.Invalidate();
        }

        /// <summary>
        /// The key and mouse overrides from here down to OnPaint only forward to the base handlers,
        /// so input behaves as in a plain TextBox.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Raises the Graphics quality settings before the base paint runs.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            base.SuspendLayout();
            base.ResumeLayout(true);
            base.OnPaint(e);
        }

        //Remove watermark from textbox
        public void RemoveWatermak()
        {         
            // Acts only while the placeholder is showing, so text the user typed is never wiped on
            // focus.
            if (WatermarkActive)
            {
                WatermarkActive = false;
                this.Text = "";
                this.ForeColor = TextColor;
            }
        }

        //Apply watermark to textbox
        public void ApplyWatermark()
        {           
            // Because && binds tighter than ||, this fires when the watermark is off and the text
            // is empty, or whenever ForeColor equals WatermarkColor. With the defaults, an empty
            // box becomes "Type here" in LightGray, while "abc" in black is left alone.
            if (!WatermarkActive && string.IsNullOrEmpty(Text) || ForeColor == WatermarkColor)
            {
                WatermarkActive = true;
                Text = WatermarkText;
                this.ForeColor = WatermarkColor;
            }
        }

        //Apply watermark to textbox
        public void ApplyWatermark(string newText)
        {
            // The new placeholder is stored first so the call below can show it; when the
            // watermark is already displayed, its colour still matches, so the second branch of
            // the condition replaces the visible text too.
            WatermarkText = newText;
            ApplyWatermark();
        }
    }

    //**********************************************************
    //* TEXTBOX TO MANAGE TIME *********************************
    //**********************************************************
    [ToolboxBitmap(typeof(TextBox))]
    public class TimeTextBox : TextBox
    {
        /// <summary>
        /// With the default HourSize of 2 the initial text is "00:00".
        /// </summary>
        public TimeTextBox():base()
        {
            this.SuspendLayout();
            this.Font = new Font("Arial", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TimeTextBox";
            // Initial text is HourSize zeros, a colon and two zeros; the Hour and Minute getters
            // split on the colon, so they read whatever hour width is actually in the text.
            Text = RepeatString("0", HourSize) + ":00";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Carries the hour and minute parsed from the text at the moment Change is raised.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            private int _Hour;
            private int _Minute;

            public CtrlEventArgs(int aHour, int aMinute)
            {
                _Hour = aHour;
                _Minute = aMinute;
            }

            public int Hour
            {
                get
                {
                    return _Hour;
                }
            }

            public int Minute
            {
                get
                {
                    return _Minute;
                }
            }
        }

        /// <summary>
        /// Written by the Hour and Minute setters; the getters read from Text instead.
        /// </summary>
        private int _Hour = 0;
        private int _Minute = 0;
        /// <summary>
        /// Start of the last selected field as set by SelectionHour or SelectionMinute; it is -1
        /// before any selection. A value from 0 to HourSize means the hour field, and
        /// ChangeSelection, Add and Delete branch on it.
        /// </summary>
        private int SelStart = -1;
        /// <summary>
        /// When true, hours are held to 0..23 by Value, Add and digit entry; when false, hours may
        /// go up to all nines in HourSize digits.
        /// </summary>
        private bool _DayTime = true;
        /// <summary>
        /// Width of the hour field; the colon sits at index HourSize and the minutes at HourSize+1
        /// and HourSize+2. Changing it does not rewrite Text.
        /// </summary>
        private int _HourSize = 2;

        #region Properties Bloc

        public bool DayTime
        {
            get
            {
                return _DayTime;
            }
            set
            {
                _DayTime = value;
            }
        }

        public int HourSize
        {
            get
            {
                return _HourSize;
            }
            set
            {
                _HourSize = value;
            }
        }

        public int Hour
        {
            get
            {
                int returnValue = 0;
                string[] returnArray = Text.Split(':');
                if (returnArray.Length == 2)
                {
                    // Spaces left by partial typing read as zeros, and only the characters before
                    // the colon are taken. For example, " 7:05" becomes "07:05" and yields 7. Text
                    // without exactly one colon yields 0.
                    returnValue = Convert.ToInt32(Text.Replace(" ", "0").Substring(0, returnArray[0].Length));
                }
                return returnValue;
            }
            set
            {
                _Hour = value;
                // The format string of HourSize zeros pads the hour; the minute is parsed from the
                // current text. With HourSize 2, hour 7 and minute 5 give "07:05".
                Text = value.ToString(RepeatString("0", HourSize)) + ":" + Minute.ToString("00");
            }
        }

        public int Minute
        {
            get
            {
                int returnValue = 0;
                string[] returnArray = Text.Split(':');
                if (returnArray.Length == 2)
                {
                    // Takes the two characters after the colon, with spaces read as zeros, so "08:
                    // 4" yields 4.
                    returnValue = Convert.ToInt32(Text.Replace(" ", "0").Substring(returnArray[0].Length + 1, 2));
                }
                return returnValue;
            }
            set
            {
                _Minute = value;
                // The hour here comes from the current text, so a caller that sets both must set
                // Hour first, as Value and FromDecimal do.
                Text = Hour.ToString(RepeatString("0", HourSize)) + ":" + value.ToString("00");
            }
        }

        public int Value
        {
            get
            {
                // Minutes since 00:00; 13:45 gives 825.
                return (Hour * 60) + Minute;
            }
            set
            {
                // 1439 is 23*60+59, so in DayTime mode any larger value clamps to 23:59, and any
                // negative value becomes 00:00.
                if (value > 1439 && DayTime == true)
                {
                    Hour = 23;
                    Minute = 59;
                    return;
                }

                if (value < 0)
                {
                    Hour = 0;
                    Minute = 0;
                    return;
                }

                // Splits minutes into hours and a remainder. For example, 125 gives hour 2, then
                // minute 125-120=5, so the text is "02:05". With DayTime off, 1500 gives "25:00".
                Hour = Convert.ToInt32(Math.Truncate((decimal)value / 60));
                Minute = value - (Hour * 60);
            }
        }

        #endregion

        /// <summary>
        /// Signature of the Change event.
        /// </summary>
        public delegate void ChangeEventHandler(object sender, CtrlEventArgs e);

        #region Overrided Events Bloc

        /// <summary>
        /// Focus entry always starts with the hour field selected.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            SelectionHour();
        }

        protected override void OnLeave(EventArgs e)
        {
            // Turns spaces left by partial typing into zeros before the base leave handlers run.
            FormatText();
            base.OnLeave(e);
        }

        /// <summary>
        /// Left and Right toggle between the fields, Delete zeros the selected field, and Up and
        /// Down step it. Any key outside the top-row and numpad digit ranges is suppressed, so only
        /// digits reach OnKeyPress. Suppressing also stops the TextBox's own caret movement and
        /// deletion.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
            {
                ChangeSelection();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                Delete();
                OnChange(new CtrlEventArgs(Hour, Minute));
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                Add(1);
                OnChange(new CtrlEventArgs(Hour, Minute));
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                Add(-1);
                OnChange(new CtrlEventArgs(Hour, Minute));
                e.SuppressKeyPress = true;
            }
            else if ((e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
            {
                if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9))
                {
                    e.SuppressKeyPress = true;
                }
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // After a step, the field at the caret is reselected; indexes below HourSize+1
                // belong to the hour field.
                if (this.SelectionStart < HourSize + 1)
                {
                    SelectionHour();
                }
                else
                {
                    SelectionMinute();
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The character is marked handled up front so the base TextBox never inserts it; every
            // edit below is a whole-Text assignment, and ReadOnly turns digits into no-ops.
            e.Handled = true;
            if (!this.ReadOnly)
            {
                if (char.IsNumber(e.KeyChar))
                {
                    // A caret at 0 means the hour field is selected, and digits shift in from the
                    // right.
                    if (SelectionStart == 0)
                    {
                        // A field with no leading space counts as complete, so typing starts over
                        // with HourSize-1 spaces and the new digit. Typing 7 on "12:30" gives "
                        // 7:30".
                        if (Text[0] != ' ')
                        {
                            Text = RepeatString(" ", HourSize - 1) + e.KeyChar + ":" + Text.Substring(HourSize + 1, 2);
                        }
                        else
                        {
                            if (DayTime)
                            {
                                // Text[1] holds the previous digit. If appending the new digit
                                // would pass 23, either because the previous digit is above 2 or
                                // because it is 2 and the new one is above 3, the new digit starts
                                // a fresh hour. For example, " 2:00" plus 5 gives " 5:00".
                                if (Convert.ToInt32(Text[1].ToString()) > 2 || (Convert.ToInt32(Text[1].ToString()) == 2 && Convert.ToInt32(e.KeyChar.ToString()) > 3))
                                {
                                    Text = " " + e.KeyChar + ":" + Text.Substring(HourSize + 1, 2);
                                }
                                else
                                {
                                    // Drops the leftmost character and appends the new digit. For
                                    // example, " 1:00" plus 8 collects "1" and yields "18:00".
                                    string Tmp = "";
                                    for (int i = 1; i < HourSize; i++)
                                    {
                                        Tmp += Text[i];
                                    }
                                    if ((Tmp.Length + 1) < HourSize)
                                    {
                                        Tmp = RepeatString(" ", HourSize - (Tmp.Length + 1)) + Tmp;
                                    }
                                    Text = Tmp + e.KeyChar + ":" + Text.Substring(HourSize + 1, 2);
                                }
                                
                            }
                            else
                            {
                                // The same left shift as the DayTime branch, with no upper limit
                                // on the hour.
                                string Tmp = "";
                                for (int i = 1; i < HourSize; i++)
                                {
                                    Tmp += Text[i];
                                }
                                if ((Tmp.Length + 1) < HourSize)
                                {
                                    Tmp = RepeatString(" ", HourSize - (Tmp.Length + 1)) + Tmp;
                                }
                                Text = Tmp + e.KeyChar + ":" + Text.Substring(HourSize + 1, 2);
                            }
                            
                        }
                        // Reselecting the hour field puts the caret back at 0 for the next digit.
                        SelectionHour();
                    }
                    else
                    {
                        // If the first minute character is not a space, the minutes count as
                        // complete and restart as a space plus the new digit, so "08:30" plus 4
                        // gives "08: 4".
                        if (this.SelectionStart == HourSize + 1)
                        {
                            if (Text[HourSize + 1] != ' ')
                            {
                                Text = Text.Substring(0, HourSize) + ": " + e.KeyChar;
                            }
                            else
                            {
                                // A previous digit above 5 cannot begin a valid minute, so the new
                                // digit starts over; otherwise it is appended, so "08: 4" plus 5
                                // gives "08:45".
                                if (Convert.ToInt32(Text[HourSize + 2].ToString()) > 5)
                                {
                                    Text = Text.Substring(0, HourSize) + ": " + e.KeyChar;
                                }
                                else
                                {
                                    Text = Text.Substring(0, HourSize) + ":" + Text[HourSize + 2] + e.KeyChar;
                                }
                            }
                            SelectionMinute();
                        }
                    }
                    // Raised after any digit in an editable box, including when the caret was at
                    // neither field start and the text did not change.
                    OnChange(new CtrlEventArgs(Hour, Minute));
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clicks snap the selection to whole fields, and a click on the colon counts as the hour
        /// field.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.SelectionStart < HourSize + 1)
            {
                SelectionHour();
            }
            else
            {
                SelectionMinute();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.SelectionStart < HourSize + 1)
            {
                SelectionHour();
            }
            else
            {
                SelectionMinute();
            }
        }

        #endregion

        #region Private Routines Bloc

        /// <summary>
        /// Toggles fields; the initial SelStart of -1 goes to the hour field.
        /// </summary>
        private void ChangeSelection()
        {
            if (SelStart >= 0 && SelStart <= HourSize)
            {
                SelectionMinute();
            }
            else
            {
                SelectionHour();
            }
        }

        /// <summary>
        /// Steps the selected field by aValue, and runs only when CommonLib.Strings.IsNumeric
        /// accepts that field's text. Hours wrap from below 0 to 23 in DayTime mode, or to all
        /// nines otherwise, and from above the limit back to 0. Minutes wrap and carry into the
        /// hour: 10:59 plus 1 gives 11:00, and 00:00 minus 1 gives 23:59 in DayTime mode.
        /// </summary>
        private void Add(int aValue)
        {
            if (SelStart >= 0 && SelStart <= HourSize)
            {
                if (CommonLib.Strings.IsNumeric(Text.Substring(0, HourSize)) == true)
                {
                    int xHour = Convert.ToInt32(Text.Substring(0, HourSize)) + aValue;
                    int xMinute = Convert.ToInt32(Text.Substring(HourSize + 1, 2));
                    if (xHour < 0)
                    {
                        if (DayTime)
                        {
                            xHour = 23;
                        }
                        else
                        {
                            xHour = Convert.ToInt32(RepeatString("9", HourSize));
                        }
                    }
                    else if ((xHour > 23 && DayTime == true) || xHour > Convert.ToInt32(RepeatString("9", HourSize)))
                    {
                        xHour = 0;
                    }
                    Text = xHour.ToString(RepeatString("0", HourSize)) + ":" + xMinute.ToString("00");
                    SelectionHour();
                }
            }
            else
            {
                if (CommonLib.Strings.IsNumeric(Text.Substring(HourSize + 1, 2)) == true)
                {
                    int xHour = Convert.ToInt32(Text.Substring(0, HourSize));
                    int xMinute = Convert.ToInt32(Text.Substring(HourSize + 1, 2)) + aValue;
                    if (xMinute < 0)
                    {
                        xHour--;
                        if (xHour < 0)
                        {
                            if (DayTime)
                            {
                                xHour = 23;
                            }
                            else
                            {
                                xHour = Convert.ToInt32(RepeatString("9", HourSize));
                            }

                        }
                        xMinute = 59;
                    }
                    else if (xMinute > 59)
                    {
                        xHour++;
                        if ((xHour > 23 && DayTime == true) || (xHour > Convert.ToInt32(RepeatString("9", HourSize))))
                        {
                            xHour = 0;
                        }
                        xMinute = 0;
                    }
                    Text = xHour.ToString(RepeatString("0", HourSize)) + ":" + xMinute.ToString("00");
                    SelectionMinute();
                }
            }
        }

        /// <summary>
        /// Zeros only the selected field and keeps the other; with the minute field selected,
        /// "14:35" becomes "14:00".
        /// </summary>
        private void Delete()
        {
            int xHour = 0;
            int xMinute = 0;
            if (SelStart >= 0 && SelStart <= HourSize)
            {
                xHour = 0;
                xMinute = Convert.ToInt32(Text.Substring(HourSize + 1, 2));
                Text = xHour.ToString(RepeatString("0", HourSize)) + ":" + xMinute.ToString("00");
                SelectionHour();
            }
            else
            {
                xHour = Convert.ToInt32(Text.Substring(0, HourSize));
                xMinute = 0;
                Text = xHour.ToString(RepeatString("0", HourSize)) + ":" + xMinute.ToString("00");
                SelectionMinute();
            }
        }

        /// <summary>
        /// Turns a partial entry such as " 7:3 " into "07:30".
        /// </summary>
        private void FormatText()
        {
            Text = Text.Replace(" ", "0");
        }

        #endregion

        #region Public Routines Bloc
        
        /// <summary>
        /// When leaving the minute field, the text is normalised first; then the first HourSize
        /// characters are selected and SelStart becomes 0.
        /// </summary>
        private void SelectionHour()
        {
            if (SelStart >= HourSize + 1 && SelStart <= HourSize + 2)
            {
                FormatText();
            }

            this.SelectionStart = 0;
            this.SelectionLength = HourSize;
            SelStart = this.SelectionStart;
        }

        /// <summary>
        /// When leaving a field whose start was 0..2, the text is normalised first; then the two
        /// minute characters are selected and SelStart becomes HourSize+1.
        /// </summary>
        private void SelectionMinute()
        {
            if (SelStart >= 0 && SelStart <= 2)
            {
                FormatText();
            }

            this.SelectionStart = HourSize + 1;
            this.SelectionLength = 2;
            SelStart = this.SelectionStart;
        }

        /// <summary>
        /// Fractional hours; 7:30 gives 7.5.
        /// </summary>
        public decimal ToDecimal()
        {
            return Hour + Convert.ToDecimal(Minute) / 60;
        }

        /// <summary>
        /// The whole part becomes the hour and the rest is converted to rounded minutes, so 7.75
        /// gives hour 7 and minute round(0.75*60)=45. Hour is set first because the minute
        /// calculation reads Hour back from the text.
        /// </summary>
        public void FromDecimal(decimal aValue)
        {
            Hour = (int)Math.Truncate(aValue);
            Minute = (int)Math.Round((aValue - Hour) * 60);
        }

        /// <summary>
        /// Concatenates _Str _Count times; a count of zero or less gives an empty string, and so
        /// does any exception. It builds both the zero-padding format strings and the space
        /// padding.
        /// </summary>
        public static string RepeatString(string _Str, int _Count)
        {
            string RetValue = string.Empty;
            try
            {
                for (int i = 1; i <= _Count; i++)
                {
                    RetValue += _Str;
                }
            }
            catch (Exception)
            {
                RetValue = String.Empty;
            }
            return RetValue;
        }

        #endregion

        public event ChangeEventHandler Change;
        /// <summary>
        /// Derived classes can override this to react before or instead of subscribers; nothing is
        /// raised when no handler is attached.
        /// </summary>
        protected virtual void OnChange(CtrlEventArgs e)
        {
            if (Change != null)
            {
                Change(this, e);
            }
        }
    }
}
