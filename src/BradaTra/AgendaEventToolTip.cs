/*
 * Shows one agenda entry in a borderless, drop-shadowed popup form. Set loads the entry by id,
 * turns its columns into French display strings held in the text fields, and sizes the form's
 * height to the rows that will be shown. Paint then draws those rows in the same order and with
 * the same spacing, so the height sum in Set and the drawing in Paint must change together. An
 * empty field means its row is skipped in both places. The designer's 10 ms timer polls the mouse
 * and hides the form once the pointer leaves it; a click, deactivation or Leave also hides it.
 */
namespace BradaTra;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using GfxLib;
using System.Threading;
using static DataBaseLib.DB;
using Newtonsoft.Json;
using System.Drawing.Drawing2D;
using System.Management;
using Screen = GfxLib.Screen;

public partial class AgendaEventToolTip : Form
{
    /// <summary>
    /// Win32 window class style that asks the system to draw a drop shadow under the window.
    /// </summary>
    const int CS_DROPSHADOW = 0x00020000;
    /// <summary>
    /// Read by WinForms when it creates the window handle, so the shadow style is applied without
    /// any extra call after creation.
    /// </summary>
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            cp.ClassStyle |= CS_DROPSHADOW;
            return cp;
        }
    }

    /// <summary>
    /// Holds the agenda row id passed to Set; it stays -1 until Set runs.
    /// </summary>
    public int Id = -1;

    private bool Loading = true;

    public System.Windows.Forms.Timer TimerControl = null;

    /// <summary>
    /// Height of one label/value row, with 15 scaled by the GfxLib screen factor; Set and Paint
    /// both step by this amount.
    /// </summary>
    private int TextHeight = Screen.Scale.Factor.ToInt(15);

    /// <summary>
    /// Each text field below starts empty and is only assigned when its column is not null, so an
    /// empty value means its row is omitted. Nothing clears these fields at the start of Set.
    /// </summary>
    private string Title = "";
    private string StartDate = "";
    private string EndDate = "";
    private string Priority = "";
    private string Category = "";
    private string Alarm = "";
    private string Repeat = "";
    private string Comment = "";

    public AgendaEventToolTip()
    {
        InitializeComponent();

        // Hands the form's controls and component container to the GfxLib scaling helper after the
        // designer has created them.
        Screen.Scale.Factor.Controls.Set(this.Controls, components);
    }

    private void AgendaEventToolTip_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    private void AgendaEventToolTip_FormClosing(object sender, FormClosingEventArgs e)
    {
    
    }

    private void List_Load(object sender, EventArgs e)
    {
        Loading = false;
    }

    private void ControlsState()
    {

    }

    /// <summary>
    /// Must be called before the form is shown: it fills the text fields, sets Height and repaints.
    /// If the id matches no row, every field stays as it was, and with none set the height ends up
    /// 0.
    /// </summary>
    public void Set(int aId)
    {
        Id = aId;

        DataBaseLib.DB.QueryDataSet DataSet = new DataBaseLib.DB.QueryDataSet();

        // The left join keeps entries that have no category; Category then comes back null and
        // that row is not drawn.
        DataSet.Sql.Lines.Add(
            "SELECT " +
            "[AGENDA].[Id], " +
            "[AGENDA].[Id_File], " +
            "[AGENDA].[StartDate], " +
            "[AGENDA].[EndDate], " +
            "[AGENDA].[Title], " +
            "[AGENDA].[Comment] , " +
            "[AGENDACATEGORIESLIST].[TextColor], " +
            "[AGENDACATEGORIESLIST].[BackGroundColor], " +
            "[AGENDACATEGORIESLIST].[Title] as Category, " +
            "[AGENDA].[Priority], " +
            "[AGENDA].[Alarm_Active], " +
            "[AGENDA].[Alarm_AtTime], " +
            "[AGENDA].[Alarm_Value], " +
            "[AGENDA].[Alarm_Unit], " +
            "[AGENDA].[Repeat_Active], " +
            "[AGENDA].[Repeat_Date], " +
            "[AGENDA].[Repeat_Value], " +
            "[AGENDA].[Repeat_Unit], " +
            "[AGENDA].[Add_Date], " +
            "[AGENDA].[Mod_Date]"
        );

        DataSet.Sql.Lines.Add("FROM [AGENDA] LEFT JOIN [AGENDACATEGORIESLIST] ON [AGENDA].[Id_Category] = [AGENDACATEGORIESLIST].[Id]");

        // The id is an int, so the WHERE clause holds only a number.
        DataSet.Sql.Lines.Add("WHERE [AGENDA].[Id]=" + Id.ToString());

        DataSet.Open();

        // Only the first record is read, since GetField is called without moving through the set.
        if (DataSet.RecordCount() > 0)
        {
            if (DataSet.GetField("Title") != DBNull.Value)
            {
                Title = DataSet.GetField("Title").ToString();
            }

            if (DataSet.GetField("StartDate") != DBNull.Value)
            {
                // Date and time are joined with " à ", giving the long date followed by the short
                // time in the current culture.
                StartDate = Convert.ToDateTime(DataSet.GetField("StartDate")).ToLongDateString() + " à " + Convert.ToDateTime(DataSet.GetField("StartDate")).ToShortTimeString();
            }

            if (DataSet.GetField("EndDate") != DBNull.Value)
            {
                EndDate = Convert.ToDateTime(DataSet.GetField("EndDate")).ToLongDateString() + " à " + Convert.ToDateTime(DataSet.GetField("EndDate")).ToShortTimeString();
            }

            if (DataSet.GetField("Priority") != DBNull.Value)
            {
                // The stored integer is cast to the priority enum and GfxLib-independent Agenda
                // helper gives its title.
                Priority = Agenda.Priority.GetTitle((Agenda.Priority.Item)Convert.ToInt32(DataSet.GetField("Priority")));
            }

            if (DataSet.GetField("Category") != DBNull.Value)
            {
                Category = DataSet.GetField("Category").ToString();
            }

            // An alarm row appears only when the alarm is active and Alarm_AtTime is set; at-time
            // wins, otherwise both value and unit are needed, e.g. value 15 with a minutes unit
            // gives "15 <unit text> avant l'heure prévue".
            if (DataSet.GetField("Alarm_Active") != DBNull.Value && Convert.ToBoolean(DataSet.GetField("Alarm_Active")) && DataSet.GetField("Alarm_AtTime") != DBNull.Value)
            {
                if (Convert.ToBoolean(DataSet.GetField("Alarm_AtTime")))
                {
                    Alarm = "à l'heure prévue";
                }
                else if (DataSet.GetField("Alarm_Value") != DBNull.Value && DataSet.GetField("Alarm_Unit") != DBNull.Value)
                {
                    Alarm = DataSet.GetField("Alarm_Value").ToString() + " " + Agenda.Types.AlarmUnit.GetString((Agenda.Types.AlarmUnit.Item)Convert.ToInt32(DataSet.GetField("Alarm_Unit"))) + " avant l'heure prévue";
                }
            }

            // Repeat text needs the flag plus both value and unit. Example: value 3, a non-Date
            // unit and an end date give "tous les 3 <unit> jusqu'au <long date>"; value 1 leaves
            // the number out, giving "tous les <unit>".
            if (DataSet.GetField("Repeat_Active") != DBNull.Value && Convert.ToBoolean(DataSet.GetField("Repeat_Active")) && DataSet.GetField("Repeat_Value") != DBNull.Value && DataSet.GetField("Repeat_Unit") != DBNull.Value)
            {
                int RepeatValue = Convert.ToInt32(DataSet.GetField("Repeat_Value"));

                // The Date unit is a single-date case: it ignores the value and shows "le <date>",
                // or nothing if Repeat_Date is null.
                if (Convert.ToInt32(DataSet.GetField("Repeat_Unit")) != (int)Agenda.Types.RepeatUnit.Item.Date)
                {
                    Repeat = "tous les ";

                    if (RepeatValue > 1)
                    {
                        Repeat += RepeatValue.ToString() + " ";
                    }

                    Repeat += Agenda.Types.RepeatUnit.GetString((Agenda.Types.RepeatUnit.Item)Convert.ToInt32(DataSet.GetField("Repeat_Unit")));

                    if (DataSet.GetField("Repeat_Date") != DBNull.Value)
                    {
                        Repeat += " jusqu'au " + Convert.ToDateTime(DataSet.GetField("Repeat_Date")).ToLongDateString();
                    }
                }
                else
                {
                    if (DataSet.GetField("Repeat_Date") != DBNull.Value)
                    {
                        Repeat = "le " + Convert.ToDateTime(DataSet.GetField("Repeat_Date")).ToLongDateString();
                    }
                }

                //Alarme
                if (DataSet.GetField("Alarm_Active") != DBNull.Value && Convert.ToBoolean(DataSet.GetField("Alarm_Active")) && DataSet.GetField("Alarm_AtTime") != DBNull.Value)
                {
                    if (Convert.ToBoolean(DataSet.GetField("Alarm_AtTime")))
                    {
                        Alarm = "à l'heure prévue";
                    }
                    else if (DataSet.GetField("Alarm_Value") != DBNull.Value && DataSet.GetField("Alarm_Unit") != DBNull.Value)
                    {
                        Alarm = DataSet.GetField("Alarm_Value").ToString() + " " + Agenda.Types.AlarmUnit.GetString((Agenda.Types.AlarmUnit.Item)Convert.ToInt32(DataSet.GetField("Alarm_Unit"))) + " avant l'heure prévue";
                    }
                }
            }


            if (DataSet.GetField("Comment") != DBNull.Value)
            {
                Comment = DataSet.GetField("Comment").ToString();
            }
        }


        DataSet.Close();
        DataSet.Dispose();

        // Adds up the heights of the rows that Paint will draw. With a scale factor of 1, a title,
        // start, end and a 30 px comment give 15+5 + 15 + 15 + 30+5 = 85.
        int iHeight = 0;

        if (Title != "")
        {
            // The title row gets 5 extra pixels of gap, matching the step Paint takes after
            // drawing the title.
            iHeight += TextHeight + Screen.Scale.Factor.ToInt(5);
        }

        if (StartDate != "")
        {
            iHeight += TextHeight;
        }

        if (EndDate != "")
        {
            iHeight += TextHeight;
        }

        if (Priority != "")
        {
            iHeight += TextHeight;
        }

        if (Category != "")
        {
            iHeight += TextHeight;
        }

        if (Alarm != "")
        {
            iHeight += TextHeight;
        }

        if (Repeat != "")
        {
            iHeight += TextHeight;
        }

        if (Comment != "")
        {
            // Measures the wrapped comment at the form's current width with the scaled font, so
            // Width must already be final here.
            int iCommentHeight = GfxLib.Misc.GetTextHeight(Comment, Screen.Scale.Factor.ToFont(this.Font), Width);

            // Comments measuring under 65 scaled pixels get their own height plus a 5 px gap;
            // taller ones are capped at 70, and Paint trims the overflow with an ellipsis.
            if (iCommentHeight < Screen.Scale.Factor.ToInt(65))
            {
                iHeight += iCommentHeight + Screen.Scale.Factor.ToInt(5);
            }
            else
            {
                iHeight += Screen.Scale.Factor.ToInt(70);
            }
        }

        Height = iHeight;

        Loading = false;

        // Forces an immediate repaint so the new text shows without waiting for the next
        // invalidation.
        Refresh();

        ControlsState();
    }

    private void AgendaEventToolTip_Paint(object sender, PaintEventArgs e)
    {
        // Paint uses the whole form area, whose height was fixed by Set, as the drawing bounds.
        Rectangle DR = new Rectangle(0, 0, this.Width, this.Height);

        // Fills the background with a vertical gradient from a lighter shade of BackColor
        // (intensity +50) down to almost BackColor (−1); radius 0 keeps square corners.
        GfxLib.Draw.FillRoundRectangle(e.Graphics, DR, 0, new LinearGradientBrush(DR, Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(this.BackColor, 50)), Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(this.BackColor, -1)), LinearGradientMode.Vertical), GfxLib.TPosition.All);

        // Y is the running top of the next row, advanced by the same amounts Set added to the
        // height.
        int Y = 0;

        // Width of the bold label column; labels are right-aligned inside it and values start
        // right after it.
        int LabelWidth = Screen.Scale.Factor.ToInt(70);

        if (Title != "")
        {
            // The title spans the full width with no label and is trimmed with an ellipsis if too
            // long.
            GfxLib.Draw.TextRectWithShadow(e.Graphics, Title, Screen.Scale.Factor.ToFont(new Font(this.Font, FontStyle.Bold)), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(0, Y, this.Width, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            Y += TextHeight + Screen.Scale.Factor.ToInt(5);
        }

        if (StartDate != "")
        {
            GfxLib.Draw.TextRectWithShadow(e.Graphics, "Début :", Screen.Scale.Factor.ToFont(new Font(this.Font, FontStyle.Bold)), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(0, Y, LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            // Each value cell runs from the label column to the right edge and is one 15-unit row
            // tall, so long text is cut with an ellipsis rather than wrapped.
            GfxLib.Draw.TextRectWithShadow(e.Graphics, StartDate, Screen.Scale.Factor.ToFont(this.Font), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(LabelWidth, Y, Width - LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            Y += TextHeight;
        }

        if (EndDate != "")
        {
            GfxLib.Draw.TextRectWithShadow(e.Graphics, "Fin :", Screen.Scale.Factor.ToFont(new Font(this.Font, FontStyle.Bold)), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(0, Y, LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            GfxLib.Draw.TextRectWithShadow(e.Graphics, EndDate, Screen.Scale.Factor.ToFont(this.Font), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(LabelWidth, Y, Width - LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            Y += TextHeight;
        }

        if (Priority != "")
        {
            GfxLib.Draw.TextRectWithShadow(e.Graphics, "Priorité :", Screen.Scale.Factor.ToFont(new Font(this.Font, FontStyle.Bold)), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(0, Y, LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            GfxLib.Draw.TextRectWithShadow(e.Graphics, Priority, Screen.Scale.Factor.ToFont(this.Font), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(LabelWidth, Y, Width - LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            Y += TextHeight;
        }

        if (Category != "")
        {
            GfxLib.Draw.TextRectWithShadow(e.Graphics, "Catégorie :", Screen.Scale.Factor.ToFont(new Font(this.Font, FontStyle.Bold)), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(0, Y, LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            GfxLib.Draw.TextRectWithShadow(e.Graphics, Category, Screen.Scale.Factor.ToFont(this.Font), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(LabelWidth, Y, Width - LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            Y += TextHeight;
        }

        if (Alarm != "")
        {
            GfxLib.Draw.TextRectWithShadow(e.Graphics, "Alarme :", Screen.Scale.Factor.ToFont(new Font(this.Font, FontStyle.Bold)), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(0, Y, LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            GfxLib.Draw.TextRectWithShadow(e.Graphics, Alarm, Screen.Scale.Factor.ToFont(this.Font), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(LabelWidth, Y, Width - LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            Y += TextHeight;
        }

        if (Repeat != "")
        {
            GfxLib.Draw.TextRectWithShadow(e.Graphics, "Répétition :", Screen.Scale.Factor.ToFont(new Font(this.Font, FontStyle.Bold)), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(0, Y, LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            GfxLib.Draw.TextRectWithShadow(e.Graphics, Repeat, Screen.Scale.Factor.ToFont(this.Font), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(LabelWidth, Y, Width - LabelWidth, Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            Y += TextHeight;
        }

        if (Comment != "")
        {
            // Adds the same 5 px gap before the comment that Set counted.
            Y += Screen.Scale.Factor.ToInt(5);
            // The comment gets the rest of the form's height, so text past the 70 px cap from Set
            // is cut off with an ellipsis.
            GfxLib.Draw.TextRectWithShadow(e.Graphics, Comment, Screen.Scale.Factor.ToFont(this.Font), ForeColor, Color.FromArgb(20, 0, 0, 0), Screen.Scale.Factor.ToInt(1), new Rectangle(0, Y, this.Width, this.Height-Y), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        }
    }

    private void AgendaEventToolTip_Activated(object sender, EventArgs e)
    {
        // Moves focus to the form as soon as it is activated.
        this.Focus();

    }

    private void AgendaEventToolTip_Deactivate(object sender, EventArgs e)
    {
        // Hides, not closes, so the instance can be filled again with Set and shown again.
        this.Hide();
    }

    private void AgendaEventToolTip_Leave(object sender, EventArgs e)
    {
        this.Hide();
    }

    private void Timer_Tick(object sender, EventArgs e)
    {
        // Hides the popup when the cursor is outside the form's bounds; because the tests use
        // strict comparisons, a cursor exactly on Right or Bottom still counts as inside.
        if (Control.MousePosition.X < this.Bounds.X || Control.MousePosition.X > this.Bounds.Right || Control.MousePosition.Y < this.Bounds.Y || Control.MousePosition.Y > this.Bounds.Bottom)
        {
            this.Hide();
        }                
    }

    private void AgendaEventToolTip_Click(object sender, EventArgs e)
    {
        // A click anywhere on the popup dismisses it.
        this.Hide();
    }
}
