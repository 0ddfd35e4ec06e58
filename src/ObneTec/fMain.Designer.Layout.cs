/*
 * Finishes styling the budget and reconciliation buttons, sets the form's size, DPI scaling and
 * events, adds its top-level controls, then resumes the suspended layouts.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Management;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Security.Principal;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace ObneTec
{
  public partial class fMain : System.Windows.Forms.Form
  {

    #region << fMain >>



    /// <summary>
    /// Both buttons are 80 pixels wide and docked left, with reconciliation at x 0 and budget at x
    /// 80.
    /// </summary>
    private void InitializeComponentPart5()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
      this.Btn_Budget.Borders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Budget.Borders.TopVisible = false;
      this.Btn_Budget.Borders.TopWidth = 1;
      this.Btn_Budget.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
      this.Btn_Budget.ClickBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_Budget.ClickBorders.BottomVisible = false;
      this.Btn_Budget.ClickBorders.BottomWidth = 1;
      this.Btn_Budget.ClickBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_Budget.ClickBorders.LeftVisible = false;
      this.Btn_Budget.ClickBorders.LeftWidth = 1;
      this.Btn_Budget.ClickBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_Budget.ClickBorders.RightVisible = false;
      this.Btn_Budget.ClickBorders.RightWidth = 1;
      this.Btn_Budget.ClickBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Budget.ClickBorders.TopVisible = false;
      this.Btn_Budget.ClickBorders.TopWidth = 1;
      this.Btn_Budget.ClickIconChar = FontAwesome.Sharp.IconChar.None;
      this.Btn_Budget.ClickIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
      this.Btn_Budget.ClickIconLocation = new System.Drawing.Point(0, 0);
      this.Btn_Budget.ClickIconSize = 32;
      this.Btn_Budget.ClickImageOpacity = 100;
      this.Btn_Budget.ClickTextColor = System.Drawing.Color.DimGray;
      this.Btn_Budget.ClickTextFont = null;
      this.Btn_Budget.ClickTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Budget.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Budget.ContentMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.Btn_Budget.DisabledBackColor = System.Drawing.Color.Transparent;
      this.Btn_Budget.DisabledIconColor = System.Drawing.Color.Silver;
      this.Btn_Budget.DisabledTextColor = System.Drawing.Color.Silver;
      this.Btn_Budget.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Budget.Font = new System.Drawing.Font("Arial", 6.75F);
      this.Btn_Budget.ForeColor = System.Drawing.Color.DimGray;
      this.Btn_Budget.IconChar = FontAwesome.Sharp.IconChar.Cubes;
      this.Btn_Budget.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
      this.Btn_Budget.IconLocation = new System.Drawing.Point(0, 0);
      this.Btn_Budget.IconSize = 40;
      this.Btn_Budget.Image2TextSpacing = -10;
      this.Btn_Budget.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      this.Btn_Budget.Location = new System.Drawing.Point(80, 0);
      this.Btn_Budget.Name = "Btn_Budget";
      this.Btn_Budget.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      this.Btn_Budget.OverBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_Budget.OverBorders.BottomVisible = false;
      this.Btn_Budget.OverBorders.BottomWidth = 1;
      this.Btn_Budget.OverBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_Budget.OverBorders.LeftVisible = false;
      this.Btn_Budget.OverBorders.LeftWidth = 1;
      this.Btn_Budget.OverBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_Budget.OverBorders.RightVisible = false;
      this.Btn_Budget.OverBorders.RightWidth = 1;
      this.Btn_Budget.OverBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Budget.OverBorders.TopVisible = false;
      this.Btn_Budget.OverBorders.TopWidth = 1;
      this.Btn_Budget.OverIconChar = FontAwesome.Sharp.IconChar.None;
      this.Btn_Budget.OverIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.Btn_Budget.OverIconLocation = new System.Drawing.Point(0, 0);
      this.Btn_Budget.OverIconSize = 32;
      this.Btn_Budget.OverTextColor = System.Drawing.Color.Black;
      this.Btn_Budget.OverTextFont = null;
      this.Btn_Budget.OverTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Budget.Size = new System.Drawing.Size(80, 50);
      this.Btn_Budget.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      this.Btn_Budget.TabIndex = 312;
      this.Btn_Budget.TabStop = false;
      this.Btn_Budget.Text = "Postes & budget";
      this.Btn_Budget.Text2 = "";
      this.Btn_Budget.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Budget.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
      this.Btn_Budget.Text2Color = System.Drawing.Color.SteelBlue;
      this.Btn_Budget.Text2Font = new System.Drawing.Font("Arial", 10F);
      this.Btn_Budget.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Budget.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Budget.Text2ShadowDepth = 0;
      this.Btn_Budget.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.Btn_Budget.TextLocation = new System.Drawing.Point(0, 0);
      this.Btn_Budget.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Budget.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Budget.TextShadowDepth = 0;
      this.Btn_Budget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Budget_MouseClick);
      // 
      // Btn_BankReconciliation
      // 
      this.Btn_BankReconciliation.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn_BankReconciliation.BackColor = System.Drawing.Color.Transparent;
      this.Btn_BankReconciliation.BlinkHideImage = false;
      this.Btn_BankReconciliation.BlinkImage = false;
      this.Btn_BankReconciliation.BlinkInterval = 700;
      this.Btn_BankReconciliation.BlinkText = false;
      this.Btn_BankReconciliation.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.Borders.BottomVisible = false;
      this.Btn_BankReconciliation.Borders.BottomWidth = 1;
      this.Btn_BankReconciliation.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.Borders.LeftVisible = false;
      this.Btn_BankReconciliation.Borders.LeftWidth = 1;
      this.Btn_BankReconciliation.Borders.RightColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.Borders.RightVisible = false;
      this.Btn_BankReconciliation.Borders.RightWidth = 1;
      this.Btn_BankReconciliation.Borders.TopColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.Borders.TopVisible = false;
      this.Btn_BankReconciliation.Borders.TopWidth = 1;
      this.Btn_BankReconciliation.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
      this.Btn_BankReconciliation.ClickBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.ClickBorders.BottomVisible = false;
      this.Btn_BankReconciliation.ClickBorders.BottomWidth = 1;
      this.Btn_BankReconciliation.ClickBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.ClickBorders.LeftVisible = false;
      this.Btn_BankReconciliation.ClickBorders.LeftWidth = 1;
      this.Btn_BankReconciliation.ClickBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.ClickBorders.RightVisible = false;
      this.Btn_BankReconciliation.ClickBorders.RightWidth = 1;
      this.Btn_BankReconciliation.ClickBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.ClickBorders.TopVisible = false;
      this.Btn_BankReconciliation.ClickBorders.TopWidth = 1;
      this.Btn_BankReconciliation.ClickIconChar = FontAwesome.Sharp.IconChar.None;
      this.Btn_BankReconciliation.ClickIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
      this.Btn_BankReconciliation.ClickIconLocation = new System.Drawing.Point(0, 0);
      this.Btn_BankReconciliation.ClickIconSize = 32;
      this.Btn_BankReconciliation.ClickImageOpacity = 100;
      this.Btn_BankReconciliation.ClickTextColor = System.Drawing.Color.DimGray;
      this.Btn_BankReconciliation.ClickTextFont = null;
      this.Btn_BankReconciliation.ClickTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_BankReconciliation.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_BankReconciliation.ContentMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.Btn_BankReconciliation.DisabledBackColor = System.Drawing.Color.Transparent;
      this.Btn_BankReconciliation.DisabledIconColor = System.Drawing.Color.Silver;
      this.Btn_BankReconciliation.DisabledTextColor = System.Drawing.Color.Silver;
      this.Btn_BankReconciliation.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_BankReconciliation.Font = new System.Drawing.Font("Arial", 6.75F);
      this.Btn_BankReconciliation.ForeColor = System.Drawing.Color.DimGray;
      this.Btn_BankReconciliation.IconChar = FontAwesome.Sharp.IconChar.BalanceScale;
      this.Btn_BankReconciliation.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
      this.Btn_BankReconciliation.IconLocation = new System.Drawing.Point(0, 0);
      this.Btn_BankReconciliation.IconSize = 40;
      this.Btn_BankReconciliation.Image2TextSpacing = -10;
      this.Btn_BankReconciliation.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      this.Btn_BankReconciliation.Location = new System.Drawing.Point(0, 0);
      this.Btn_BankReconciliation.Name = "Btn_BankReconciliation";
      this.Btn_BankReconciliation.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
      this.Btn_BankReconciliation.OverBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.OverBorders.BottomVisible = false;
      this.Btn_BankReconciliation.OverBorders.BottomWidth = 1;
      this.Btn_BankReconciliation.OverBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.OverBorders.LeftVisible = false;
      this.Btn_BankReconciliation.OverBorders.LeftWidth = 1;
      this.Btn_BankReconciliation.OverBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.OverBorders.RightVisible = false;
      this.Btn_BankReconciliation.OverBorders.RightWidth = 1;
      this.Btn_BankReconciliation.OverBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_BankReconciliation.OverBorders.TopVisible = false;
      this.Btn_BankReconciliation.OverBorders.TopWidth = 1;
      this.Btn_BankReconciliation.OverIconChar = FontAwesome.Sharp.IconChar.None;
      this.Btn_BankReconciliation.OverIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.Btn_BankReconciliation.OverIconLocation = new System.Drawing.Point(0, 0);
      this.Btn_BankReconciliation.OverIconSize = 32;
      this.Btn_BankReconciliation.OverTextColor = System.Drawing.Color.Black;
      this.Btn_BankReconciliation.OverTextFont = null;
      this.Btn_BankReconciliation.OverTextLocation = new System.Drawing.Point(0, 0);
      this.Btn_BankReconciliation.Size = new System.Drawing.Size(80, 50);
      this.Btn_BankReconciliation.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      this.Btn_BankReconciliation.TabIndex = 311;
      this.Btn_BankReconciliation.TabStop = false;
      this.Btn_BankReconciliation.Text = "Rapprochement";
      this.Btn_BankReconciliation.Text2 = "";
      this.Btn_BankReconciliation.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_BankReconciliation.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
      this.Btn_BankReconciliation.Text2Color = System.Drawing.Color.SteelBlue;
      this.Btn_BankReconciliation.Text2Font = new System.Drawing.Font("Arial", 10F);
      this.Btn_BankReconciliation.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_BankReconciliation.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_BankReconciliation.Text2ShadowDepth = 0;
      this.Btn_BankReconciliation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.Btn_BankReconciliation.TextLocation = new System.Drawing.Point(0, 0);
      this.Btn_BankReconciliation.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_BankReconciliation.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_BankReconciliation.TextShadowDepth = 0;
      this.Btn_BankReconciliation.Click += new System.EventHandler(this.Btn_BankReconciliation_Click);
      // 
      // fMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(1008, 729);
      this.Controls.Add(this.button3);
      this.Controls.Add(this.button4);
      this.Controls.Add(this.Pan_Right);
      this.Controls.Add(this.Pan_Left);
      this.Controls.Add(this.UpdateVersionBtnCtrl);
      this.Controls.Add(this.Btn_Erase_Demo_Data);
      this.Controls.Add(this.StatusStrip);
      this.Controls.Add(this.Shadow_Bottom);
      this.Controls.Add(this.Pan_ButtonBar);
      this.Controls.Add(this.MainMenu);
      this.ForeColor = System.Drawing.Color.Black;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(1024, 768);
      this.Name = "fMain";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Form1";
      this.TopMost = true;
      this.Activated += new System.EventHandler(this.fMain_Activated);
      this.Load += new System.EventHandler(this.fMain_Load);
      this.Resize += new System.EventHandler(this.fMain_Resize);
      this.StatusStrip.ResumeLayout(false);
      this.StatusStrip.PerformLayout();
      this.MenuStrip_Reports.ResumeLayout(false);
      this.MainMenu.ResumeLayout(false);
      this.MainMenu.PerformLayout();
      this.MenuStrip_Charts.ResumeLayout(false);
      this.MenuStrip_Budget.ResumeLayout(false);
      this.MenuStrip_Order.ResumeLayout(false);
      this.Pan_ButtonBar.ResumeLayout(false);
      this.Pan_Left.ResumeLayout(false);
      this.Pan_Right.ResumeLayout(false);
      this.Pan_OperationList.ResumeLayout(false);
      this.BankOperationListButtomBar.ResumeLayout(false);
      this.Pan_BankAccountList.ResumeLayout(false);
      this.Pan_BankAccountList_ButtonsBar.ResumeLayout(false);
      this.Pan_Balance.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
