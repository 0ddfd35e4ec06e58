using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BradaTra.Components
{
  /// <summary>
  /// Pendant de AlarmBtnCtrl pour les anniversaires : le badge donne le nombre d'anniversaires du
  /// jour Date (Anniversary.Count) et le clic ouvre leur liste.
  /// </summary>
  public partial class AnniversaryBtnCtrl : UserControl
  {
    public AnniversaryBtnCtrl()
    {
      InitializeComponent();
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      SetStyle(ControlStyles.UserPaint, true);

      Btn.Image = CreateImage();
    }

    /// <summary>Image du bouton : un paquet cadeau dessiné.</summary>
    private static Bitmap CreateImage()
    {
      Bitmap Result = new Bitmap(40, 40);
      using (Graphics g = Graphics.FromImage(Result))
      {
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.FillRectangle(Brushes.HotPink, 6, 14, 28, 22);
        g.FillRectangle(Brushes.Gold, 17, 14, 6, 22);
        g.FillRectangle(Brushes.Gold, 6, 22, 28, 5);
        g.FillEllipse(Brushes.Gold, 10, 6, 10, 9);
        g.FillEllipse(Brushes.Gold, 20, 6, 10, 9);
      }
      return Result;
    }

    private DateTime _Date = DateTime.Now;
    public DateTime Date
    {
      get { return _Date; }
      set { _Date = value; }
    }

    private bool _AutoRefresh = false;
    public bool AutoRefresh
    {
      get { return _AutoRefresh; }
      set
      {
        _AutoRefresh = value;
        Timer_Refresh.Enabled = value;
        if (value) RefreshCtrl();
      }
    }

    /// <summary>
    /// Recompte les anniversaires de Date. Sans anniversaire, le bouton est désactivé et sans badge.
    /// </summary>
    public void RefreshCtrl()
    {
      int Count = 0;

      if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && AppLib.AppData.Id_File > -1)
      {
        Count = Anniversary.Count(Date, Date, false, false);
      }

      Btn.SecondImageVisible = Count > 0;
      Btn.Text = Count > 0 ? Count.ToString() : "";
      Btn.Enabled = Count > 0;
      ToolTip_Std.SetToolTip(Btn, Count > 0 ? Count.ToString() + " anniversaire" + (Count > 1 ? "s" : "") : "Aucun anniversaire aujourd'hui");
    }

    private void Timer_Tick(object sender, EventArgs e)
    {
      Timer_Refresh.Enabled = false;
      RefreshCtrl();
      Timer_Refresh.Enabled = true;
    }

    private void Btn_Click(object sender, EventArgs e)
    {
      Anniversary.ListDlg(Date, false, false);
    }
  }
}
