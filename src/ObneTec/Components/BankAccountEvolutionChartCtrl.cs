using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using CommonLib;

namespace ObneTec.Components
{
    /// <summary>
    /// Courbes de l'année d'un compte : débits, crédits, solde du mois et solde cumulé, mois par
    /// mois. Les valeurs sont rangées dans une table au schéma BankAccount.Xml.YearEvolution
    /// (Title, M1..M12), une ligne par courbe.
    /// </summary>
    public partial class BankAccountEvolutionChartCtrl : UserControl
    {
        private static readonly string[] LinesTitle = { "Débit", "Crédit", "Solde intermédiaire", "Solde" };

        public DataSet DS_Evolution = new DataSet("YEAREVOLUTION");

        private int _BankId = -1;
        private int _Year = DateTime.Now.Year;
        private Padding _GraphMargin = new Padding(0);
        private Color _ChartLabelColor = Color.Black;
        private Color _LegendLabelColor = Color.Black;
        private Color _AxisLabelColor = Color.Black;
        private Color _AxisLinesColor = Color.FromArgb(100, 100, 100);
        private Color _DebitLineColor = Color.OrangeRed;
        private Color _CreditLineColor = Color.YellowGreen;
        private Color _BalanceLineColor = Color.Gold;
        private Color _BalanceSumLineColor = Color.CornflowerBlue;

        public BankAccountEvolutionChartCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);

            DS_Evolution.ReadXmlSchema(new StringReader(
                "<?xml version='1.0' standalone='yes'?>\r\n" +
                "<xs:schema id='YEAREVOLUTION' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>\r\n" +
                "<xs:element name='YEAREVOLUTION' msdata:IsDataSet='true'>\r\n<xs:complexType>\r\n<xs:choice minOccurs='0' maxOccurs='unbounded'>\r\n" +
                BankAccount.Xml.YearEvolution.GetSchema("LINE") +
                "</xs:choice>\r\n</xs:complexType>\r\n</xs:element>\r\n</xs:schema>"));
        }

        #region Propriétés

        [Description("Id du compte banque (-1 : tous les comptes du fichier)")]
        public int BankId { get { return _BankId; } set { _BankId = value; } }

        [Description("Année affichée")]
        public int Year { get { return _Year; } set { _Year = value; } }

        [Description("Marges du graphique")]
        public Padding GraphMargin { get { return _GraphMargin; } set { _GraphMargin = value; Invalidate(); } }

        public Color ChartLabelColor { get { return _ChartLabelColor; } set { _ChartLabelColor = value; Invalidate(); } }
        public Color LegendLabelColor { get { return _LegendLabelColor; } set { _LegendLabelColor = value; Invalidate(); } }
        public Color AxisLabelColor { get { return _AxisLabelColor; } set { _AxisLabelColor = value; Invalidate(); } }
        public Color AxisLinesColor { get { return _AxisLinesColor; } set { _AxisLinesColor = value; Invalidate(); } }
        public Color DebitLineColor { get { return _DebitLineColor; } set { _DebitLineColor = value; Invalidate(); } }
        public Color CreditLineColor { get { return _CreditLineColor; } set { _CreditLineColor = value; Invalidate(); } }
        public Color BalanceLineColor { get { return _BalanceLineColor; } set { _BalanceLineColor = value; Invalidate(); } }
        public Color BalanceSumLineColor { get { return _BalanceSumLineColor; } set { _BalanceSumLineColor = value; Invalidate(); } }

        #endregion

        #region Données

        /// <summary>
        /// Recalcule les courbes de l'année pour le compte puis redessine. Le solde cumulé part du
        /// solde au 31 décembre de l'année précédente.
        /// </summary>
        public void RefreshChart()
        {
            DataTable Table = DS_Evolution.Tables["LINE"];
            Table.Rows.Clear();

            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && Year > 1900)
            {
                DataRow[] Rows = new DataRow[LinesTitle.Length];
                for (int i = 0; i < LinesTitle.Length; i++)
                {
                    Rows[i] = Table.NewRow();
                    Rows[i]["Title"] = LinesTitle[i];
                }

                decimal Balance = BankAccount.Balance.Amount(BankId, DatesTimes.GetLastDayOfYear(Year - 1));
                for (int m = 1; m <= 12; m++)
                {
                    decimal Debit = BankAccount.Balance.GetTotal(BankId, Types.BankOperationAmount.Debit, m, Year, true);
                    decimal Credit = BankAccount.Balance.GetTotal(BankId, Types.BankOperationAmount.Credit, m, Year, true);
                    Balance += Credit + Debit;
                    Rows[0]["M" + m] = Debit;
                    Rows[1]["M" + m] = Credit;
                    Rows[2]["M" + m] = Credit + Debit;
                    Rows[3]["M" + m] = Balance;
                }

                foreach (DataRow Row in Rows)
                    Table.Rows.Add(Row);
            }

            Invalidate();
        }

        #endregion

        #region Dessin

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            Font TitleFont = GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold));
            Font LabelFont = GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 7, FontStyle.Regular));

            Rectangle Area = new Rectangle(
                Padding.Left + GraphMargin.Left,
                Padding.Top + GraphMargin.Top,
                Width - Padding.Horizontal - GraphMargin.Horizontal,
                Height - Padding.Vertical - GraphMargin.Vertical);
            if (Area.Width <= 20 || Area.Height <= 40)
                return;

            // Titre
            int TitleHeight = (int)g.MeasureString("A", TitleFont).Height + 2;
            using (SolidBrush Brush = new SolidBrush(ChartLabelColor))
                g.DrawString("Evolution du solde en " + Year, TitleFont, Brush, Area.Left, Area.Top);

            // Légende (une ligne, en bas)
            Color[] LinesColor = { DebitLineColor, CreditLineColor, BalanceLineColor, BalanceSumLineColor };
            int LegendHeight = (int)g.MeasureString("A", LabelFont).Height + 2;
            int x = Area.Left;
            for (int i = 0; i < LinesTitle.Length; i++)
            {
                using (SolidBrush Brush = new SolidBrush(LinesColor[i]))
                    g.FillRectangle(Brush, x, Area.Bottom - LegendHeight / 2 - 3, 8, 6);
                using (SolidBrush Brush = new SolidBrush(LegendLabelColor))
                    g.DrawString(LinesTitle[i], LabelFont, Brush, x + 10, Area.Bottom - LegendHeight);
                x += 14 + (int)g.MeasureString(LinesTitle[i], LabelFont).Width;
            }

            DataTable Table = DS_Evolution.Tables["LINE"];

            // Echelle : de la plus petite à la plus grande valeur (0 compris)
            decimal Min = 0, Max = 0;
            foreach (DataRow Row in Table.Rows)
                for (int m = 1; m <= 12; m++)
                {
                    decimal v = Convert.ToDecimal(Row["M" + m]);
                    Min = Math.Min(Min, v);
                    Max = Math.Max(Max, v);
                }
            if (Max == Min)
                Max = Min + 1;

            string MaxText = Max.ToString(Culture.Format.CurrencyString());
            string MinText = Min.ToString(Culture.Format.CurrencyString());
            int AxisLabelWidth = (int)Math.Max(g.MeasureString(MaxText, LabelFont).Width, g.MeasureString(MinText, LabelFont).Width) + 2;

            Rectangle Plot = new Rectangle(Area.Left + AxisLabelWidth, Area.Top + TitleHeight + 4,
                                           Area.Width - AxisLabelWidth - 4, Area.Height - TitleHeight - LegendHeight - LegendHeight - 8);
            if (Plot.Width <= 12 || Plot.Height <= 10)
                return;

            Func<decimal, float> Y = v => Plot.Bottom - (float)((v - Min) / (Max - Min)) * Plot.Height;
            Func<int, float> X = m => Plot.Left + (m - 1) * Plot.Width / 11f;

            using (Pen AxisPen = new Pen(AxisLinesColor, 1))
            using (SolidBrush AxisBrush = new SolidBrush(AxisLabelColor))
            {
                g.DrawLine(AxisPen, Plot.Left, Plot.Top, Plot.Left, Plot.Bottom);
                g.DrawLine(AxisPen, Plot.Left, Y(0), Plot.Right, Y(0));
                g.DrawString(MaxText, LabelFont, AxisBrush, Area.Left, Plot.Top - LegendHeight / 2);
                g.DrawString(MinText, LabelFont, AxisBrush, Area.Left, Plot.Bottom - LegendHeight / 2);
                for (int m = 1; m <= 12; m++)
                {
                    string Month = DatesTimes.GetMonthStr(m, DatesTimes.MonthFormat.Short3).Substring(0, 1);
                    g.DrawString(Month, LabelFont, AxisBrush, X(m) - 3, Plot.Bottom + 2);
                }
            }

            for (int i = 0; i < Table.Rows.Count && i < LinesColor.Length; i++)
            {
                PointF[] Points = new PointF[12];
                for (int m = 1; m <= 12; m++)
                    Points[m - 1] = new PointF(X(m), Y(Convert.ToDecimal(Table.Rows[i]["M" + m])));
                using (Pen LinePen = new Pen(LinesColor[i], 2))
                    g.DrawLines(LinePen, Points);
            }
        }

        #endregion
    }
}
