namespace BradaTra
{
  partial class EnterAgenda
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
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Lab_Date = new System.Windows.Forms.Label();
      this.Ed_Date = new System.Windows.Forms.DateTimePicker();
      this.Lab_StartTime = new System.Windows.Forms.Label();
      this.Ed_StartTime = new System.Windows.Forms.DateTimePicker();
      this.Lab_EndTime = new System.Windows.Forms.Label();
      this.Ed_EndTime = new System.Windows.Forms.DateTimePicker();
      this.CategoryCtrl = new BradaTra.Components.AgendaEventCateroryCtrl();
      this.PriorityCtrl = new BradaTra.Components.AgendaEventPriorityCtrl();
      this.Lab_Comment = new System.Windows.Forms.Label();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      this.Chk_Alarm = new System.Windows.Forms.CheckBox();
      this.Chk_AlarmAtTime = new System.Windows.Forms.CheckBox();
      this.Ed_AlarmValue = new System.Windows.Forms.NumericUpDown();
      this.Cb_AlarmUnit = new System.Windows.Forms.ComboBox();
      this.Lab_AlarmBefore = new System.Windows.Forms.Label();
      this.Chk_Repeat = new System.Windows.Forms.CheckBox();
      this.Lab_RepeatEvery = new System.Windows.Forms.Label();
      this.Ed_RepeatValue = new System.Windows.Forms.NumericUpDown();
      this.Cb_RepeatUnit = new System.Windows.Forms.ComboBox();
      this.Lab_RepeatDate = new System.Windows.Forms.Label();
      this.Ed_RepeatDate = new System.Windows.Forms.DateTimePicker();
      this.Chk_Locked = new System.Windows.Forms.CheckBox();
      this.TimeSlotCtrl = new BradaTra.Components.AgendaDaysTimeSlotCtrl();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_AlarmValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_RepeatValue)).BeginInit();
      this.SuspendLayout();
      // 
      // Lab_Title
      // 
      this.Lab_Title.Location = new System.Drawing.Point(12, 14);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Size = new System.Drawing.Size(90, 20);
      this.Lab_Title.Text = "Titre :";
      this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_Title
      // 
      this.Ed_Title.Location = new System.Drawing.Point(108, 14);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(330, 20);
      this.Ed_Title.MaxLength = 255;
      // 
      // Lab_Date
      // 
      this.Lab_Date.Location = new System.Drawing.Point(12, 42);
      this.Lab_Date.Name = "Lab_Date";
      this.Lab_Date.Size = new System.Drawing.Size(90, 20);
      this.Lab_Date.Text = "Date :";
      this.Lab_Date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_Date
      // 
      this.Ed_Date.Location = new System.Drawing.Point(108, 42);
      this.Ed_Date.Name = "Ed_Date";
      this.Ed_Date.Size = new System.Drawing.Size(130, 20);
      this.Ed_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Ed_Date.ValueChanged += new System.EventHandler(this.Ed_DateTime_ValueChanged);
      // 
      // Lab_StartTime
      // 
      this.Lab_StartTime.Location = new System.Drawing.Point(240, 42);
      this.Lab_StartTime.Name = "Lab_StartTime";
      this.Lab_StartTime.Size = new System.Drawing.Size(30, 20);
      this.Lab_StartTime.Text = "de";
      this.Lab_StartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Ed_StartTime
      // 
      this.Ed_StartTime.Location = new System.Drawing.Point(272, 42);
      this.Ed_StartTime.Name = "Ed_StartTime";
      this.Ed_StartTime.Size = new System.Drawing.Size(70, 20);
      this.Ed_StartTime.CustomFormat = "HH:mm";
      this.Ed_StartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.Ed_StartTime.ShowUpDown = true;
      this.Ed_StartTime.ValueChanged += new System.EventHandler(this.Ed_DateTime_ValueChanged);
      // 
      // Lab_EndTime
      // 
      this.Lab_EndTime.Location = new System.Drawing.Point(342, 42);
      this.Lab_EndTime.Name = "Lab_EndTime";
      this.Lab_EndTime.Size = new System.Drawing.Size(24, 20);
      this.Lab_EndTime.Text = "à";
      this.Lab_EndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Ed_EndTime
      // 
      this.Ed_EndTime.Location = new System.Drawing.Point(368, 42);
      this.Ed_EndTime.Name = "Ed_EndTime";
      this.Ed_EndTime.Size = new System.Drawing.Size(70, 20);
      this.Ed_EndTime.CustomFormat = "HH:mm";
      this.Ed_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.Ed_EndTime.ShowUpDown = true;
      this.Ed_EndTime.ValueChanged += new System.EventHandler(this.Ed_DateTime_ValueChanged);
      // 
      // CategoryCtrl
      // 
      this.CategoryCtrl.Location = new System.Drawing.Point(108, 72);
      this.CategoryCtrl.Name = "CategoryCtrl";
      this.CategoryCtrl.Size = new System.Drawing.Size(330, 38);
      this.CategoryCtrl.Title = "Catégorie";
      // 
      // PriorityCtrl
      // 
      this.PriorityCtrl.Location = new System.Drawing.Point(108, 114);
      this.PriorityCtrl.Name = "PriorityCtrl";
      this.PriorityCtrl.Size = new System.Drawing.Size(330, 38);
      this.PriorityCtrl.Title = "Priorité";
      // 
      // Lab_Comment
      // 
      this.Lab_Comment.Location = new System.Drawing.Point(12, 158);
      this.Lab_Comment.Name = "Lab_Comment";
      this.Lab_Comment.Size = new System.Drawing.Size(90, 20);
      this.Lab_Comment.Text = "Commentaire :";
      this.Lab_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Location = new System.Drawing.Point(108, 158);
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.Size = new System.Drawing.Size(330, 80);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      // 
      // Chk_Alarm
      // 
      this.Chk_Alarm.Location = new System.Drawing.Point(20, 250);
      this.Chk_Alarm.Name = "Chk_Alarm";
      this.Chk_Alarm.Size = new System.Drawing.Size(90, 20);
      this.Chk_Alarm.Text = "Alarme";
      this.Chk_Alarm.CheckedChanged += new System.EventHandler(this.Control_Changed);
      // 
      // Chk_AlarmAtTime
      // 
      this.Chk_AlarmAtTime.Location = new System.Drawing.Point(108, 250);
      this.Chk_AlarmAtTime.Name = "Chk_AlarmAtTime";
      this.Chk_AlarmAtTime.Size = new System.Drawing.Size(130, 20);
      this.Chk_AlarmAtTime.Text = "à l'heure prévue";
      this.Chk_AlarmAtTime.CheckedChanged += new System.EventHandler(this.Control_Changed);
      // 
      // Ed_AlarmValue
      // 
      this.Ed_AlarmValue.Location = new System.Drawing.Point(240, 250);
      this.Ed_AlarmValue.Name = "Ed_AlarmValue";
      this.Ed_AlarmValue.Size = new System.Drawing.Size(50, 20);
      this.Ed_AlarmValue.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
      this.Ed_AlarmValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.Ed_AlarmValue.Value = new decimal(new int[] { 15, 0, 0, 0 });
      // 
      // Cb_AlarmUnit
      // 
      this.Cb_AlarmUnit.Location = new System.Drawing.Point(294, 250);
      this.Cb_AlarmUnit.Name = "Cb_AlarmUnit";
      this.Cb_AlarmUnit.Size = new System.Drawing.Size(90, 21);
      this.Cb_AlarmUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      // 
      // Lab_AlarmBefore
      // 
      this.Lab_AlarmBefore.Location = new System.Drawing.Point(386, 250);
      this.Lab_AlarmBefore.Name = "Lab_AlarmBefore";
      this.Lab_AlarmBefore.Size = new System.Drawing.Size(52, 20);
      this.Lab_AlarmBefore.Text = "avant";
      this.Lab_AlarmBefore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Chk_Repeat
      // 
      this.Chk_Repeat.Location = new System.Drawing.Point(20, 280);
      this.Chk_Repeat.Name = "Chk_Repeat";
      this.Chk_Repeat.Size = new System.Drawing.Size(90, 20);
      this.Chk_Repeat.Text = "Répéter";
      this.Chk_Repeat.CheckedChanged += new System.EventHandler(this.Control_Changed);
      // 
      // Lab_RepeatEvery
      // 
      this.Lab_RepeatEvery.Location = new System.Drawing.Point(108, 280);
      this.Lab_RepeatEvery.Name = "Lab_RepeatEvery";
      this.Lab_RepeatEvery.Size = new System.Drawing.Size(56, 20);
      this.Lab_RepeatEvery.Text = "tous les";
      this.Lab_RepeatEvery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_RepeatValue
      // 
      this.Ed_RepeatValue.Location = new System.Drawing.Point(166, 280);
      this.Ed_RepeatValue.Name = "Ed_RepeatValue";
      this.Ed_RepeatValue.Size = new System.Drawing.Size(50, 20);
      this.Ed_RepeatValue.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
      this.Ed_RepeatValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.Ed_RepeatValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // Cb_RepeatUnit
      // 
      this.Cb_RepeatUnit.Location = new System.Drawing.Point(220, 280);
      this.Cb_RepeatUnit.Name = "Cb_RepeatUnit";
      this.Cb_RepeatUnit.Size = new System.Drawing.Size(100, 21);
      this.Cb_RepeatUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_RepeatUnit.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
      // 
      // Lab_RepeatDate
      // 
      this.Lab_RepeatDate.Location = new System.Drawing.Point(108, 308);
      this.Lab_RepeatDate.Name = "Lab_RepeatDate";
      this.Lab_RepeatDate.Size = new System.Drawing.Size(56, 20);
      this.Lab_RepeatDate.Text = "jusqu'au";
      this.Lab_RepeatDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_RepeatDate
      // 
      this.Ed_RepeatDate.Location = new System.Drawing.Point(166, 308);
      this.Ed_RepeatDate.Name = "Ed_RepeatDate";
      this.Ed_RepeatDate.Size = new System.Drawing.Size(130, 20);
      this.Ed_RepeatDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      // 
      // Chk_Locked
      // 
      this.Chk_Locked.Location = new System.Drawing.Point(20, 340);
      this.Chk_Locked.Name = "Chk_Locked";
      this.Chk_Locked.Size = new System.Drawing.Size(200, 20);
      this.Chk_Locked.Text = "Verrouiller l'évènement";
      // 
      // TimeSlotCtrl
      // 
      this.TimeSlotCtrl.Location = new System.Drawing.Point(452, 14);
      this.TimeSlotCtrl.Name = "TimeSlotCtrl";
      this.TimeSlotCtrl.Size = new System.Drawing.Size(120, 346);
      this.TimeSlotCtrl.Change += new BradaTra.Components.AgendaDaysTimeSlotCtrl.ChangeEventHandler(this.TimeSlotCtrl_Change);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Location = new System.Drawing.Point(406, 376);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(80, 26);
      this.Btn_Ok.Text = "OK";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Location = new System.Drawing.Point(492, 376);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(80, 26);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      // 
      // EnterAgenda
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(584, 412);
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.Ed_Title);
      this.Controls.Add(this.Lab_Date);
      this.Controls.Add(this.Ed_Date);
      this.Controls.Add(this.Lab_StartTime);
      this.Controls.Add(this.Ed_StartTime);
      this.Controls.Add(this.Lab_EndTime);
      this.Controls.Add(this.Ed_EndTime);
      this.Controls.Add(this.CategoryCtrl);
      this.Controls.Add(this.PriorityCtrl);
      this.Controls.Add(this.Lab_Comment);
      this.Controls.Add(this.Ed_Comment);
      this.Controls.Add(this.Chk_Alarm);
      this.Controls.Add(this.Chk_AlarmAtTime);
      this.Controls.Add(this.Ed_AlarmValue);
      this.Controls.Add(this.Cb_AlarmUnit);
      this.Controls.Add(this.Lab_AlarmBefore);
      this.Controls.Add(this.Chk_Repeat);
      this.Controls.Add(this.Lab_RepeatEvery);
      this.Controls.Add(this.Ed_RepeatValue);
      this.Controls.Add(this.Cb_RepeatUnit);
      this.Controls.Add(this.Lab_RepeatDate);
      this.Controls.Add(this.Ed_RepeatDate);
      this.Controls.Add(this.Chk_Locked);
      this.Controls.Add(this.TimeSlotCtrl);
      this.Controls.Add(this.Btn_Ok);
      this.Controls.Add(this.Btn_Cancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterAgenda";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Evènement";
      this.Load += new System.EventHandler(this.OnFormLoad);
      this.Shown += new System.EventHandler(this.EnterAgenda_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_AlarmValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_RepeatValue)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Label Lab_Date;
    private System.Windows.Forms.DateTimePicker Ed_Date;
    private System.Windows.Forms.Label Lab_StartTime;
    private System.Windows.Forms.DateTimePicker Ed_StartTime;
    private System.Windows.Forms.Label Lab_EndTime;
    private System.Windows.Forms.DateTimePicker Ed_EndTime;
    private BradaTra.Components.AgendaEventCateroryCtrl CategoryCtrl;
    private BradaTra.Components.AgendaEventPriorityCtrl PriorityCtrl;
    private System.Windows.Forms.Label Lab_Comment;
    private System.Windows.Forms.TextBox Ed_Comment;
    private System.Windows.Forms.CheckBox Chk_Alarm;
    private System.Windows.Forms.CheckBox Chk_AlarmAtTime;
    private System.Windows.Forms.NumericUpDown Ed_AlarmValue;
    private System.Windows.Forms.ComboBox Cb_AlarmUnit;
    private System.Windows.Forms.Label Lab_AlarmBefore;
    private System.Windows.Forms.CheckBox Chk_Repeat;
    private System.Windows.Forms.Label Lab_RepeatEvery;
    private System.Windows.Forms.NumericUpDown Ed_RepeatValue;
    private System.Windows.Forms.ComboBox Cb_RepeatUnit;
    private System.Windows.Forms.Label Lab_RepeatDate;
    private System.Windows.Forms.DateTimePicker Ed_RepeatDate;
    private System.Windows.Forms.CheckBox Chk_Locked;
    private BradaTra.Components.AgendaDaysTimeSlotCtrl TimeSlotCtrl;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
