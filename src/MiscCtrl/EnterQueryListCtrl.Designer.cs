namespace MiscCtrl
{
	partial class EnterQueryListCtrl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterQueryListCtrl));
			this.Data_Integer = new System.Windows.Forms.NumericUpDown();
			this.Data_Date = new System.Windows.Forms.DateTimePicker();
			this.Cb_Condition = new System.Windows.Forms.ComboBox();
			this.Lab_Datas = new System.Windows.Forms.Label();
			this.Data_String = new System.Windows.Forms.ComboBox();
			this.Cb_Operators = new System.Windows.Forms.ComboBox();
			this.Lab_Fields = new System.Windows.Forms.Label();
			this.Cb_Fields = new System.Windows.Forms.ComboBox();
			this.Lb_Query = new System.Windows.Forms.ListBox();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.Btn_Mod = new ImageBtn();
			this.Btn_Delete = new ImageBtn();
			this.Btn_Add = new ImageBtn();
			this.Data_Year = new System.Windows.Forms.NumericUpDown();
			this.Data_StringList = new System.Windows.Forms.ComboBox();
			this.Data_Percent = new NumericTextBox();
			this.Data_Quarter = new NumComboBox();
			this.Data_Month = new MonthComboBox();
			this.Data_Bool = new YesNoComboBox();
			this.Data_Currency = new NumericTextBox();
			this.Data_Location = new SelectLocationCtrl();
			this.Data_Category = new SelectCategoryCtrl();
			this.Data_Decimal = new NumericTextBox();
			((System.ComponentModel.ISupportInitialize)(this.Data_Integer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Data_Year)).BeginInit();
			this.SuspendLayout();
			// 
			// Data_Integer
			// 
			this.Data_Integer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Integer.Location = new System.Drawing.Point(275, 241);
			this.Data_Integer.Margin = new System.Windows.Forms.Padding(0);
			this.Data_Integer.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
			this.Data_Integer.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
			this.Data_Integer.Name = "Data_Integer";
			this.Data_Integer.Size = new System.Drawing.Size(125, 22);
			this.Data_Integer.TabIndex = 136;
			this.Data_Integer.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.Data_Integer.ValueChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// Data_Date
			// 
			this.Data_Date.CalendarForeColor = System.Drawing.Color.Maroon;
			this.Data_Date.CustomFormat = "ddd d MMM yyyy";
			this.Data_Date.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Date.Location = new System.Drawing.Point(413, 194);
			this.Data_Date.Margin = new System.Windows.Forms.Padding(0);
			this.Data_Date.Name = "Data_Date";
			this.Data_Date.Size = new System.Drawing.Size(158, 22);
			this.Data_Date.TabIndex = 138;
			this.Data_Date.ValueChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// Cb_Condition
			// 
			this.Cb_Condition.BackColor = System.Drawing.Color.White;
			this.Cb_Condition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_Condition.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cb_Condition.ForeColor = System.Drawing.Color.Black;
			this.Cb_Condition.FormattingEnabled = true;
			this.Cb_Condition.IntegralHeight = false;
			this.Cb_Condition.ItemHeight = 14;
			this.Cb_Condition.Items.AddRange(new object[] {
			"ET",
			"OU"});
			this.Cb_Condition.Location = new System.Drawing.Point(0, 15);
			this.Cb_Condition.Margin = new System.Windows.Forms.Padding(0);
			this.Cb_Condition.Name = "Cb_Condition";
			this.Cb_Condition.Size = new System.Drawing.Size(40, 22);
			this.Cb_Condition.TabIndex = 133;
			this.Cb_Condition.SelectedIndexChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// Lab_Datas
			// 
			this.Lab_Datas.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.Lab_Datas.AutoSize = true;
			this.Lab_Datas.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_Datas.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_Datas.Location = new System.Drawing.Point(410, 0);
			this.Lab_Datas.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Datas.Name = "Lab_Datas";
			this.Lab_Datas.Size = new System.Drawing.Size(300, 14);
			this.Lab_Datas.TabIndex = 143;
			this.Lab_Datas.Text = "Données (utilisez le symbole % pour une recherche partielle)";
			this.Lab_Datas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Data_String
			// 
			this.Data_String.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.Data_String.BackColor = System.Drawing.Color.White;
			this.Data_String.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_String.ForeColor = System.Drawing.Color.Black;
			this.Data_String.FormattingEnabled = true;
			this.Data_String.IntegralHeight = false;
			this.Data_String.ItemHeight = 14;
			this.Data_String.Location = new System.Drawing.Point(129, 241);
			this.Data_String.Margin = new System.Windows.Forms.Padding(0);
			this.Data_String.Name = "Data_String";
			this.Data_String.Size = new System.Drawing.Size(130, 22);
			this.Data_String.TabIndex = 137;
			this.Data_String.TextChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// Cb_Operators
			// 
			this.Cb_Operators.BackColor = System.Drawing.Color.White;
			this.Cb_Operators.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_Operators.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cb_Operators.ForeColor = System.Drawing.Color.Black;
			this.Cb_Operators.FormattingEnabled = true;
			this.Cb_Operators.IntegralHeight = false;
			this.Cb_Operators.ItemHeight = 14;
			this.Cb_Operators.Items.AddRange(new object[] {
			"=",
			"<>"});
			this.Cb_Operators.Location = new System.Drawing.Point(360, 15);
			this.Cb_Operators.Margin = new System.Windows.Forms.Padding(0);
			this.Cb_Operators.Name = "Cb_Operators";
			this.Cb_Operators.Size = new System.Drawing.Size(40, 22);
			this.Cb_Operators.TabIndex = 135;
			this.Cb_Operators.SelectedIndexChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// Lab_Fields
			// 
			this.Lab_Fields.AutoSize = true;
			this.Lab_Fields.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_Fields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_Fields.Location = new System.Drawing.Point(50, 0);
			this.Lab_Fields.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Fields.Name = "Lab_Fields";
			this.Lab_Fields.Size = new System.Drawing.Size(40, 14);
			this.Lab_Fields.TabIndex = 141;
			this.Lab_Fields.Text = "Champ";
			this.Lab_Fields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Cb_Fields
			// 
			this.Cb_Fields.BackColor = System.Drawing.Color.White;
			this.Cb_Fields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_Fields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cb_Fields.ForeColor = System.Drawing.Color.Black;
			this.Cb_Fields.FormattingEnabled = true;
			this.Cb_Fields.IntegralHeight = false;
			this.Cb_Fields.ItemHeight = 14;
			this.Cb_Fields.Items.AddRange(new object[] {
			"Espace",
			"Point virgule",
			"Tabulation",
			"Virgule"});
			this.Cb_Fields.Location = new System.Drawing.Point(50, 15);
			this.Cb_Fields.Margin = new System.Windows.Forms.Padding(0);
			this.Cb_Fields.Name = "Cb_Fields";
			this.Cb_Fields.Size = new System.Drawing.Size(300, 22);
			this.Cb_Fields.TabIndex = 134;
			this.Cb_Fields.SelectedIndexChanged += new System.EventHandler(this.Cb_Fields_TextChanged);
			// 
			// Lb_Query
			// 
			this.Lb_Query.BackColor = System.Drawing.Color.White;
			this.Lb_Query.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Lb_Query.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lb_Query.FormattingEnabled = true;
			this.Lb_Query.IntegralHeight = false;
			this.Lb_Query.ItemHeight = 22;
			this.Lb_Query.Location = new System.Drawing.Point(0, 50);
			this.Lb_Query.Name = "Lb_Query";
			this.Lb_Query.Size = new System.Drawing.Size(710, 126);
			this.Lb_Query.TabIndex = 140;
			this.Lb_Query.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Lb_Query_DrawItem);
			this.Lb_Query.SelectedIndexChanged += new System.EventHandler(this.Lb_Query_SelectedIndexChanged);
			// 
			// Btn_Mod
			// 
			this.Btn_Mod.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Mod.BlinkImage = null;
			this.Btn_Mod.Checked = false;
			this.Btn_Mod.CheckedImage = null;
			this.Btn_Mod.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Mod.DisableImageAlpha = -100;
			this.Btn_Mod.EnabledLeaveTimer = false;
			this.Btn_Mod.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Mod.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Mod.Image")));
			this.Btn_Mod.ImageAlpha = -20;
			this.Btn_Mod.ImageBlink = false;
			this.Btn_Mod.ImageBlinkInterval = 700;
			this.Btn_Mod.ImageGrey = false;
			this.Btn_Mod.ImageGreyAlpha = -80;
			this.Btn_Mod.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Mod.ImageShadowAlpha = -150;
			this.Btn_Mod.ImageShadowWidth = 1;
			this.Btn_Mod.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Mod.Location = new System.Drawing.Point(715, 174);
			this.Btn_Mod.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Mod.Name = "Btn_Mod";
			this.Btn_Mod.OverImage = null;
			this.Btn_Mod.OverImageAlpha = 0;
			this.Btn_Mod.OverImageGrey = false;
			this.Btn_Mod.OverImageGreyAlpha = -80;
			this.Btn_Mod.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Mod.OverImageShadowAlpha = -150;
			this.Btn_Mod.OverImageShadowWidth = 1;
			this.Btn_Mod.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Mod.PressImage = null;
			this.Btn_Mod.PressImageAlpha = 0;
			this.Btn_Mod.PressImageGrey = false;
			this.Btn_Mod.PressImageGreyAlpha = -80;
			this.Btn_Mod.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Mod.PressImageShadowAlpha = -150;
			this.Btn_Mod.PressImageShadowWidth = 0;
			this.Btn_Mod.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Mod.SecondImage = null;
			this.Btn_Mod.SecondImageBlink = false;
			this.Btn_Mod.SecondImageBlinkInterval = 700;
			this.Btn_Mod.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Mod.SecondImageVisible = true;
			this.Btn_Mod.Size = new System.Drawing.Size(20, 20);
			this.Btn_Mod.StretchImage = false;
			this.Btn_Mod.TabIndex = 242;
			this.Btn_Mod.TabStop = false;
			this.Btn_Mod.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Mod.TextBlink = false;
			this.Btn_Mod.TextBlinkInterval = 700;
			this.Btn_Mod.TextColor = System.Drawing.Color.Black;
			this.Btn_Mod.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Mod.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Mod.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Mod.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Mod.TextShadowDepth = 1;
			this.Btn_Mod.TextShape = true;
			this.Btn_Mod.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Mod.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Mod.TextShapeShadowDepth = 1;
			this.Btn_Mod.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Mod, "Enregistrer la modification");
			this.Btn_Mod.Click += new System.EventHandler(this.Btn_Mod_Click);
			// 
			// Btn_Delete
			// 
			this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Delete.BlinkImage = null;
			this.Btn_Delete.Checked = false;
			this.Btn_Delete.CheckedImage = null;
			this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Delete.DisableImageAlpha = -100;
			this.Btn_Delete.EnabledLeaveTimer = false;
			this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
			this.Btn_Delete.ImageAlpha = -20;
			this.Btn_Delete.ImageBlink = false;
			this.Btn_Delete.ImageBlinkInterval = 700;
			this.Btn_Delete.ImageGrey = false;
			this.Btn_Delete.ImageGreyAlpha = -80;
			this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Delete.ImageShadowAlpha = -150;
			this.Btn_Delete.ImageShadowWidth = 1;
			this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.Location = new System.Drawing.Point(715, 194);
			this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Delete.Name = "Btn_Delete";
			this.Btn_Delete.OverImage = null;
			this.Btn_Delete.OverImageAlpha = 0;
			this.Btn_Delete.OverImageGrey = false;
			this.Btn_Delete.OverImageGreyAlpha = -80;
			this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Delete.OverImageShadowAlpha = -150;
			this.Btn_Delete.OverImageShadowWidth = 1;
			this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.PressImage = null;
			this.Btn_Delete.PressImageAlpha = 0;
			this.Btn_Delete.PressImageGrey = false;
			this.Btn_Delete.PressImageGreyAlpha = -80;
			this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Delete.PressImageShadowAlpha = -150;
			this.Btn_Delete.PressImageShadowWidth = 0;
			this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.SecondImage = null;
			this.Btn_Delete.SecondImageBlink = false;
			this.Btn_Delete.SecondImageBlinkInterval = 700;
			this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Delete.SecondImageVisible = true;
			this.Btn_Delete.Size = new System.Drawing.Size(20, 20);
			this.Btn_Delete.StretchImage = false;
			this.Btn_Delete.TabIndex = 240;
			this.Btn_Delete.TabStop = false;
			this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Delete.TextBlink = false;
			this.Btn_Delete.TextBlinkInterval = 700;
			this.Btn_Delete.TextColor = System.Drawing.Color.Black;
			this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Delete.TextShadowDepth = 1;
			this.Btn_Delete.TextShape = true;
			this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Delete.TextShapeShadowDepth = 1;
			this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer la sélection");
			this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
			// 
			// Btn_Add
			// 
			this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Add.BlinkImage = null;
			this.Btn_Add.Checked = false;
			this.Btn_Add.CheckedImage = null;
			this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Add.DisableImageAlpha = -100;
			this.Btn_Add.EnabledLeaveTimer = false;
			this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
			this.Btn_Add.ImageAlpha = -20;
			this.Btn_Add.ImageBlink = false;
			this.Btn_Add.ImageBlinkInterval = 700;
			this.Btn_Add.ImageGrey = false;
			this.Btn_Add.ImageGreyAlpha = -80;
			this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Add.ImageShadowAlpha = -150;
			this.Btn_Add.ImageShadowWidth = 1;
			this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.Location = new System.Drawing.Point(715, 154);
			this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Add.Name = "Btn_Add";
			this.Btn_Add.OverImage = null;
			this.Btn_Add.OverImageAlpha = 0;
			this.Btn_Add.OverImageGrey = false;
			this.Btn_Add.OverImageGreyAlpha = -80;
			this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Add.OverImageShadowAlpha = -150;
			this.Btn_Add.OverImageShadowWidth = 1;
			this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.PressImage = null;
			this.Btn_Add.PressImageAlpha = 0;
			this.Btn_Add.PressImageGrey = false;
			this.Btn_Add.PressImageGreyAlpha = -80;
			this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Add.PressImageShadowAlpha = -150;
			this.Btn_Add.PressImageShadowWidth = 0;
			this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.SecondImage = null;
			this.Btn_Add.SecondImageBlink = false;
			this.Btn_Add.SecondImageBlinkInterval = 700;
			this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Add.SecondImageVisible = true;
			this.Btn_Add.Size = new System.Drawing.Size(20, 20);
			this.Btn_Add.StretchImage = false;
			this.Btn_Add.TabIndex = 239;
			this.Btn_Add.TabStop = false;
			this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Add.TextBlink = false;
			this.Btn_Add.TextBlinkInterval = 700;
			this.Btn_Add.TextColor = System.Drawing.Color.Black;
			this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Add.TextShadowDepth = 1;
			this.Btn_Add.TextShape = true;
			this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Add.TextShapeShadowDepth = 1;
			this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter une ligne");
			this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
			// 
			// Data_Year
			// 
			this.Data_Year.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Year.Location = new System.Drawing.Point(618, 304);
			this.Data_Year.Margin = new System.Windows.Forms.Padding(0);
			this.Data_Year.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			this.Data_Year.Minimum = new decimal(new int[] { 3000, 0, 0, -2147483648 });
			this.Data_Year.Name = "Data_Year";
			this.Data_Year.Size = new System.Drawing.Size(110, 22);
			this.Data_Year.TabIndex = 235;
			this.Data_Year.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.Data_Year.ValueChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// Data_StringList
			// 
			this.Data_StringList.BackColor = System.Drawing.Color.White;
			this.Data_StringList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Data_StringList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_StringList.ForeColor = System.Drawing.Color.Black;
			this.Data_StringList.FormattingEnabled = true;
			this.Data_StringList.IntegralHeight = false;
			this.Data_StringList.ItemHeight = 14;
			this.Data_StringList.Location = new System.Drawing.Point(129, 279);
			this.Data_StringList.Margin = new System.Windows.Forms.Padding(0);
			this.Data_StringList.Name = "Data_StringList";
			this.Data_StringList.Size = new System.Drawing.Size(130, 22);
			this.Data_StringList.TabIndex = 237;
			this.Data_StringList.SelectedIndexChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// Data_Percent
			// 
			this.Data_Percent.AcceptNegativeValue = false;
			this.Data_Percent.AcceptsTab = true;
			this.Data_Percent.DigitsCount = 2;
			this.Data_Percent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Percent.ForceNegativeValue = false;
			this.Data_Percent.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.Data_Percent.Location = new System.Drawing.Point(22, 279);
			this.Data_Percent.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Data_Percent.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Data_Percent.MinMaxEnabled = false;
			this.Data_Percent.Name = "Data_Percent";
			this.Data_Percent.Size = new System.Drawing.Size(92, 22);
			this.Data_Percent.Symbol = "\\%";
			this.Data_Percent.TabIndex = 238;
			this.Data_Percent.Text = "0,00 %";
			this.Data_Percent.UpDownKeyIncrement = false;
			this.Data_Percent.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// Data_Quarter
			// 
			this.Data_Quarter.Appearance = NumComboBox.Appearances.Origin;
			this.Data_Quarter.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
			this.Data_Quarter.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.Data_Quarter.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Data_Quarter.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Quarter.ComboBoxItemHeight = 14;
			this.Data_Quarter.FirstItemText = "er trimestre";
			this.Data_Quarter.ForeColor = System.Drawing.Color.Black;
			this.Data_Quarter.HideLabel = true;
			this.Data_Quarter.ItemPlural = "";
			this.Data_Quarter.ItemPos = NumComboBox.ItemPosType.AfterValue;
			this.Data_Quarter.ItemText = "ème trimestre";
			this.Data_Quarter.Location = new System.Drawing.Point(618, 274);
			this.Data_Quarter.MaxValue = 4;
			this.Data_Quarter.MinValue = 1;
			this.Data_Quarter.Name = "Data_Quarter";
			this.Data_Quarter.ReadOnly = false;
			this.Data_Quarter.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Quarter.ShowFirstValue = true;
			this.Data_Quarter.Size = new System.Drawing.Size(110, 22);
			this.Data_Quarter.TabIndex = 236;
			this.Data_Quarter.Tag = "ReadOnly";
			this.Data_Quarter.ToolTipText = "";
			this.Data_Quarter.Value = 1;
			this.Data_Quarter.ZeroItemText = "Autre";
			this.Data_Quarter.Change += new NumComboBox.ChangeHandler(this.Cb_Data_TextChanged);
			// 
			// Data_Month
			// 
			this.Data_Month.AddNullItem = true;
			this.Data_Month.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Data_Month.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Data_Month.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Month.ComboBoxItemHeight = 16;
			this.Data_Month.Location = new System.Drawing.Point(618, 244);
			this.Data_Month.Name = "Data_Month";
			this.Data_Month.ReadOnly = false;
			this.Data_Month.Size = new System.Drawing.Size(110, 22);
			this.Data_Month.TabIndex = 234;
			this.Data_Month.Title = "Mois";
			this.Data_Month.TitleVisible = false;
			this.Data_Month.Value = 0;
			this.Data_Month.SelectionChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// Data_Bool
			// 
			this.Data_Bool.Appearance = YesNoComboBox.Appearances.Origin;
			this.Data_Bool.Checked = false;
			this.Data_Bool.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
			this.Data_Bool.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Data_Bool.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Data_Bool.ComboBoxItemHeight = 14;
			this.Data_Bool.CustomNoneText = "";
			this.Data_Bool.CustomNoText = "";
			this.Data_Bool.CustomYesText = "";
			this.Data_Bool.Location = new System.Drawing.Point(454, 244);
			this.Data_Bool.Name = "Data_Bool";
			this.Data_Bool.ReadOnly = false;
			this.Data_Bool.ShowNone = false;
			this.Data_Bool.Size = new System.Drawing.Size(145, 27);
			this.Data_Bool.TabIndex = 233;
			this.Data_Bool.Title = "Title";
			this.Data_Bool.TitleVisible = false;
			this.Data_Bool.Value = CommonType.Logical.Item.None;
			this.Data_Bool.Change += new YesNoComboBox.ChangeHandler(this.Cb_Data_TextChanged);
			// 
			// Data_Currency
			// 
			this.Data_Currency.AcceptNegativeValue = false;
			this.Data_Currency.AcceptsTab = true;
			this.Data_Currency.DigitsCount = 2;
			this.Data_Currency.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Currency.ForceNegativeValue = false;
			this.Data_Currency.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.Data_Currency.Location = new System.Drawing.Point(22, 194);
			this.Data_Currency.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Data_Currency.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Data_Currency.MinMaxEnabled = false;
			this.Data_Currency.Name = "Data_Currency";
			this.Data_Currency.Size = new System.Drawing.Size(92, 22);
			this.Data_Currency.Symbol = "";
			this.Data_Currency.TabIndex = 147;
			this.Data_Currency.Text = "0,00";
			this.Data_Currency.UpDownKeyIncrement = false;
			this.Data_Currency.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			this.Data_Currency.TextChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// Data_Location
			// 
			this.Data_Location.BackColor = System.Drawing.Color.Transparent;
			this.Data_Location.FullPath = "";
			this.Data_Location.Id = -1;
			this.Data_Location.Location = new System.Drawing.Point(129, 196);
			this.Data_Location.Name = "Data_Location";
			this.Data_Location.Size = new System.Drawing.Size(130, 20);
			this.Data_Location.TabIndex = 232;
			this.Data_Location.Title = "Localisation";
			this.Data_Location.TitleVisible = false;
			this.Data_Location.SelectionChanged += new SelectLocationCtrl.SelectionChangedHandler(this.Cb_Data_TextChanged);
			// 
			// Data_Category
			// 
			this.Data_Category.BackColor = System.Drawing.Color.Transparent;
			this.Data_Category.FullPath = "";
			this.Data_Category.Id = -1;
			this.Data_Category.Location = new System.Drawing.Point(275, 196);
			this.Data_Category.Name = "Data_Category";
			this.Data_Category.Size = new System.Drawing.Size(125, 20);
			this.Data_Category.TabIndex = 231;
			this.Data_Category.Title = "Catégorie";
			this.Data_Category.TitleVisible = false;
			this.Data_Category.SelectionChanged += new SelectCategoryCtrl.SelectionChangedHandler(this.Cb_Data_TextChanged);
			// 
			// Data_Decimal
			// 
			this.Data_Decimal.AcceptNegativeValue = false;
			this.Data_Decimal.AcceptsTab = true;
			this.Data_Decimal.DigitsCount = 2;
			this.Data_Decimal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Data_Decimal.ForceNegativeValue = false;
			this.Data_Decimal.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.Data_Decimal.Location = new System.Drawing.Point(22, 239);
			this.Data_Decimal.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Data_Decimal.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Data_Decimal.MinMaxEnabled = false;
			this.Data_Decimal.Name = "Data_Decimal";
			this.Data_Decimal.Size = new System.Drawing.Size(92, 22);
			this.Data_Decimal.Symbol = "";
			this.Data_Decimal.TabIndex = 139;
			this.Data_Decimal.Text = "0,00";
			this.Data_Decimal.UpDownKeyIncrement = false;
			this.Data_Decimal.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			this.Data_Decimal.TextChanged += new System.EventHandler(this.Cb_Data_TextChanged);
			// 
			// EnterQueryListCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.Btn_Mod);
			this.Controls.Add(this.Btn_Delete);
			this.Controls.Add(this.Btn_Add);
			this.Controls.Add(this.Data_Percent);
			this.Controls.Add(this.Data_StringList);
			this.Controls.Add(this.Data_Quarter);
			this.Controls.Add(this.Data_Year);
			this.Controls.Add(this.Data_Month);
			this.Controls.Add(this.Data_Bool);
			this.Controls.Add(this.Cb_Condition);
			this.Controls.Add(this.Lab_Datas);
			this.Controls.Add(this.Cb_Operators);
			this.Controls.Add(this.Lab_Fields);
			this.Controls.Add(this.Cb_Fields);
			this.Controls.Add(this.Data_Currency);
			this.Controls.Add(this.Data_Location);
			this.Controls.Add(this.Data_Category);
			this.Controls.Add(this.Data_Decimal);
			this.Controls.Add(this.Data_String);
			this.Controls.Add(this.Data_Integer);
			this.Controls.Add(this.Data_Date);
			this.Controls.Add(this.Lb_Query);
			this.Name = "EnterQueryListCtrl";
			this.Size = new System.Drawing.Size(745, 341);
			this.Load += new System.EventHandler(this.Ctrl_Load);
			this.Resize += new System.EventHandler(this.Ctrl_Resize);
			((System.ComponentModel.ISupportInitialize)(this.Data_Integer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Data_Year)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.NumericUpDown Data_Integer;
		private System.Windows.Forms.DateTimePicker Data_Date;
		private NumericTextBox Data_Decimal;
		private System.Windows.Forms.ComboBox Cb_Condition;
		private System.Windows.Forms.Label Lab_Datas;
		private System.Windows.Forms.ComboBox Data_String;
		private System.Windows.Forms.ComboBox Cb_Operators;
		private System.Windows.Forms.Label Lab_Fields;
		private System.Windows.Forms.ComboBox Cb_Fields;
		private System.Windows.Forms.ListBox Lb_Query;
		private NumericTextBox Data_Currency;
		private SelectLocationCtrl Data_Location;
		private SelectCategoryCtrl Data_Category;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private YesNoComboBox Data_Bool;
		private MonthComboBox Data_Month;
		private System.Windows.Forms.NumericUpDown Data_Year;
		private NumComboBox Data_Quarter;
		private System.Windows.Forms.ComboBox Data_StringList;
		private NumericTextBox Data_Percent;
		private ImageBtn Btn_Add;
		private ImageBtn Btn_Delete;
		private ImageBtn Btn_Mod;
	}
}
