/*
 * A modal notice window shows a message with images and two clickable labels, plus a checkbox for
 * hiding the notice at startup. On Load the checkbox is filled from a registry value.
 * Btn_Close_Click writes the checkbox back to that same value before closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using AppLib;
using CommonLib;
using RegistryLib;

namespace ObneTec
{
    public class AdvertisementImport250Msg : Form
    {
        private IContainer components;
        private ToolTip ToolTips;
        private ContextMenuStrip MenuStrip_Grid_Estimate;
        private ToolStripMenuItem MenuStrip_Grid_Estimate_Edit;
        private ToolStripMenuItem MenuStrip_Grid_Estimate_BookDocumentLifeCycle;
        private Panel Pan_Bottom;
        private CheckBox CheckBox_Hide;
        private Button Btn_Close;
        private MiscCtrl.SimpleImage simpleImage2;
        private MiscCtrl.LabelPlus labelPlus4;
        private MiscCtrl.LabelPlus labelPlus2;
        private MiscCtrl.LabelPlus Lab_Plus;
        private MiscCtrl.SimpleImage simpleImage1;
        private MiscCtrl.LabelPlus labelPlus1;

        public AdvertisementImport250Msg()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            // Uses the same key and value name that Btn_Close_Click writes, and passes false as
            // the default.
            this.CheckBox_Hide.Checked = Value.Read(AppData.SoftwareRegKey + @"\Config\Advertisement", "HideImport250Msg", false);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            // Enregistre le marqueur dans la base de registre
            Value.Write(AppData.SoftwareRegKey + @"\Config\Advertisement", "HideImport250Msg", CheckBox_Hide.Checked);

            Close();
        }

        private void Lab_Plus_Click(object sender, EventArgs e)
        {
            // Both Lab_Plus and labelPlus1 have their Click wired to this handler.
            ProcessExe.ExeProc("https://www.obnetec.com/tools.htm");
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip and context menu that were created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvertisementImport250Msg));
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStrip_Grid_Estimate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Grid_Estimate_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.Pan_Bottom = new System.Windows.Forms.Panel();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.CheckBox_Hide = new System.Windows.Forms.CheckBox();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.simpleImage1 = new MiscCtrl.SimpleImage();
            this.Lab_Plus = new MiscCtrl.LabelPlus();
            this.labelPlus2 = new MiscCtrl.LabelPlus();
            this.labelPlus4 = new MiscCtrl.LabelPlus();
            this.simpleImage2 = new MiscCtrl.SimpleImage();
            this.MenuStrip_Grid_Estimate.SuspendLayout();
            this.Pan_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTips
            // 
            this.ToolTips.IsBalloon = true;
            this.ToolTips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTips.ToolTipTitle = "Info";
            // 
            // MenuStrip_Grid_Estimate
            // 
            this.MenuStrip_Grid_Estimate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Grid_Estimate_Edit,
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle});
            this.MenuStrip_Grid_Estimate.Name = "ContextMenu_Img";
            this.MenuStrip_Grid_Estimate.Size = new System.Drawing.Size(216, 48);
            // 
            // MenuStrip_Grid_Estimate_Edit
            // 
            this.MenuStrip_Grid_Estimate_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Grid_Estimate_Edit.Image")));
            this.MenuStrip_Grid_Estimate_Edit.Name = "MenuStrip_Grid_Estimate_Edit";
            this.MenuStrip_Grid_Estimate_Edit.Size = new System.Drawing.Size(215, 22);
            this.MenuStrip_Grid_Estimate_Edit.Text = "&Editer ou visualiser la pièce";
            // 
            // MenuStrip_Grid_Estimate_BookDocumentLifeCycle
            // 
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Image")));
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Name = "MenuStrip_Grid_Estimate_BookDocumentLifeCycle";
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Size = new System.Drawing.Size(215, 22);
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Text = "&Cycle de vie de la pièce";
            // 
            // Pan_Bottom
            // 
            this.Pan_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.Pan_Bottom.Controls.Add(this.Btn_Close);
            this.Pan_Bottom.Controls.Add(this.CheckBox_Hide);
            this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Bottom.Location = new System.Drawing.Point(0, 439);
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(970, 42);
            this.Pan_Bottom.TabIndex = 19;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(879, 9);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(79, 23);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "&Fermer";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // CheckBox_Hide
            // 
            this.CheckBox_Hide.AutoSize = true;
            this.CheckBox_Hide.Location = new System.Drawing.Point(12, 13);
            this.CheckBox_Hide.Name = "CheckBox_Hide";
            this.CheckBox_Hide.Size = new System.Drawing.Size(231, 17);
            this.CheckBox_Hide.TabIndex = 0;
            this.CheckBox_Hide.Text = " Ne plus afficher ce message au démarrage";
            this.CheckBox_Hide.UseVisualStyleBackColor = true;
            // 
            // labelPlus1
            // 
            this.labelPlus1.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus1.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus1.BorderWidth = 1;
            this.labelPlus1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus1.ForeColor = System.Drawing.Color.DarkGray;
            this.labelPlus1.LinkActive = true;
            this.labelPlus1.LinkFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.labelPlus1.LinkForeColor = System.Drawing.Color.SteelBlue;
            this.labelPlus1.Location = new System.Drawing.Point(368, 383);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(590, 22);
            this.labelPlus1.TabIndex = 58;
            this.labelPlus1.Text = "Connectez-vous sur le site www.obnetec.com pour plus d\'information.";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 1;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus1.Click += new System.EventHandler(this.Lab_Plus_Click);
            // 
            // simpleImage1
            // 
            this.simpleImage1.BackColor = System.Drawing.Color.Transparent;
            this.simpleImage1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleImage1.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage1.Image")));
            this.simpleImage1.ImageBlink = false;
            this.simpleImage1.ImageBlinkInterval = 700;
            this.simpleImage1.Location = new System.Drawing.Point(840, 6);
            this.simpleImage1.Name = "simpleImage1";
            this.simpleImage1.Size = new System.Drawing.Size(78, 76);
            this.simpleImage1.TabIndex = 57;
            // 
            // Lab_Plus
            // 
            this.Lab_Plus.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Plus.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Plus.BorderWidth = 1;
            this.Lab_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Plus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Plus.ForeColor = System.Drawing.Color.Red;
            this.Lab_Plus.LinkActive = true;
            this.Lab_Plus.LinkFont = new System.Drawing.Font("Arial", 9F);
            this.Lab_Plus.LinkForeColor = System.Drawing.Color.RoyalBlue;
            this.Lab_Plus.Location = new System.Drawing.Point(111, 361);
            this.Lab_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Plus.Name = "Lab_Plus";
            this.Lab_Plus.ShowBottomBorder = false;
            this.Lab_Plus.ShowLeftBorder = false;
            this.Lab_Plus.ShowRightBorder = false;
            this.Lab_Plus.ShowTopBorder = false;
            this.Lab_Plus.Size = new System.Drawing.Size(154, 22);
            this.Lab_Plus.TabIndex = 56;
            this.Lab_Plus.Text = "[en savoir plus ...]";
            this.Lab_Plus.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Plus.TextBlink = true;
            this.Lab_Plus.TextBlinkInterval = 700;
            this.Lab_Plus.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Plus.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Plus.TextShadowDepth = 1;
            this.Lab_Plus.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Plus.Click += new System.EventHandler(this.Lab_Plus_Click);
            // 
            // labelPlus2
            // 
            this.labelPlus2.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus2.BorderWidth = 1;
            this.labelPlus2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus2.ForeColor = System.Drawing.Color.DarkGray;
            this.labelPlus2.LinkActive = false;
            this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus2.Location = new System.Drawing.Point(365, 91);
            this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.Name = "labelPlus2";
            this.labelPlus2.ShowBottomBorder = false;
            this.labelPlus2.ShowLeftBorder = false;
            this.labelPlus2.ShowRightBorder = false;
            this.labelPlus2.ShowTopBorder = false;
            this.labelPlus2.Size = new System.Drawing.Size(593, 292);
            this.labelPlus2.TabIndex = 55;
            this.labelPlus2.Text = resources.GetString("labelPlus2.Text");
            this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelPlus2.TextBlink = false;
            this.labelPlus2.TextBlinkInterval = 700;
            this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus2.TextShadowDepth = 1;
            this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // labelPlus4
            // 
            this.labelPlus4.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus4.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus4.BorderWidth = 1;
            this.labelPlus4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus4.ForeColor = System.Drawing.Color.Gold;
            this.labelPlus4.LinkActive = false;
            this.labelPlus4.LinkFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus4.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus4.Location = new System.Drawing.Point(365, 26);
            this.labelPlus4.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus4.Name = "labelPlus4";
            this.labelPlus4.ShowBottomBorder = false;
            this.labelPlus4.ShowLeftBorder = false;
            this.labelPlus4.ShowRightBorder = false;
            this.labelPlus4.ShowTopBorder = false;
            this.labelPlus4.Size = new System.Drawing.Size(427, 43);
            this.labelPlus4.TabIndex = 52;
            this.labelPlus4.Text = "UNE ANCIENNE VERSION DE OBNETEC EST INSTALLEE SUR VOTRE STATION";
            this.labelPlus4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus4.TextBlink = false;
            this.labelPlus4.TextBlinkInterval = 700;
            this.labelPlus4.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.labelPlus4.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus4.TextShadowDepth = 2;
            this.labelPlus4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // simpleImage2
            // 
            this.simpleImage2.BackColor = System.Drawing.Color.Transparent;
            this.simpleImage2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleImage2.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage2.Image")));
            this.simpleImage2.ImageBlink = false;
            this.simpleImage2.ImageBlinkInterval = 700;
            this.simpleImage2.Location = new System.Drawing.Point(0, 26);
            this.simpleImage2.Name = "simpleImage2";
            this.simpleImage2.Size = new System.Drawing.Size(345, 315);
            this.simpleImage2.TabIndex = 50;
            // 
            // AdvertisementImport250Msg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(970, 481);
            this.Controls.Add(this.labelPlus1);
            this.Controls.Add(this.simpleImage1);
            this.Controls.Add(this.Lab_Plus);
            this.Controls.Add(this.labelPlus2);
            this.Controls.Add(this.labelPlus4);
            this.Controls.Add(this.Pan_Bottom);
            this.Controls.Add(this.simpleImage2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvertisementImport250Msg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Information Importante !!";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.MenuStrip_Grid_Estimate.ResumeLayout(false);
            this.Pan_Bottom.ResumeLayout(false);
            this.Pan_Bottom.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
