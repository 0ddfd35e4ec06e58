namespace BradaTra.Components
{
  partial class AgendaWeekEventsCtrl
  {
    /// <summary>
    /// Sept colonnes de jours (titres DaysTitleCtrl1..7, évènements DaysEventsCtrl1..7, trouvées
    /// par leur nom), l'échelle horaire, la barre de titre et les boutons.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
      this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
      this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
      this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Timer = new System.Windows.Forms.Timer(this.components);
      this.Pan_Main = new System.Windows.Forms.Panel();
      this.Pan_Title = new System.Windows.Forms.Panel();
      this.Btn_Title_Prior = new MiscCtrl.ImageBtn();
      this.emptyCtrl2 = new MiscCtrl.EmptyCtrl();
      this.Btn_Title_Calendar = new MiscCtrl.ImageBtn();
      this.emptyCtrl3 = new MiscCtrl.EmptyCtrl();
      this.Btn_Title_Next = new MiscCtrl.ImageBtn();
      this.emptyCtrl4 = new MiscCtrl.EmptyCtrl();
      this.Lab_Date = new MiscCtrl.LabelPlus();
      this.Pan_Title_Btn = new MiscCtrl.PanInfoCtrl();
      this.Btn_Top_SaintsDays = new MiscCtrl.ImageBtn();
      this.Btn_Top_InfosDays = new MiscCtrl.ImageBtn();
      this.Btn_Top_PublicHolidays = new MiscCtrl.ImageBtn();
      this.Btn_Top_FrenchScoolHolidays = new MiscCtrl.ImageBtn();
      this.Btn_Top_Category = new MiscCtrl.ImageBtn();
      this.Btn_Top_Anniversary = new MiscCtrl.ImageBtn();
      this.Pan_Btn = new System.Windows.Forms.Panel();
      this.Btn_Add = new MiscCtrl.ImageBtn();
      this.Btn_Print = new MiscCtrl.ImageBtn();
      this.Btn_PreviousWeek = new MiscCtrl.ImageBtn();
      this.Btn_Calendar = new MiscCtrl.ImageBtn();
      this.Btn_NextWeek = new MiscCtrl.ImageBtn();
      this.Btn_SaintsDays = new MiscCtrl.ImageBtn();
      this.Btn_InfosDays = new MiscCtrl.ImageBtn();
      this.Btn_PublicHolidays = new MiscCtrl.ImageBtn();
      this.Btn_FrenchScoolHolidays = new MiscCtrl.ImageBtn();
      this.Btn_Category = new MiscCtrl.ImageBtn();
      this.Btn_Anniversary = new MiscCtrl.ImageBtn();
      this.Btn_Config = new MiscCtrl.ImageBtn();
      this.Pan_Header = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.AlarmBtnCtrl = new BradaTra.Components.AlarmBtnCtrl();
      this.AnniversaryBtnCtrl = new BradaTra.Components.AnniversaryBtnCtrl();
      this.DaysTitleCtrl1 = new BradaTra.Components.AgendaDayTitleCtrl();
      this.DayTitleSpace1 = new MiscCtrl.EmptyCtrl();
      this.DaysTitleCtrl2 = new BradaTra.Components.AgendaDayTitleCtrl();
      this.DayTitleSpace2 = new MiscCtrl.EmptyCtrl();
      this.DaysTitleCtrl3 = new BradaTra.Components.AgendaDayTitleCtrl();
      this.DayTitleSpace3 = new MiscCtrl.EmptyCtrl();
      this.DaysTitleCtrl4 = new BradaTra.Components.AgendaDayTitleCtrl();
      this.DayTitleSpace4 = new MiscCtrl.EmptyCtrl();
      this.DaysTitleCtrl5 = new BradaTra.Components.AgendaDayTitleCtrl();
      this.DayTitleSpace5 = new MiscCtrl.EmptyCtrl();
      this.DaysTitleCtrl6 = new BradaTra.Components.AgendaDayTitleCtrl();
      this.DayTitleSpace6 = new MiscCtrl.EmptyCtrl();
      this.DaysTitleCtrl7 = new BradaTra.Components.AgendaDayTitleCtrl();
      this.Pan_Space = new GlassCtrl.GlassPanel();
      this.Pan_Body = new System.Windows.Forms.Panel();
      this.DayTimeScaleCtrl = new BradaTra.Components.AgendaDayTimeScaleCtrl();
      this.DayEventSpace0 = new MiscCtrl.EmptyCtrl();
      this.DaysEventsCtrl1 = new BradaTra.Components.AgendaDaysEventsCtrl();
      this.DayEventSpace1 = new MiscCtrl.EmptyCtrl();
      this.DaysEventsCtrl2 = new BradaTra.Components.AgendaDaysEventsCtrl();
      this.DayEventSpace2 = new MiscCtrl.EmptyCtrl();
      this.DaysEventsCtrl3 = new BradaTra.Components.AgendaDaysEventsCtrl();
      this.DayEventSpace3 = new MiscCtrl.EmptyCtrl();
      this.DaysEventsCtrl4 = new BradaTra.Components.AgendaDaysEventsCtrl();
      this.DayEventSpace4 = new MiscCtrl.EmptyCtrl();
      this.DaysEventsCtrl5 = new BradaTra.Components.AgendaDaysEventsCtrl();
      this.DayEventSpace5 = new MiscCtrl.EmptyCtrl();
      this.DaysEventsCtrl6 = new BradaTra.Components.AgendaDaysEventsCtrl();
      this.DayEventSpace6 = new MiscCtrl.EmptyCtrl();
      this.DaysEventsCtrl7 = new BradaTra.Components.AgendaDaysEventsCtrl();
      this.ContextMenu.SuspendLayout();
      this.Pan_Main.SuspendLayout();
      this.Pan_Title.SuspendLayout();
      this.Pan_Title_Btn.SuspendLayout();
      this.Pan_Btn.SuspendLayout();
      this.Pan_Header.SuspendLayout();
      this.panel1.SuspendLayout();
      this.Pan_Body.SuspendLayout();
      this.SuspendLayout();
      // 
      // ContextMenu
      // 
      this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Add, this.Menu_Edit, this.Menu_Delete, this.toolStripMenuItem1, this.Menu_Report_List, this.Menu_Report_Fich });
      this.ContextMenu.Name = "ContextMenu";
      this.Menu_Add.Name = "Menu_Add";
      this.Menu_Add.Text = "&Ajouter";
      this.Menu_Edit.Name = "Menu_Edit";
      this.Menu_Edit.Text = "&Modifier";
      this.Menu_Delete.Name = "Menu_Delete";
      this.Menu_Delete.Text = "&Supprimer";
      this.Menu_Report_List.Name = "Menu_Report_List";
      this.Menu_Report_List.Text = "Imprimer la &liste";
      this.Menu_Report_Fich.Name = "Menu_Report_Fich";
      this.Menu_Report_Fich.Text = "Imprimer la &fiche";
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      // 
      // Pan_Main
      // 
      this.Pan_Main.Controls.Add(this.Pan_Body);
      this.Pan_Main.Controls.Add(this.Pan_Space);
      this.Pan_Main.Controls.Add(this.Pan_Header);
      this.Pan_Main.Controls.Add(this.Pan_Btn);
      this.Pan_Main.Controls.Add(this.Pan_Title);
      this.Pan_Main.Dock = System.Windows.Forms.DockStyle.Left;
      this.Pan_Main.Location = new System.Drawing.Point(0, 0);
      this.Pan_Main.Name = "Pan_Main";
      this.Pan_Main.Size = new System.Drawing.Size(1007, 729);
      // 
      // Pan_Title
      // 
      this.Pan_Title.Controls.Add(this.Lab_Date);
      this.Pan_Title.Controls.Add(this.Pan_Title_Btn);
      this.Pan_Title.Controls.Add(this.emptyCtrl4);
      this.Pan_Title.Controls.Add(this.Btn_Title_Next);
      this.Pan_Title.Controls.Add(this.emptyCtrl3);
      this.Pan_Title.Controls.Add(this.Btn_Title_Calendar);
      this.Pan_Title.Controls.Add(this.emptyCtrl2);
      this.Pan_Title.Controls.Add(this.Btn_Title_Prior);
      this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Title.Name = "Pan_Title";
      this.Pan_Title.Size = new System.Drawing.Size(1007, 28);
      // 
      // Btn_Title_Prior
      // 
      this.Btn_Title_Prior.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Title_Prior.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Title_Prior.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Title_Prior.Name = "Btn_Title_Prior";
      this.Btn_Title_Prior.Size = new System.Drawing.Size(28, 28);
      this.Btn_Title_Prior.TabStop = false;
      this.Btn_Title_Prior.Text = "<";
      this.Btn_Title_Prior.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Title_Prior.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Title_Prior.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Title_Prior.TextRect = new System.Drawing.Rectangle(0, 0, 28, 28);
      this.Btn_Title_Prior.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Title_Prior.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Title_Prior, "Semaine précédente");
      this.Btn_Title_Prior.Click += new System.EventHandler(this.Btn_PreviousWeek_Click);
      // 
      // emptyCtrl2
      // 
      this.emptyCtrl2.Dock = System.Windows.Forms.DockStyle.Left;
      this.emptyCtrl2.Name = "emptyCtrl2";
      this.emptyCtrl2.Size = new System.Drawing.Size(2, 28);
      // 
      // emptyCtrl3
      // 
      this.emptyCtrl3.Dock = System.Windows.Forms.DockStyle.Left;
      this.emptyCtrl3.Name = "emptyCtrl3";
      this.emptyCtrl3.Size = new System.Drawing.Size(2, 28);
      // 
      // emptyCtrl4
      // 
      this.emptyCtrl4.Dock = System.Windows.Forms.DockStyle.Left;
      this.emptyCtrl4.Name = "emptyCtrl4";
      this.emptyCtrl4.Size = new System.Drawing.Size(8, 28);
      // 
      // Btn_Title_Calendar
      // 
      this.Btn_Title_Calendar.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Title_Calendar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Title_Calendar.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Title_Calendar.Name = "Btn_Title_Calendar";
      this.Btn_Title_Calendar.Size = new System.Drawing.Size(28, 28);
      this.Btn_Title_Calendar.TabStop = false;
      this.Btn_Title_Calendar.Text = "...";
      this.Btn_Title_Calendar.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Title_Calendar.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Title_Calendar.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Title_Calendar.TextRect = new System.Drawing.Rectangle(0, 0, 28, 28);
      this.Btn_Title_Calendar.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Title_Calendar.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Title_Calendar, "Choisir une date dans le calendrier");
      this.Btn_Title_Calendar.Click += new System.EventHandler(this.Btn_Calendar_Click);
      // 
      // Btn_Title_Next
      // 
      this.Btn_Title_Next.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Title_Next.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Title_Next.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Title_Next.Name = "Btn_Title_Next";
      this.Btn_Title_Next.Size = new System.Drawing.Size(28, 28);
      this.Btn_Title_Next.TabStop = false;
      this.Btn_Title_Next.Text = ">";
      this.Btn_Title_Next.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Title_Next.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Title_Next.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Title_Next.TextRect = new System.Drawing.Rectangle(0, 0, 28, 28);
      this.Btn_Title_Next.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Title_Next.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Title_Next, "Semaine suivante");
      this.Btn_Title_Next.Click += new System.EventHandler(this.Btn_NextWeek_Click);
      // 
      // Lab_Date
      // 
      this.Lab_Date.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lab_Date.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
      this.Lab_Date.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Lab_Date.Name = "Lab_Date";
      this.Lab_Date.Size = new System.Drawing.Size(600, 28);
      this.Lab_Date.Text = "";
      // 
      // Pan_Title_Btn
      // 
      this.Pan_Title_Btn.Controls.Add(this.Btn_Top_Anniversary);
      this.Pan_Title_Btn.Controls.Add(this.Btn_Top_Category);
      this.Pan_Title_Btn.Controls.Add(this.Btn_Top_FrenchScoolHolidays);
      this.Pan_Title_Btn.Controls.Add(this.Btn_Top_PublicHolidays);
      this.Pan_Title_Btn.Controls.Add(this.Btn_Top_InfosDays);
      this.Pan_Title_Btn.Controls.Add(this.Btn_Top_SaintsDays);
      this.Pan_Title_Btn.Dock = System.Windows.Forms.DockStyle.Right;
      this.Pan_Title_Btn.Name = "Pan_Title_Btn";
      this.Pan_Title_Btn.Size = new System.Drawing.Size(420, 28);
      // 
      // Btn_Top_SaintsDays
      // 
      this.Btn_Top_SaintsDays.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Top_SaintsDays.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Top_SaintsDays.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Top_SaintsDays.Name = "Btn_Top_SaintsDays";
      this.Btn_Top_SaintsDays.Size = new System.Drawing.Size(70, 28);
      this.Btn_Top_SaintsDays.TabStop = false;
      this.Btn_Top_SaintsDays.Text = "Saints";
      this.Btn_Top_SaintsDays.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Top_SaintsDays.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Top_SaintsDays.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Top_SaintsDays.TextRect = new System.Drawing.Rectangle(0, 0, 70, 28);
      this.Btn_Top_SaintsDays.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Top_SaintsDays.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Top_SaintsDays, "Liste des saints du jour");
      this.Btn_Top_SaintsDays.Click += new System.EventHandler(this.Btn_SaintsDays_Click);
      // 
      // Btn_Top_InfosDays
      // 
      this.Btn_Top_InfosDays.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Top_InfosDays.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Top_InfosDays.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Top_InfosDays.Name = "Btn_Top_InfosDays";
      this.Btn_Top_InfosDays.Size = new System.Drawing.Size(70, 28);
      this.Btn_Top_InfosDays.TabStop = false;
      this.Btn_Top_InfosDays.Text = "Infos";
      this.Btn_Top_InfosDays.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Top_InfosDays.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Top_InfosDays.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Top_InfosDays.TextRect = new System.Drawing.Rectangle(0, 0, 70, 28);
      this.Btn_Top_InfosDays.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Top_InfosDays.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Top_InfosDays, "Liste des informations du jour");
      this.Btn_Top_InfosDays.Click += new System.EventHandler(this.Btn_InfosDays_Click);
      // 
      // Btn_Top_PublicHolidays
      // 
      this.Btn_Top_PublicHolidays.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Top_PublicHolidays.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Top_PublicHolidays.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Top_PublicHolidays.Name = "Btn_Top_PublicHolidays";
      this.Btn_Top_PublicHolidays.Size = new System.Drawing.Size(70, 28);
      this.Btn_Top_PublicHolidays.TabStop = false;
      this.Btn_Top_PublicHolidays.Text = "Fériés";
      this.Btn_Top_PublicHolidays.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Top_PublicHolidays.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Top_PublicHolidays.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Top_PublicHolidays.TextRect = new System.Drawing.Rectangle(0, 0, 70, 28);
      this.Btn_Top_PublicHolidays.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Top_PublicHolidays.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Top_PublicHolidays, "Liste des jours fériés");
      this.Btn_Top_PublicHolidays.Click += new System.EventHandler(this.Btn_PublicHolidays_Click);
      // 
      // Btn_Top_FrenchScoolHolidays
      // 
      this.Btn_Top_FrenchScoolHolidays.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Top_FrenchScoolHolidays.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Top_FrenchScoolHolidays.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Top_FrenchScoolHolidays.Name = "Btn_Top_FrenchScoolHolidays";
      this.Btn_Top_FrenchScoolHolidays.Size = new System.Drawing.Size(70, 28);
      this.Btn_Top_FrenchScoolHolidays.TabStop = false;
      this.Btn_Top_FrenchScoolHolidays.Text = "Vacances";
      this.Btn_Top_FrenchScoolHolidays.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Top_FrenchScoolHolidays.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Top_FrenchScoolHolidays.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Top_FrenchScoolHolidays.TextRect = new System.Drawing.Rectangle(0, 0, 70, 28);
      this.Btn_Top_FrenchScoolHolidays.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Top_FrenchScoolHolidays.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Top_FrenchScoolHolidays, "Vacances scolaires");
      this.Btn_Top_FrenchScoolHolidays.Click += new System.EventHandler(this.Btn_FrenchScoolHolidays_Click);
      // 
      // Btn_Top_Category
      // 
      this.Btn_Top_Category.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Top_Category.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Top_Category.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Top_Category.Name = "Btn_Top_Category";
      this.Btn_Top_Category.Size = new System.Drawing.Size(70, 28);
      this.Btn_Top_Category.TabStop = false;
      this.Btn_Top_Category.Text = "Catégories";
      this.Btn_Top_Category.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Top_Category.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Top_Category.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Top_Category.TextRect = new System.Drawing.Rectangle(0, 0, 70, 28);
      this.Btn_Top_Category.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Top_Category.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Top_Category, "Catégories des évènements");
      this.Btn_Top_Category.Click += new System.EventHandler(this.Btn_Category_Click);
      // 
      // Btn_Top_Anniversary
      // 
      this.Btn_Top_Anniversary.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Top_Anniversary.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Top_Anniversary.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Top_Anniversary.Name = "Btn_Top_Anniversary";
      this.Btn_Top_Anniversary.Size = new System.Drawing.Size(70, 28);
      this.Btn_Top_Anniversary.TabStop = false;
      this.Btn_Top_Anniversary.Text = "Anniv.";
      this.Btn_Top_Anniversary.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Top_Anniversary.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Top_Anniversary.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Top_Anniversary.TextRect = new System.Drawing.Rectangle(0, 0, 70, 28);
      this.Btn_Top_Anniversary.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Top_Anniversary.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Top_Anniversary, "Anniversaires");
      this.Btn_Top_Anniversary.Click += new System.EventHandler(this.Btn_Anniversary_Click);
      // 
      // Pan_Btn
      // 
      this.Pan_Btn.Controls.Add(this.Btn_Config);
      this.Pan_Btn.Controls.Add(this.Btn_Anniversary);
      this.Pan_Btn.Controls.Add(this.Btn_Category);
      this.Pan_Btn.Controls.Add(this.Btn_FrenchScoolHolidays);
      this.Pan_Btn.Controls.Add(this.Btn_PublicHolidays);
      this.Pan_Btn.Controls.Add(this.Btn_InfosDays);
      this.Pan_Btn.Controls.Add(this.Btn_SaintsDays);
      this.Pan_Btn.Controls.Add(this.Btn_NextWeek);
      this.Pan_Btn.Controls.Add(this.Btn_Calendar);
      this.Pan_Btn.Controls.Add(this.Btn_PreviousWeek);
      this.Pan_Btn.Controls.Add(this.Btn_Print);
      this.Pan_Btn.Controls.Add(this.Btn_Add);
      this.Pan_Btn.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Btn.Name = "Pan_Btn";
      this.Pan_Btn.Size = new System.Drawing.Size(1007, 28);
      // 
      // Btn_Add
      // 
      this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Size = new System.Drawing.Size(84, 28);
      this.Btn_Add.TabStop = false;
      this.Btn_Add.Text = "Ajouter";
      this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Add.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Add.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter un évènement");
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Btn_Print
      // 
      this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.Size = new System.Drawing.Size(84, 28);
      this.Btn_Print.TabStop = false;
      this.Btn_Print.Text = "Imprimer";
      this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Print.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Print.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer la semaine");
      this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
      // 
      // Btn_PreviousWeek
      // 
      this.Btn_PreviousWeek.BackColor = System.Drawing.Color.Transparent;
      this.Btn_PreviousWeek.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_PreviousWeek.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_PreviousWeek.Name = "Btn_PreviousWeek";
      this.Btn_PreviousWeek.Size = new System.Drawing.Size(84, 28);
      this.Btn_PreviousWeek.TabStop = false;
      this.Btn_PreviousWeek.Text = "< Semaine";
      this.Btn_PreviousWeek.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_PreviousWeek.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_PreviousWeek.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_PreviousWeek.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_PreviousWeek.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_PreviousWeek.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_PreviousWeek, "Semaine précédente");
      this.Btn_PreviousWeek.Click += new System.EventHandler(this.Btn_PreviousWeek_Click);
      // 
      // Btn_Calendar
      // 
      this.Btn_Calendar.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Calendar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Calendar.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Calendar.Name = "Btn_Calendar";
      this.Btn_Calendar.Size = new System.Drawing.Size(84, 28);
      this.Btn_Calendar.TabStop = false;
      this.Btn_Calendar.Text = "Calendrier";
      this.Btn_Calendar.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Calendar.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Calendar.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Calendar.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_Calendar.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Calendar.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Calendar, "Choisir une date dans le calendrier");
      this.Btn_Calendar.Click += new System.EventHandler(this.Btn_Calendar_Click);
      // 
      // Btn_NextWeek
      // 
      this.Btn_NextWeek.BackColor = System.Drawing.Color.Transparent;
      this.Btn_NextWeek.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_NextWeek.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_NextWeek.Name = "Btn_NextWeek";
      this.Btn_NextWeek.Size = new System.Drawing.Size(84, 28);
      this.Btn_NextWeek.TabStop = false;
      this.Btn_NextWeek.Text = "Semaine >";
      this.Btn_NextWeek.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_NextWeek.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_NextWeek.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_NextWeek.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_NextWeek.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_NextWeek.TextShape = false;
      this.ToolTip_Std.SetToolTip(this.Btn_NextWeek, "Semaine suivante");
      this.Btn_NextWeek.Click += new System.EventHandler(this.Btn_NextWeek_Click);
      // 
      // Btn_SaintsDays
      // 
      this.Btn_SaintsDays.BackColor = System.Drawing.Color.Transparent;
      this.Btn_SaintsDays.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_SaintsDays.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_SaintsDays.Name = "Btn_SaintsDays";
      this.Btn_SaintsDays.Size = new System.Drawing.Size(84, 28);
      this.Btn_SaintsDays.TabStop = false;
      this.Btn_SaintsDays.Text = "Saints";
      this.Btn_SaintsDays.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_SaintsDays.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_SaintsDays.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_SaintsDays.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_SaintsDays.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_SaintsDays.TextShape = false;
      this.Btn_SaintsDays.Visible = false;
      this.ToolTip_Std.SetToolTip(this.Btn_SaintsDays, "Liste des saints du jour");
      this.Btn_SaintsDays.Click += new System.EventHandler(this.Btn_SaintsDays_Click);
      // 
      // Btn_InfosDays
      // 
      this.Btn_InfosDays.BackColor = System.Drawing.Color.Transparent;
      this.Btn_InfosDays.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_InfosDays.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_InfosDays.Name = "Btn_InfosDays";
      this.Btn_InfosDays.Size = new System.Drawing.Size(84, 28);
      this.Btn_InfosDays.TabStop = false;
      this.Btn_InfosDays.Text = "Infos";
      this.Btn_InfosDays.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_InfosDays.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_InfosDays.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_InfosDays.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_InfosDays.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_InfosDays.TextShape = false;
      this.Btn_InfosDays.Visible = false;
      this.ToolTip_Std.SetToolTip(this.Btn_InfosDays, "Liste des informations du jour");
      this.Btn_InfosDays.Click += new System.EventHandler(this.Btn_InfosDays_Click);
      // 
      // Btn_PublicHolidays
      // 
      this.Btn_PublicHolidays.BackColor = System.Drawing.Color.Transparent;
      this.Btn_PublicHolidays.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_PublicHolidays.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_PublicHolidays.Name = "Btn_PublicHolidays";
      this.Btn_PublicHolidays.Size = new System.Drawing.Size(84, 28);
      this.Btn_PublicHolidays.TabStop = false;
      this.Btn_PublicHolidays.Text = "Fériés";
      this.Btn_PublicHolidays.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_PublicHolidays.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_PublicHolidays.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_PublicHolidays.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_PublicHolidays.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_PublicHolidays.TextShape = false;
      this.Btn_PublicHolidays.Visible = false;
      this.ToolTip_Std.SetToolTip(this.Btn_PublicHolidays, "Liste des jours fériés");
      this.Btn_PublicHolidays.Click += new System.EventHandler(this.Btn_PublicHolidays_Click);
      // 
      // Btn_FrenchScoolHolidays
      // 
      this.Btn_FrenchScoolHolidays.BackColor = System.Drawing.Color.Transparent;
      this.Btn_FrenchScoolHolidays.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_FrenchScoolHolidays.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_FrenchScoolHolidays.Name = "Btn_FrenchScoolHolidays";
      this.Btn_FrenchScoolHolidays.Size = new System.Drawing.Size(84, 28);
      this.Btn_FrenchScoolHolidays.TabStop = false;
      this.Btn_FrenchScoolHolidays.Text = "Vacances";
      this.Btn_FrenchScoolHolidays.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_FrenchScoolHolidays.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_FrenchScoolHolidays.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_FrenchScoolHolidays.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_FrenchScoolHolidays.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_FrenchScoolHolidays.TextShape = false;
      this.Btn_FrenchScoolHolidays.Visible = false;
      this.ToolTip_Std.SetToolTip(this.Btn_FrenchScoolHolidays, "Vacances scolaires");
      this.Btn_FrenchScoolHolidays.Click += new System.EventHandler(this.Btn_FrenchScoolHolidays_Click);
      // 
      // Btn_Category
      // 
      this.Btn_Category.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Category.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Category.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Category.Name = "Btn_Category";
      this.Btn_Category.Size = new System.Drawing.Size(84, 28);
      this.Btn_Category.TabStop = false;
      this.Btn_Category.Text = "Catégories";
      this.Btn_Category.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Category.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Category.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Category.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_Category.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Category.TextShape = false;
      this.Btn_Category.Visible = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Category, "Catégories des évènements");
      this.Btn_Category.Click += new System.EventHandler(this.Btn_Category_Click);
      // 
      // Btn_Anniversary
      // 
      this.Btn_Anniversary.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Anniversary.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Anniversary.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Anniversary.Name = "Btn_Anniversary";
      this.Btn_Anniversary.Size = new System.Drawing.Size(84, 28);
      this.Btn_Anniversary.TabStop = false;
      this.Btn_Anniversary.Text = "Anniv.";
      this.Btn_Anniversary.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Anniversary.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Anniversary.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Anniversary.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_Anniversary.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Anniversary.TextShape = false;
      this.Btn_Anniversary.Visible = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Anniversary, "Anniversaires");
      this.Btn_Anniversary.Click += new System.EventHandler(this.Btn_Anniversary_Click);
      // 
      // Btn_Config
      // 
      this.Btn_Config.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Config.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Config.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Config.Name = "Btn_Config";
      this.Btn_Config.Size = new System.Drawing.Size(84, 28);
      this.Btn_Config.TabStop = false;
      this.Btn_Config.Text = "Paramètres";
      this.Btn_Config.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_Config.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.Btn_Config.TextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Config.TextRect = new System.Drawing.Rectangle(0, 0, 84, 28);
      this.Btn_Config.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Btn_Config.TextShape = false;
      this.Btn_Config.Visible = false;
      this.ToolTip_Std.SetToolTip(this.Btn_Config, "Paramètres de l'agenda");
      this.Btn_Config.Click += new System.EventHandler(this.Btn_Config_Click);
      // 
      // Pan_Header
      // 
      this.Pan_Header.Controls.Add(this.DaysTitleCtrl7);
      this.Pan_Header.Controls.Add(this.DayTitleSpace6);
      this.Pan_Header.Controls.Add(this.DaysTitleCtrl6);
      this.Pan_Header.Controls.Add(this.DayTitleSpace5);
      this.Pan_Header.Controls.Add(this.DaysTitleCtrl5);
      this.Pan_Header.Controls.Add(this.DayTitleSpace4);
      this.Pan_Header.Controls.Add(this.DaysTitleCtrl4);
      this.Pan_Header.Controls.Add(this.DayTitleSpace3);
      this.Pan_Header.Controls.Add(this.DaysTitleCtrl3);
      this.Pan_Header.Controls.Add(this.DayTitleSpace2);
      this.Pan_Header.Controls.Add(this.DaysTitleCtrl2);
      this.Pan_Header.Controls.Add(this.DayTitleSpace1);
      this.Pan_Header.Controls.Add(this.DaysTitleCtrl1);
      this.Pan_Header.Controls.Add(this.panel1);
      this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Header.Name = "Pan_Header";
      this.Pan_Header.Size = new System.Drawing.Size(1007, 104);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.AnniversaryBtnCtrl);
      this.panel1.Controls.Add(this.AlarmBtnCtrl);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(35, 104);
      // 
      // AlarmBtnCtrl
      // 
      this.AlarmBtnCtrl.Dock = System.Windows.Forms.DockStyle.Top;
      this.AlarmBtnCtrl.Name = "AlarmBtnCtrl";
      this.AlarmBtnCtrl.Size = new System.Drawing.Size(35, 52);
      this.AlarmBtnCtrl.AlarmChanged += new BradaTra.Components.AlarmBtnCtrl.AlarmChangedEventHandler(this.AlarmBtnCtrl_AlarmChanged);
      this.AlarmBtnCtrl.SearchEvent += new BradaTra.Components.AlarmBtnCtrl.SearchEventHandler(this.AlarmBtnCtrl_SearchEvent);
      // 
      // AnniversaryBtnCtrl
      // 
      this.AnniversaryBtnCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AnniversaryBtnCtrl.Name = "AnniversaryBtnCtrl";
      this.AnniversaryBtnCtrl.Size = new System.Drawing.Size(35, 52);
      // 
      // DaysTitleCtrl1
      // 
      this.DaysTitleCtrl1.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysTitleCtrl1.Name = "DaysTitleCtrl1";
      this.DaysTitleCtrl1.Size = new System.Drawing.Size(138, 104);
      // 
      // DayTitleSpace1
      // 
      this.DayTitleSpace1.BackColor = System.Drawing.Color.Silver;
      this.DayTitleSpace1.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayTitleSpace1.Name = "DayTitleSpace1";
      this.DayTitleSpace1.Size = new System.Drawing.Size(1, 104);
      // 
      // DaysTitleCtrl2
      // 
      this.DaysTitleCtrl2.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysTitleCtrl2.Name = "DaysTitleCtrl2";
      this.DaysTitleCtrl2.Size = new System.Drawing.Size(138, 104);
      // 
      // DayTitleSpace2
      // 
      this.DayTitleSpace2.BackColor = System.Drawing.Color.Silver;
      this.DayTitleSpace2.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayTitleSpace2.Name = "DayTitleSpace2";
      this.DayTitleSpace2.Size = new System.Drawing.Size(1, 104);
      // 
      // DaysTitleCtrl3
      // 
      this.DaysTitleCtrl3.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysTitleCtrl3.Name = "DaysTitleCtrl3";
      this.DaysTitleCtrl3.Size = new System.Drawing.Size(138, 104);
      // 
      // DayTitleSpace3
      // 
      this.DayTitleSpace3.BackColor = System.Drawing.Color.Silver;
      this.DayTitleSpace3.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayTitleSpace3.Name = "DayTitleSpace3";
      this.DayTitleSpace3.Size = new System.Drawing.Size(1, 104);
      // 
      // DaysTitleCtrl4
      // 
      this.DaysTitleCtrl4.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysTitleCtrl4.Name = "DaysTitleCtrl4";
      this.DaysTitleCtrl4.Size = new System.Drawing.Size(138, 104);
      // 
      // DayTitleSpace4
      // 
      this.DayTitleSpace4.BackColor = System.Drawing.Color.Silver;
      this.DayTitleSpace4.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayTitleSpace4.Name = "DayTitleSpace4";
      this.DayTitleSpace4.Size = new System.Drawing.Size(1, 104);
      // 
      // DaysTitleCtrl5
      // 
      this.DaysTitleCtrl5.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysTitleCtrl5.Name = "DaysTitleCtrl5";
      this.DaysTitleCtrl5.Size = new System.Drawing.Size(138, 104);
      // 
      // DayTitleSpace5
      // 
      this.DayTitleSpace5.BackColor = System.Drawing.Color.Silver;
      this.DayTitleSpace5.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayTitleSpace5.Name = "DayTitleSpace5";
      this.DayTitleSpace5.Size = new System.Drawing.Size(1, 104);
      // 
      // DaysTitleCtrl6
      // 
      this.DaysTitleCtrl6.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysTitleCtrl6.Name = "DaysTitleCtrl6";
      this.DaysTitleCtrl6.Size = new System.Drawing.Size(138, 104);
      // 
      // DayTitleSpace6
      // 
      this.DayTitleSpace6.BackColor = System.Drawing.Color.Silver;
      this.DayTitleSpace6.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayTitleSpace6.Name = "DayTitleSpace6";
      this.DayTitleSpace6.Size = new System.Drawing.Size(1, 104);
      // 
      // DaysTitleCtrl7
      // 
      this.DaysTitleCtrl7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DaysTitleCtrl7.Name = "DaysTitleCtrl7";
      this.DaysTitleCtrl7.Size = new System.Drawing.Size(138, 104);
      // 
      // Pan_Space
      // 
      this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Space.Name = "Pan_Space";
      this.Pan_Space.Size = new System.Drawing.Size(1007, 3);
      // 
      // Pan_Body
      // 
      this.Pan_Body.Controls.Add(this.DaysEventsCtrl7);
      this.Pan_Body.Controls.Add(this.DayEventSpace6);
      this.Pan_Body.Controls.Add(this.DaysEventsCtrl6);
      this.Pan_Body.Controls.Add(this.DayEventSpace5);
      this.Pan_Body.Controls.Add(this.DaysEventsCtrl5);
      this.Pan_Body.Controls.Add(this.DayEventSpace4);
      this.Pan_Body.Controls.Add(this.DaysEventsCtrl4);
      this.Pan_Body.Controls.Add(this.DayEventSpace3);
      this.Pan_Body.Controls.Add(this.DaysEventsCtrl3);
      this.Pan_Body.Controls.Add(this.DayEventSpace2);
      this.Pan_Body.Controls.Add(this.DaysEventsCtrl2);
      this.Pan_Body.Controls.Add(this.DayEventSpace1);
      this.Pan_Body.Controls.Add(this.DaysEventsCtrl1);
      this.Pan_Body.Controls.Add(this.DayEventSpace0);
      this.Pan_Body.Controls.Add(this.DayTimeScaleCtrl);
      this.Pan_Body.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Body.Name = "Pan_Body";
      this.Pan_Body.Size = new System.Drawing.Size(1007, 566);
      // 
      // DayTimeScaleCtrl
      // 
      this.DayTimeScaleCtrl.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayTimeScaleCtrl.HourLineLeftMargin = 30;
      this.DayTimeScaleCtrl.HalfHourLineLeftMargin = 33;
      this.DayTimeScaleCtrl.Name = "DayTimeScaleCtrl";
      this.DayTimeScaleCtrl.Size = new System.Drawing.Size(35, 566);
      this.DayTimeScaleCtrl.Change += new BradaTra.Components.AgendaDayTimeScaleCtrl.ChangeTimeSlotEventHandler(this.DaysEventsCtrl_ChangeFirstVisibleTimeSlot);
      // 
      // DayEventSpace0
      // 
      this.DayEventSpace0.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayEventSpace0.Name = "DayEventSpace0";
      this.DayEventSpace0.Size = new System.Drawing.Size(0, 566);
      // 
      // DaysEventsCtrl1
      // 
      this.DaysEventsCtrl1.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysEventsCtrl1.Name = "DaysEventsCtrl1";
      this.DaysEventsCtrl1.ShowHourText = false;
      this.DaysEventsCtrl1.ShowHalfHourText = false;
      this.DaysEventsCtrl1.Size = new System.Drawing.Size(138, 566);
      this.DaysEventsCtrl1.Change += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeTimeSlotEventHandler(this.DaysEventsCtrl_ChangeFirstVisibleTimeSlot);
      this.DaysEventsCtrl1.ChangeEventDate += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventDateEventHandler(this.DaysEventsCtrl_ChangeEventDate);
      this.DaysEventsCtrl1.AfterAdd += new BradaTra.Components.AgendaDaysEventsCtrl.AfterAddEventHandler(this.DaysEventsCtrl_AfterAdd);
      this.DaysEventsCtrl1.AfterEdit += new BradaTra.Components.AgendaDaysEventsCtrl.AfterEditEventHandler(this.DaysEventsCtrl_AfterEdit);
      this.DaysEventsCtrl1.AfterDelete += new BradaTra.Components.AgendaDaysEventsCtrl.AfterDeleteEventHandler(this.DaysEventsCtrl_AfterDelete);
      this.DaysEventsCtrl1.EventSelectionChanged += new BradaTra.Components.AgendaDaysEventsCtrl.EventSelectionChangedEventHandler(this.AgendaDaysCtr_EventSelectionChanged);
      this.DaysEventsCtrl1.ChangeEventRepeat += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventRepeatEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl1.SaintsDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.SaintsDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl1.InfosDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.InfosDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl1.PublicHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.PublicHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl1.FrenchScoolHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.FrenchScoolHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl1.CategoryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.CategoryChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl1.AnniversaryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.AnniversaryChangedEventHandler(this.AgendaDaysCtrl_AnniversaryChanged);
      // 
      // DayEventSpace1
      // 
      this.DayEventSpace1.BackColor = System.Drawing.Color.Silver;
      this.DayEventSpace1.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayEventSpace1.Name = "DayEventSpace1";
      this.DayEventSpace1.Size = new System.Drawing.Size(1, 566);
      // 
      // DaysEventsCtrl2
      // 
      this.DaysEventsCtrl2.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysEventsCtrl2.Name = "DaysEventsCtrl2";
      this.DaysEventsCtrl2.ShowHourText = false;
      this.DaysEventsCtrl2.ShowHalfHourText = false;
      this.DaysEventsCtrl2.Size = new System.Drawing.Size(138, 566);
      this.DaysEventsCtrl2.Change += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeTimeSlotEventHandler(this.DaysEventsCtrl_ChangeFirstVisibleTimeSlot);
      this.DaysEventsCtrl2.ChangeEventDate += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventDateEventHandler(this.DaysEventsCtrl_ChangeEventDate);
      this.DaysEventsCtrl2.AfterAdd += new BradaTra.Components.AgendaDaysEventsCtrl.AfterAddEventHandler(this.DaysEventsCtrl_AfterAdd);
      this.DaysEventsCtrl2.AfterEdit += new BradaTra.Components.AgendaDaysEventsCtrl.AfterEditEventHandler(this.DaysEventsCtrl_AfterEdit);
      this.DaysEventsCtrl2.AfterDelete += new BradaTra.Components.AgendaDaysEventsCtrl.AfterDeleteEventHandler(this.DaysEventsCtrl_AfterDelete);
      this.DaysEventsCtrl2.EventSelectionChanged += new BradaTra.Components.AgendaDaysEventsCtrl.EventSelectionChangedEventHandler(this.AgendaDaysCtr_EventSelectionChanged);
      this.DaysEventsCtrl2.ChangeEventRepeat += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventRepeatEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl2.SaintsDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.SaintsDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl2.InfosDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.InfosDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl2.PublicHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.PublicHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl2.FrenchScoolHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.FrenchScoolHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl2.CategoryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.CategoryChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl2.AnniversaryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.AnniversaryChangedEventHandler(this.AgendaDaysCtrl_AnniversaryChanged);
      // 
      // DayEventSpace2
      // 
      this.DayEventSpace2.BackColor = System.Drawing.Color.Silver;
      this.DayEventSpace2.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayEventSpace2.Name = "DayEventSpace2";
      this.DayEventSpace2.Size = new System.Drawing.Size(1, 566);
      // 
      // DaysEventsCtrl3
      // 
      this.DaysEventsCtrl3.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysEventsCtrl3.Name = "DaysEventsCtrl3";
      this.DaysEventsCtrl3.ShowHourText = false;
      this.DaysEventsCtrl3.ShowHalfHourText = false;
      this.DaysEventsCtrl3.Size = new System.Drawing.Size(138, 566);
      this.DaysEventsCtrl3.Change += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeTimeSlotEventHandler(this.DaysEventsCtrl_ChangeFirstVisibleTimeSlot);
      this.DaysEventsCtrl3.ChangeEventDate += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventDateEventHandler(this.DaysEventsCtrl_ChangeEventDate);
      this.DaysEventsCtrl3.AfterAdd += new BradaTra.Components.AgendaDaysEventsCtrl.AfterAddEventHandler(this.DaysEventsCtrl_AfterAdd);
      this.DaysEventsCtrl3.AfterEdit += new BradaTra.Components.AgendaDaysEventsCtrl.AfterEditEventHandler(this.DaysEventsCtrl_AfterEdit);
      this.DaysEventsCtrl3.AfterDelete += new BradaTra.Components.AgendaDaysEventsCtrl.AfterDeleteEventHandler(this.DaysEventsCtrl_AfterDelete);
      this.DaysEventsCtrl3.EventSelectionChanged += new BradaTra.Components.AgendaDaysEventsCtrl.EventSelectionChangedEventHandler(this.AgendaDaysCtr_EventSelectionChanged);
      this.DaysEventsCtrl3.ChangeEventRepeat += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventRepeatEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl3.SaintsDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.SaintsDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl3.InfosDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.InfosDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl3.PublicHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.PublicHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl3.FrenchScoolHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.FrenchScoolHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl3.CategoryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.CategoryChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl3.AnniversaryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.AnniversaryChangedEventHandler(this.AgendaDaysCtrl_AnniversaryChanged);
      // 
      // DayEventSpace3
      // 
      this.DayEventSpace3.BackColor = System.Drawing.Color.Silver;
      this.DayEventSpace3.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayEventSpace3.Name = "DayEventSpace3";
      this.DayEventSpace3.Size = new System.Drawing.Size(1, 566);
      // 
      // DaysEventsCtrl4
      // 
      this.DaysEventsCtrl4.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysEventsCtrl4.Name = "DaysEventsCtrl4";
      this.DaysEventsCtrl4.ShowHourText = false;
      this.DaysEventsCtrl4.ShowHalfHourText = false;
      this.DaysEventsCtrl4.Size = new System.Drawing.Size(138, 566);
      this.DaysEventsCtrl4.Change += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeTimeSlotEventHandler(this.DaysEventsCtrl_ChangeFirstVisibleTimeSlot);
      this.DaysEventsCtrl4.ChangeEventDate += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventDateEventHandler(this.DaysEventsCtrl_ChangeEventDate);
      this.DaysEventsCtrl4.AfterAdd += new BradaTra.Components.AgendaDaysEventsCtrl.AfterAddEventHandler(this.DaysEventsCtrl_AfterAdd);
      this.DaysEventsCtrl4.AfterEdit += new BradaTra.Components.AgendaDaysEventsCtrl.AfterEditEventHandler(this.DaysEventsCtrl_AfterEdit);
      this.DaysEventsCtrl4.AfterDelete += new BradaTra.Components.AgendaDaysEventsCtrl.AfterDeleteEventHandler(this.DaysEventsCtrl_AfterDelete);
      this.DaysEventsCtrl4.EventSelectionChanged += new BradaTra.Components.AgendaDaysEventsCtrl.EventSelectionChangedEventHandler(this.AgendaDaysCtr_EventSelectionChanged);
      this.DaysEventsCtrl4.ChangeEventRepeat += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventRepeatEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl4.SaintsDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.SaintsDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl4.InfosDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.InfosDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl4.PublicHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.PublicHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl4.FrenchScoolHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.FrenchScoolHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl4.CategoryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.CategoryChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl4.AnniversaryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.AnniversaryChangedEventHandler(this.AgendaDaysCtrl_AnniversaryChanged);
      // 
      // DayEventSpace4
      // 
      this.DayEventSpace4.BackColor = System.Drawing.Color.Silver;
      this.DayEventSpace4.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayEventSpace4.Name = "DayEventSpace4";
      this.DayEventSpace4.Size = new System.Drawing.Size(1, 566);
      // 
      // DaysEventsCtrl5
      // 
      this.DaysEventsCtrl5.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysEventsCtrl5.Name = "DaysEventsCtrl5";
      this.DaysEventsCtrl5.ShowHourText = false;
      this.DaysEventsCtrl5.ShowHalfHourText = false;
      this.DaysEventsCtrl5.Size = new System.Drawing.Size(138, 566);
      this.DaysEventsCtrl5.Change += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeTimeSlotEventHandler(this.DaysEventsCtrl_ChangeFirstVisibleTimeSlot);
      this.DaysEventsCtrl5.ChangeEventDate += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventDateEventHandler(this.DaysEventsCtrl_ChangeEventDate);
      this.DaysEventsCtrl5.AfterAdd += new BradaTra.Components.AgendaDaysEventsCtrl.AfterAddEventHandler(this.DaysEventsCtrl_AfterAdd);
      this.DaysEventsCtrl5.AfterEdit += new BradaTra.Components.AgendaDaysEventsCtrl.AfterEditEventHandler(this.DaysEventsCtrl_AfterEdit);
      this.DaysEventsCtrl5.AfterDelete += new BradaTra.Components.AgendaDaysEventsCtrl.AfterDeleteEventHandler(this.DaysEventsCtrl_AfterDelete);
      this.DaysEventsCtrl5.EventSelectionChanged += new BradaTra.Components.AgendaDaysEventsCtrl.EventSelectionChangedEventHandler(this.AgendaDaysCtr_EventSelectionChanged);
      this.DaysEventsCtrl5.ChangeEventRepeat += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventRepeatEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl5.SaintsDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.SaintsDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl5.InfosDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.InfosDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl5.PublicHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.PublicHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl5.FrenchScoolHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.FrenchScoolHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl5.CategoryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.CategoryChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl5.AnniversaryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.AnniversaryChangedEventHandler(this.AgendaDaysCtrl_AnniversaryChanged);
      // 
      // DayEventSpace5
      // 
      this.DayEventSpace5.BackColor = System.Drawing.Color.Silver;
      this.DayEventSpace5.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayEventSpace5.Name = "DayEventSpace5";
      this.DayEventSpace5.Size = new System.Drawing.Size(1, 566);
      // 
      // DaysEventsCtrl6
      // 
      this.DaysEventsCtrl6.Dock = System.Windows.Forms.DockStyle.Left;
      this.DaysEventsCtrl6.Name = "DaysEventsCtrl6";
      this.DaysEventsCtrl6.ShowHourText = false;
      this.DaysEventsCtrl6.ShowHalfHourText = false;
      this.DaysEventsCtrl6.Size = new System.Drawing.Size(138, 566);
      this.DaysEventsCtrl6.Change += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeTimeSlotEventHandler(this.DaysEventsCtrl_ChangeFirstVisibleTimeSlot);
      this.DaysEventsCtrl6.ChangeEventDate += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventDateEventHandler(this.DaysEventsCtrl_ChangeEventDate);
      this.DaysEventsCtrl6.AfterAdd += new BradaTra.Components.AgendaDaysEventsCtrl.AfterAddEventHandler(this.DaysEventsCtrl_AfterAdd);
      this.DaysEventsCtrl6.AfterEdit += new BradaTra.Components.AgendaDaysEventsCtrl.AfterEditEventHandler(this.DaysEventsCtrl_AfterEdit);
      this.DaysEventsCtrl6.AfterDelete += new BradaTra.Components.AgendaDaysEventsCtrl.AfterDeleteEventHandler(this.DaysEventsCtrl_AfterDelete);
      this.DaysEventsCtrl6.EventSelectionChanged += new BradaTra.Components.AgendaDaysEventsCtrl.EventSelectionChangedEventHandler(this.AgendaDaysCtr_EventSelectionChanged);
      this.DaysEventsCtrl6.ChangeEventRepeat += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventRepeatEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl6.SaintsDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.SaintsDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl6.InfosDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.InfosDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl6.PublicHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.PublicHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl6.FrenchScoolHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.FrenchScoolHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl6.CategoryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.CategoryChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl6.AnniversaryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.AnniversaryChangedEventHandler(this.AgendaDaysCtrl_AnniversaryChanged);
      // 
      // DayEventSpace6
      // 
      this.DayEventSpace6.BackColor = System.Drawing.Color.Silver;
      this.DayEventSpace6.Dock = System.Windows.Forms.DockStyle.Left;
      this.DayEventSpace6.Name = "DayEventSpace6";
      this.DayEventSpace6.Size = new System.Drawing.Size(1, 566);
      // 
      // DaysEventsCtrl7
      // 
      this.DaysEventsCtrl7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DaysEventsCtrl7.Name = "DaysEventsCtrl7";
      this.DaysEventsCtrl7.ShowHourText = false;
      this.DaysEventsCtrl7.ShowHalfHourText = false;
      this.DaysEventsCtrl7.Size = new System.Drawing.Size(138, 566);
      this.DaysEventsCtrl7.Change += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeTimeSlotEventHandler(this.DaysEventsCtrl_ChangeFirstVisibleTimeSlot);
      this.DaysEventsCtrl7.ChangeEventDate += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventDateEventHandler(this.DaysEventsCtrl_ChangeEventDate);
      this.DaysEventsCtrl7.AfterAdd += new BradaTra.Components.AgendaDaysEventsCtrl.AfterAddEventHandler(this.DaysEventsCtrl_AfterAdd);
      this.DaysEventsCtrl7.AfterEdit += new BradaTra.Components.AgendaDaysEventsCtrl.AfterEditEventHandler(this.DaysEventsCtrl_AfterEdit);
      this.DaysEventsCtrl7.AfterDelete += new BradaTra.Components.AgendaDaysEventsCtrl.AfterDeleteEventHandler(this.DaysEventsCtrl_AfterDelete);
      this.DaysEventsCtrl7.EventSelectionChanged += new BradaTra.Components.AgendaDaysEventsCtrl.EventSelectionChangedEventHandler(this.AgendaDaysCtr_EventSelectionChanged);
      this.DaysEventsCtrl7.ChangeEventRepeat += new BradaTra.Components.AgendaDaysEventsCtrl.ChangeEventRepeatEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl7.SaintsDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.SaintsDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl7.InfosDaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.InfosDaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl7.PublicHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.PublicHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl7.FrenchScoolHolidaysChanged += new BradaTra.Components.AgendaDaysEventsCtrl.FrenchScoolHolidaysChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl7.CategoryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.CategoryChangedEventHandler(this.AgendaDaysCtrl_RefreshAfterChange);
      this.DaysEventsCtrl7.AnniversaryChanged += new BradaTra.Components.AgendaDaysEventsCtrl.AnniversaryChangedEventHandler(this.AgendaDaysCtrl_AnniversaryChanged);
      // 
      // AgendaWeekEventsCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.Pan_Main);
      this.Name = "AgendaWeekEventsCtrl";
      this.Size = new System.Drawing.Size(1008, 729);
      this.EnabledChanged += new System.EventHandler(this.AgendaWeekEventsCtrl_EnabledChanged);
      this.ContextMenu.ResumeLayout(false);
      this.Pan_Main.ResumeLayout(false);
      this.Pan_Title.ResumeLayout(false);
      this.Pan_Title_Btn.ResumeLayout(false);
      this.Pan_Btn.ResumeLayout(false);
      this.Pan_Header.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.Pan_Body.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
