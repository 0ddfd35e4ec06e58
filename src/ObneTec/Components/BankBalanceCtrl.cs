using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using static DataBaseLib.DB;

namespace ObneTec.Components
{
    /// <summary>
    /// Panneau des soldes d'un compte : solde pointé, non pointé et solde prévisionnel à une date,
    /// calculé avec les opérations à pointer, les virements et prélèvements automatiques et les
    /// échéances, chacun pouvant être coché ou non. La date et les cases cochées sont les
    /// paramètres du compte (BANKACCOUNT : EstimatedDate, Enable*), lus par LoadParam et écrits
    /// par SaveParam.
    /// </summary>
    public partial class BankBalanceCtrl : UserControl
    {
        public delegate void DateChangeHandler(object sender, EventArgs e);
        public delegate void ToCheckCheckedChangeHandler(object sender, EventArgs e);
        public delegate void CreditOrderCheckedChangeHandler(object sender, EventArgs e);
        public delegate void DebitOrderCheckedChangeHandler(object sender, EventArgs e);
        public delegate void ScheduleCheckedChangeHandler(object sender, EventArgs e);

        public event DateChangeHandler DateChange;
        public event ToCheckCheckedChangeHandler ToCheckCheckedChange;
        public event CreditOrderCheckedChangeHandler CreditOrderCheckedChange;
        public event DebitOrderCheckedChangeHandler DebitOrderCheckedChange;
        public event ScheduleCheckedChangeHandler ScheduleCheckedChange;

        #region Champs

        private int _BankId = -1;
        private DateTime _Date = DateTime.Now;
        private bool _ReadOnly = false;
        // Nombre d'échéances arrivées dans leurs jours d'alerte à la date du solde prévisionnel
        private int ScheduleAlarmCount = 0;
        // Zone survolée par la souris (lien ou bouton), vide sinon
        private Rectangle OverRect = Rectangle.Empty;
        // Calendrier déroulé précédent : sous Mono, une fois fermé, il reste la barre active jusqu'au
        // clic suivant ; il n'est libéré qu'à l'ouverture du calendrier suivant
        private ToolStripDropDown DateDropDown = null;

        #endregion

        public BankBalanceCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
        }

        #region Propriétés

        [Description("Id du compte banque")]
        public int BankId { get { return _BankId; } set { _BankId = value; } }

        [Description("Date du solde prévisionnel")]
        public DateTime Date { get { return _Date; } set { _Date = value; Invalidate(); } }

        [Description("Lecture seule : les cases et la date ne peuvent pas être modifiées")]
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; } }

        public decimal BalanceAmount { get; set; }
        public decimal NotCheckAmount { get; set; }
        public decimal ToCheckAmount { get; set; }
        public decimal CreditOrderAmount { get; set; }
        public decimal DebitOrderAmount { get; set; }
        public decimal ScheduleAmount { get; set; }

        public bool EnableToCheck { get; set; } = true;
        public bool EnableCreditOrder { get; set; } = true;
        public bool EnableDebitOrder { get; set; } = true;
        public bool EnableSchedule { get; set; } = true;

        /// <summary>
        /// Solde prévisionnel : le solde pointé plus chaque montant dont la case est cochée
        /// </summary>
        [Browsable(false)]
        public decimal EstimatedAmount
        {
            get
            {
                return BalanceAmount + (EnableToCheck ? ToCheckAmount : 0) + (EnableCreditOrder ? CreditOrderAmount : 0) +
                       (EnableDebitOrder ? DebitOrderAmount : 0) + (EnableSchedule ? ScheduleAmount : 0);
            }
        }

        // Emplacements des zones dessinées
        public Rectangle LabBalanceTitleRect { get; set; } = new Rectangle(10, 0, 125, 22);
        public Rectangle LabBalanceRect { get; set; } = new Rectangle(10, 25, 125, 25);
        public Rectangle LabBalanceNotCheckedTitleRect { get; set; } = new Rectangle(145, 0, 125, 22);
        public Rectangle LabBalanceNotCheckedRect { get; set; } = new Rectangle(145, 25, 125, 25);
        public Rectangle LabBalanceEstimatedTitleRect { get; set; } = new Rectangle(10, 70, 260, 22);
        public Rectangle LabBalanceEstimatedRect { get; set; } = new Rectangle(10, 93, 260, 25);
        public Rectangle LabEstimatedBalanceDateRect { get; set; } = new Rectangle(10, 92, 140, 16);
        public Rectangle BtnEstimatedBalanceDateRect { get; set; } = new Rectangle(245, 73, 25, 16);
        public Rectangle CheckEstimatedBalanceToCheckRect { get; set; } = new Rectangle(10, 123, 14, 14);
        public Rectangle CheckEstimatedBalanceCreditOrderRect { get; set; } = new Rectangle(10, 139, 14, 14);
        public Rectangle CheckEstimatedBalanceDebitOrderRect { get; set; } = new Rectangle(10, 155, 14, 14);
        public Rectangle CheckEstimatedBalanceScheduleRect { get; set; } = new Rectangle(10, 171, 14, 14);
        public Rectangle LabTitleEstimatedBalanceToCheckRect { get; set; } = new Rectangle(27, 123, 130, 16);
        public Rectangle LabTitleEstimatedBalanceCreditOrderRect { get; set; } = new Rectangle(27, 139, 130, 16);
        public Rectangle LabTitleEstimatedBalanceDebitOrderRect { get; set; } = new Rectangle(27, 155, 130, 16);
        public Rectangle LabTitleEstimatedBalanceScheduleRect { get; set; } = new Rectangle(27, 171, 130, 16);
        public Rectangle LabEstimatedBalanceToCheckRect { get; set; } = new Rectangle(180, 125, 87, 16);
        public Rectangle LabEstimatedBalanceCreditOrderRect { get; set; } = new Rectangle(180, 141, 87, 16);
        public Rectangle LabEstimatedBalanceDebitOrderRect { get; set; } = new Rectangle(180, 157, 87, 16);
        public Rectangle LabEstimatedBalanceScheduleRect { get; set; } = new Rectangle(180, 173, 87, 16);
        public Rectangle BtnScheduleAlarmRect { get; set; } = new Rectangle(134, 172, 16, 16);

        // Couleurs
        public Color RealBalanceLabelColor { get; set; } = Color.Gray;
        public Color RealBalanceLabelLineColor { get; set; } = Color.Gainsboro;
        public Color NotCheckedLabelColor { get; set; } = Color.Gray;
        public Color NotCheckedLabelLineColor { get; set; } = Color.Gainsboro;
        public Color EstimatedBalanceLabelColor { get; set; } = Color.Gray;
        public Color EstimatedBalanceLabelLineColor { get; set; } = Color.Gainsboro;
        public Color EstimatedBalanceDateColor { get; set; } = Color.Gray;
        public Color EstimatedBalanceToCheckLabelColor { get; set; } = Color.Gray;
        public Color EstimatedBalanceToCheckValueColor { get; set; } = Color.Gray;
        public Color EstimatedBalanceCreditOrderLabelColor { get; set; } = Color.Gray;
        public Color EstimatedBalanceCreditOrderValueColor { get; set; } = Color.Gray;
        public Color EstimatedBalanceDebitOrderLabelColor { get; set; } = Color.Gray;
        public Color EstimatedBalanceDebitOrderValueColor { get; set; } = Color.Gray;
        public Color EstimatedBalanceScheduleLabelColor { get; set; } = Color.Gray;
        public Color EstimatedBalanceScheduleValueColor { get; set; } = Color.Gray;
        public Color BalanceZeroColor { get; set; } = Color.DimGray;
        public Color BalanceNegativeColor { get; set; } = Color.OrangeRed;
        public Color BalancePositiveColor { get; set; } = Color.YellowGreen;
        public Color OverLinkColor { get; set; } = Color.DimGray;

        #endregion

        #region Paramètres et montants

        /// <summary>
        /// Lit la date du solde prévisionnel et les cases cochées du compte. Une date passée est
        /// reportée à la fin du mois en cours (BankAccount.Balance.CheckExtimatedDate).
        /// </summary>
        public void LoadParam()
        {
            if (DesignMode || !Connection.DBIsOpen() || BankId == -1)
                return;

            QueryDataSet Query_BankInfo = new QueryDataSet();
            Query_BankInfo.Sql.Lines.Add("SELECT [BANKACCOUNT].[Id], [BANKACCOUNT].[EstimatedDate], [BANKACCOUNT].[EnableToCheck], [BANKACCOUNT].[EnableCreditOrder], [BANKACCOUNT].[EnableDebitOrder], [BANKACCOUNT].[EnableSchedule]");
            Query_BankInfo.Sql.Lines.Add("FROM [BANKACCOUNT]");
            Query_BankInfo.Sql.Lines.Add("WHERE [BANKACCOUNT].[Id]=" + BankId);
            Query_BankInfo.Open();

            if (!Query_BankInfo.IsEmpty())
            {
                object EstimatedDate = Query_BankInfo.GetField("EstimatedDate");
                Date = BankAccount.Balance.CheckExtimatedDate(EstimatedDate != DBNull.Value && EstimatedDate != null ? Convert.ToDateTime(EstimatedDate) : DateTime.Now);
                EnableToCheck = ToBool(Query_BankInfo.GetField("EnableToCheck"));
                EnableCreditOrder = ToBool(Query_BankInfo.GetField("EnableCreditOrder"));
                EnableDebitOrder = ToBool(Query_BankInfo.GetField("EnableDebitOrder"));
                EnableSchedule = ToBool(Query_BankInfo.GetField("EnableSchedule"));
            }

            Query_BankInfo.Close();
            Query_BankInfo.Dispose();
        }

        private static bool ToBool(object aValue)
        {
            return aValue != DBNull.Value && aValue != null && Convert.ToBoolean(aValue);
        }

        /// <summary>
        /// Enregistre la date et les cases cochées dans la fiche du compte
        /// </summary>
        public void SaveParam()
        {
            if (DesignMode || !Connection.DBIsOpen() || BankId == -1)
                return;

            Direct.SetField("BANKACCOUNT", "EstimatedDate", BankId, Date);
            Direct.SetField("BANKACCOUNT", "EnableToCheck", BankId, EnableToCheck);
            Direct.SetField("BANKACCOUNT", "EnableCreditOrder", BankId, EnableCreditOrder);
            Direct.SetField("BANKACCOUNT", "EnableDebitOrder", BankId, EnableDebitOrder);
            Direct.SetField("BANKACCOUNT", "EnableSchedule", BankId, EnableSchedule);
        }

        /// <summary>
        /// Recalcule les montants du compte à la date du solde prévisionnel (mêmes calculs que la
        /// liste des comptes) puis redessine.
        /// </summary>
        public void RefreshAmount()
        {
            if (!DesignMode && Connection.DBIsOpen() && BankId != -1)
            {
                BalanceAmount = BankAccount.Balance.GetTotal(BankId, Types.BankBalance.Checked);
                NotCheckAmount = BankAccount.Balance.GetTotal(BankId, Types.BankBalance.NoCheked);
                ToCheckAmount = BankAccount.Balance.GetTotal(BankId, Types.BankBalance.NoCheked, Date, false);

                decimal Amount = 0;
                BankOrder.AutomaticTasks(Date, BankId, BankOrder.Type.Debit, ref Amount);
                DebitOrderAmount = Amount;

                Amount = 0;
                BankOrder.AutomaticTasks(Date, BankId, BankOrder.Type.Credit, ref Amount);
                CreditOrderAmount = Amount;

                Amount = 0;
                BankSchedule.AutomaticTasks(Date, BankId, false, ref Amount);
                ScheduleAmount = Amount;

                ScheduleAlarmCount = BankSchedule.AutomaticTasks(Date, BankId, true);
            }
            else
            {
                BalanceAmount = NotCheckAmount = ToCheckAmount = CreditOrderAmount = DebitOrderAmount = ScheduleAmount = 0;
                ScheduleAlarmCount = 0;
            }

            Invalidate();
        }

        #endregion

        #region Dessin

        private Color AmountColor(decimal aAmount)
        {
            return aAmount < 0 ? BalanceNegativeColor : (aAmount > 0 ? BalancePositiveColor : BalanceZeroColor);
        }

        private static void DrawText(Graphics g, string aText, Font aFont, Color aColor, Rectangle aRect, StringAlignment aAlignment)
        {
            using (SolidBrush Brush = new SolidBrush(aColor))
            using (StringFormat Format = new StringFormat { Alignment = aAlignment, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                g.DrawString(aText, aFont, Brush, aRect, Format);
        }

        private static void DrawTitle(Graphics g, string aText, Font aFont, Color aColor, Color aLineColor, Rectangle aRect)
        {
            DrawText(g, aText, aFont, aColor, aRect, StringAlignment.Near);
            using (Pen LinePen = new Pen(aLineColor, 1))
                g.DrawLine(LinePen, aRect.Left, aRect.Bottom - 1, aRect.Right, aRect.Bottom - 1);
        }

        private void DrawCheck(Graphics g, Rectangle aRect, bool aChecked)
        {
            ControlPaint.DrawCheckBox(g, aRect, (aChecked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat | (ReadOnly ? ButtonState.Inactive : 0));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            string Format = Culture.Format.CurrencyString();

            using (Font TitleFont = new Font("Arial", 9, FontStyle.Bold))
            using (Font AmountFont = new Font("Arial", 12, FontStyle.Bold))
            using (Font LineFont = new Font("Arial", 8, FontStyle.Regular))
            using (Font LinkFont = new Font("Arial", 8, FontStyle.Underline))
            {
                DrawTitle(g, "Solde pointé", TitleFont, RealBalanceLabelColor, RealBalanceLabelLineColor, LabBalanceTitleRect);
                DrawText(g, BalanceAmount.ToString(Format), AmountFont, AmountColor(BalanceAmount), LabBalanceRect, StringAlignment.Far);

                DrawTitle(g, "Non pointé", TitleFont, NotCheckedLabelColor, NotCheckedLabelLineColor, LabBalanceNotCheckedTitleRect);
                DrawText(g, NotCheckAmount.ToString(Format), AmountFont, AmountColor(NotCheckAmount), LabBalanceNotCheckedRect, StringAlignment.Far);

                DrawTitle(g, "Solde prévisionnel", TitleFont, EstimatedBalanceLabelColor, EstimatedBalanceLabelLineColor, LabBalanceEstimatedTitleRect);
                DrawText(g, "au " + Date.ToString("d"), LineFont, EstimatedBalanceDateColor, LabEstimatedBalanceDateRect, StringAlignment.Near);
                DrawText(g, EstimatedAmount.ToString(Format), AmountFont, AmountColor(EstimatedAmount), LabBalanceEstimatedRect, StringAlignment.Far);

                ControlPaint.DrawButton(g, BtnEstimatedBalanceDateRect, ReadOnly ? ButtonState.Inactive : (OverRect == BtnEstimatedBalanceDateRect ? ButtonState.Normal : ButtonState.Flat));
                DrawText(g, "...", LineFont, ForeColor, BtnEstimatedBalanceDateRect, StringAlignment.Center);

                DrawLine(g, CheckEstimatedBalanceToCheckRect, EnableToCheck, LabTitleEstimatedBalanceToCheckRect, "Opérations à pointer", EstimatedBalanceToCheckLabelColor, LabEstimatedBalanceToCheckRect, ToCheckAmount.ToString(Format), EstimatedBalanceToCheckValueColor, LineFont, LinkFont);
                DrawLine(g, CheckEstimatedBalanceCreditOrderRect, EnableCreditOrder, LabTitleEstimatedBalanceCreditOrderRect, "Virements automatiques", EstimatedBalanceCreditOrderLabelColor, LabEstimatedBalanceCreditOrderRect, CreditOrderAmount.ToString(Format), EstimatedBalanceCreditOrderValueColor, LineFont, LinkFont);
                DrawLine(g, CheckEstimatedBalanceDebitOrderRect, EnableDebitOrder, LabTitleEstimatedBalanceDebitOrderRect, "Prélèvements automatiques", EstimatedBalanceDebitOrderLabelColor, LabEstimatedBalanceDebitOrderRect, DebitOrderAmount.ToString(Format), EstimatedBalanceDebitOrderValueColor, LineFont, LinkFont);
                DrawLine(g, CheckEstimatedBalanceScheduleRect, EnableSchedule, LabTitleEstimatedBalanceScheduleRect, "Echéances à venir", EstimatedBalanceScheduleLabelColor, LabEstimatedBalanceScheduleRect, ScheduleAmount.ToString(Format), EstimatedBalanceScheduleValueColor, LineFont, LinkFont);

                // Alerte : des échéances sont dans leurs jours d'alerte
                if (ScheduleAlarmCount > 0)
                {
                    g.FillEllipse(Brushes.OrangeRed, BtnScheduleAlarmRect);
                    DrawText(g, "!", TitleFont, Color.White, BtnScheduleAlarmRect, StringAlignment.Center);
                }
            }
        }

        private void DrawLine(Graphics g, Rectangle aCheckRect, bool aChecked, Rectangle aTitleRect, string aTitle, Color aTitleColor, Rectangle aValueRect, string aValue, Color aValueColor, Font aFont, Font aLinkFont)
        {
            DrawCheck(g, aCheckRect, aChecked);
            bool Over = OverRect == aTitleRect;
            DrawText(g, aTitle, Over ? aLinkFont : aFont, Over ? OverLinkColor : aTitleColor, aTitleRect, StringAlignment.Near);
            DrawText(g, aValue, aFont, aValueColor, aValueRect, StringAlignment.Far);
        }

        #endregion

        #region Souris

        // Liens vers la liste des opérations, ordres ou échéances qui composent chaque montant
        private Rectangle[] LinkRects()
        {
            return new Rectangle[] { LabTitleEstimatedBalanceToCheckRect, LabTitleEstimatedBalanceCreditOrderRect, LabTitleEstimatedBalanceDebitOrderRect, LabTitleEstimatedBalanceScheduleRect, BtnScheduleAlarmRect, BtnEstimatedBalanceDateRect };
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            Rectangle NewOverRect = Rectangle.Empty;
            foreach (Rectangle Rect in LinkRects())
                if (Rect.Contains(e.Location) && (Rect != BtnScheduleAlarmRect || ScheduleAlarmCount > 0))
                    NewOverRect = Rect;

            Cursor = NewOverRect.IsEmpty ? Cursors.Default : Cursors.Hand;
            if (NewOverRect != OverRect)
            {
                OverRect = NewOverRect;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            OverRect = Rectangle.Empty;
            Cursor = Cursors.Default;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (e.Button != MouseButtons.Left || BankId == -1)
                return;

            if (LabTitleEstimatedBalanceToCheckRect.Contains(e.Location))
                Dialog.BankGenericList.Show(BankId, Date, Types.BankEstimatedBalance.ToCheck);
            else if (LabTitleEstimatedBalanceCreditOrderRect.Contains(e.Location))
                Dialog.BankGenericList.Show(BankId, Date, Types.BankEstimatedBalance.CreditOrder);
            else if (LabTitleEstimatedBalanceDebitOrderRect.Contains(e.Location))
                Dialog.BankGenericList.Show(BankId, Date, Types.BankEstimatedBalance.DebitOrder);
            else if (LabTitleEstimatedBalanceScheduleRect.Contains(e.Location) || (ScheduleAlarmCount > 0 && BtnScheduleAlarmRect.Contains(e.Location)))
                Dialog.BankGenericList.Show(BankId, Date, Types.BankEstimatedBalance.Schedule);
            else if (!ReadOnly)
            {
                if (BtnEstimatedBalanceDateRect.Contains(e.Location))
                    ShowDateCalendar();
                else if (CheckEstimatedBalanceToCheckRect.Contains(e.Location))
                {
                    EnableToCheck = !EnableToCheck;
                    ParamChanged();
                    ToCheckCheckedChange?.Invoke(this, new EventArgs());
                }
                else if (CheckEstimatedBalanceCreditOrderRect.Contains(e.Location))
                {
                    EnableCreditOrder = !EnableCreditOrder;
                    ParamChanged();
                    CreditOrderCheckedChange?.Invoke(this, new EventArgs());
                }
                else if (CheckEstimatedBalanceDebitOrderRect.Contains(e.Location))
                {
                    EnableDebitOrder = !EnableDebitOrder;
                    ParamChanged();
                    DebitOrderCheckedChange?.Invoke(this, new EventArgs());
                }
                else if (CheckEstimatedBalanceScheduleRect.Contains(e.Location))
                {
                    EnableSchedule = !EnableSchedule;
                    ParamChanged();
                    ScheduleCheckedChange?.Invoke(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Les paramètres sont enregistrés avant l'événement : la liste des comptes relit ceux de
        /// la fiche pour son propre solde prévisionnel.
        /// </summary>
        private void ParamChanged()
        {
            SaveParam();
            RefreshAmount();
        }

        /// <summary>
        /// Calendrier déroulé sous le bouton de la date du solde prévisionnel
        /// </summary>
        private void ShowDateCalendar()
        {
            MonthCalendar Calendar = new MonthCalendar { MaxSelectionCount = 1 };
            Calendar.SetDate(Date);
            DateDropDown?.Dispose();
            ToolStripDropDown DropDown = DateDropDown = new ToolStripDropDown { Padding = Padding.Empty };
            DropDown.Items.Add(new ToolStripControlHost(Calendar) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = Calendar.Size });
            Calendar.DateSelected += (s, e) =>
            {
                DropDown.Close();
                Date = e.Start.Date;
                ParamChanged();
                DateChange?.Invoke(this, new EventArgs());
            };
            DropDown.Show(this, new Point(BtnEstimatedBalanceDateRect.Right - Calendar.Width, BtnEstimatedBalanceDateRect.Bottom));
        }

        #endregion
    }
}
