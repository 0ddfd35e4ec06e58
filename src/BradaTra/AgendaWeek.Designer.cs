namespace BradaTra
{
    partial class AgendaWeek
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.AgendaWeekEventsCtrl = new BradaTra.Components.AgendaWeekEventsCtrl();
            this.UpdateVersionBtnCtrl = new MiscCtrl.UpdateVersionBtnCtrl();
            this.Btn_Erase_Demo_Data = new GlassCtrl.GlassBtn();
            this.SuspendLayout();
            // 
            // AgendaWeekEventsCtrl
            // 
            this.AgendaWeekEventsCtrl.AnniversaryManaged = true;
            this.AgendaWeekEventsCtrl.AnniversaryVisible = true;
            this.AgendaWeekEventsCtrl.AutoScroll = true;
            this.AgendaWeekEventsCtrl.BackColor = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.ColorDaysTitles1 = System.Drawing.Color.PapayaWhip;
            this.AgendaWeekEventsCtrl.ColorDaysTitles2 = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.ColorTitleBtn1 = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.ColorTitleBtn2 = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.ConfigEnabled = false;
            this.AgendaWeekEventsCtrl.ControlAnniversary = null;
            this.AgendaWeekEventsCtrl.ControlCategory = null;
            this.AgendaWeekEventsCtrl.ControlFrenchScoolHolidays = null;
            this.AgendaWeekEventsCtrl.ControlInfosDays = null;
            this.AgendaWeekEventsCtrl.ControlNextWeek = null;
            this.AgendaWeekEventsCtrl.ControlPreviousWeek = null;
            this.AgendaWeekEventsCtrl.ControlPrintWeek = null;
            this.AgendaWeekEventsCtrl.ControlPublicHolidays = null;
            this.AgendaWeekEventsCtrl.ControlSaintsDays = null;
            this.AgendaWeekEventsCtrl.Date = new System.DateTime(2013, 6, 11, 18, 14, 5, 655);
            this.AgendaWeekEventsCtrl.DaysColor = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.DaysMinWidth = 138;
            this.AgendaWeekEventsCtrl.DaysSpaceColor = System.Drawing.Color.Silver;
            this.AgendaWeekEventsCtrl.DaysSpaceWidth = 1;
            this.AgendaWeekEventsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgendaWeekEventsCtrl.FirstHour = 7;
            this.AgendaWeekEventsCtrl.HourPixelSize = 55;
            this.AgendaWeekEventsCtrl.LastHour = 22;
            this.AgendaWeekEventsCtrl.Location = new System.Drawing.Point(0, 0);
            this.AgendaWeekEventsCtrl.MenuAnniversary = null;
            this.AgendaWeekEventsCtrl.MenuCategory = null;
            this.AgendaWeekEventsCtrl.MenuFrenchScoolHolidays = null;
            this.AgendaWeekEventsCtrl.MenuInfosDays = null;
            this.AgendaWeekEventsCtrl.MenuPrintWeek = null;
            this.AgendaWeekEventsCtrl.MenuPublicHolidays = null;
            this.AgendaWeekEventsCtrl.MenuSaintsDays = null;
            this.AgendaWeekEventsCtrl.Name = "AgendaWeekEventsCtrl";
            this.AgendaWeekEventsCtrl.NoWorkSaturday = true;
            this.AgendaWeekEventsCtrl.NoWorkSunday = true;
            this.AgendaWeekEventsCtrl.Size = new System.Drawing.Size(1008, 729);
            this.AgendaWeekEventsCtrl.TabIndex = 267;
            this.AgendaWeekEventsCtrl.TabStop = false;
            this.AgendaWeekEventsCtrl.TimeScaleColor = System.Drawing.Color.WhiteSmoke;
            this.AgendaWeekEventsCtrl.TimeScaleSpaceWidth = 0;
            this.AgendaWeekEventsCtrl.TitleVisible = true;
            this.AgendaWeekEventsCtrl.WorkAreaColor = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.WorkAreaFirstHour = 8;
            this.AgendaWeekEventsCtrl.WorkAreaLastHour = 18;
            this.AgendaWeekEventsCtrl.WorkAreaVisible = true;
            // 
            // UpdateVersionBtnCtrl
            // 
            this.UpdateVersionBtnCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.UpdateVersionBtnCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.UpdateVersionBtnCtrl.IsNewVersion = false;
            this.UpdateVersionBtnCtrl.Location = new System.Drawing.Point(705, 0);
            this.UpdateVersionBtnCtrl.Name = "UpdateVersionBtnCtrl";
            this.UpdateVersionBtnCtrl.Size = new System.Drawing.Size(230, 24);
            this.UpdateVersionBtnCtrl.TabIndex = 266;
            this.UpdateVersionBtnCtrl.VersionChecked = false;
            // 
            // Btn_Erase_Demo_Data
            // 
            this.Btn_Erase_Demo_Data.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Erase_Demo_Data.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Erase_Demo_Data.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Erase_Demo_Data.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Erase_Demo_Data.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Erase_Demo_Data.BorderInnerWidth = 0;
            this.Btn_Erase_Demo_Data.BorderMargin = 0;
            this.Btn_Erase_Demo_Data.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_Erase_Demo_Data.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_Erase_Demo_Data.BorderOuterWidth = 0;
            this.Btn_Erase_Demo_Data.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Erase_Demo_Data.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_Erase_Demo_Data.BottomRound = true;
            this.Btn_Erase_Demo_Data.Checked = true;
            this.Btn_Erase_Demo_Data.CheckedToolTip = "";
            this.Btn_Erase_Demo_Data.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Erase_Demo_Data.CornerAngle = 0;
            this.Btn_Erase_Demo_Data.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Erase_Demo_Data.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Erase_Demo_Data.DisableImage = null;
            this.Btn_Erase_Demo_Data.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_Erase_Demo_Data.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Btn_Erase_Demo_Data.GlowColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.Btn_Erase_Demo_Data.Image = null;
            this.Btn_Erase_Demo_Data.Image2TextSpacing = 0;
            this.Btn_Erase_Demo_Data.ImageBlink = false;
            this.Btn_Erase_Demo_Data.ImageBlinkInterval = 700;
            this.Btn_Erase_Demo_Data.Location = new System.Drawing.Point(665, 0);
            this.Btn_Erase_Demo_Data.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Erase_Demo_Data.Name = "Btn_Erase_Demo_Data";
            this.Btn_Erase_Demo_Data.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Erase_Demo_Data.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Erase_Demo_Data.Size = new System.Drawing.Size(328, 24);
            this.Btn_Erase_Demo_Data.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Erase_Demo_Data.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Erase_Demo_Data.SubText = "";
            this.Btn_Erase_Demo_Data.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Erase_Demo_Data.SubTextFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_Erase_Demo_Data.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Erase_Demo_Data.SubTextShadowDepth = 0;
            this.Btn_Erase_Demo_Data.TabIndex = 60;
            this.Btn_Erase_Demo_Data.TabStop = false;
            this.Btn_Erase_Demo_Data.Text = "Cliquez-ici pour supprimer les données de démonstration";
            this.Btn_Erase_Demo_Data.Text2SubTextSpacing = 0;
            this.Btn_Erase_Demo_Data.TextBlink = false;
            this.Btn_Erase_Demo_Data.TextBlinkInterval = 700;
            this.Btn_Erase_Demo_Data.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Erase_Demo_Data.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Erase_Demo_Data.TextShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.Btn_Erase_Demo_Data.TextShadowDepth = 1;
            this.Btn_Erase_Demo_Data.TopColor1 = System.Drawing.Color.White;
            this.Btn_Erase_Demo_Data.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Erase_Demo_Data.TopRound = true;
            this.Btn_Erase_Demo_Data.UnCheckedToolTip = "";
            this.Btn_Erase_Demo_Data.UnChekedImage = null;
            this.Btn_Erase_Demo_Data.Visible = false;
            // 
            // AgendaWeek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.AgendaWeekEventsCtrl);
            this.Controls.Add(this.UpdateVersionBtnCtrl);
            this.Controls.Add(this.Btn_Erase_Demo_Data);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "AgendaWeek";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agenda";
            this.Activated += new System.EventHandler(this.OnFormActivated);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private GlassCtrl.GlassBtn Btn_Erase_Demo_Data;
        private MiscCtrl.UpdateVersionBtnCtrl UpdateVersionBtnCtrl;
        private BradaTra.Components.AgendaWeekEventsCtrl AgendaWeekEventsCtrl;
    }
}
