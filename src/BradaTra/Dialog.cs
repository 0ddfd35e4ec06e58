using System;
using System.Windows.Forms;

namespace BradaTra
{
  /// <summary>
  /// Points d'entrée des fenêtres de l'agenda (même modèle que CommonForm.Dialog).
  /// </summary>
  public class Dialog
  {
    public class AgendaWeek
    {
      public static void Show(bool aShowAnniversary, bool aConfigEnabled)
      {
        //Création de la fenêtre de l'agenda de la semaine
        BradaTra.AgendaWeek frm = new BradaTra.AgendaWeek();
        frm.ShowAnniversary = aShowAnniversary;
        frm.ConfigEnabled = aConfigEnabled;
        frm.ShowDialog();
        //Libération de la mémoire
        frm.Dispose();
      }
    }

    public class AgendaCalandar
    {
      /// <summary>
      /// Renvoie le jour choisi (double-clic), ou DateTime.MinValue si la fenêtre est fermée sans choix.
      /// </summary>
      public static DateTime Show(bool aAnniversaryVisible)
      {
        DateTime Result = DateTime.MinValue;

        BradaTra.AgendaCalandar frm = new BradaTra.AgendaCalandar();
        frm.AnniversaryVisible = aAnniversaryVisible;
        if (frm.ShowDialog() == DialogResult.OK)
        {
          Result = frm.Date;
        }
        frm.Dispose();

        return Result;
      }
    }

    public class AgendaAnniversary
    {
      /// <summary>
      /// Liste de tous les anniversaires (sans limite de date).
      /// </summary>
      public static void Show()
      {
        Anniversary.ListDlg(DateTime.MinValue, false, false);
      }
    }

    public class AgendaConfig
    {
      public static bool Show()
      {
        bool Result = false;

        BradaTra.AgendaConfig frm = new BradaTra.AgendaConfig();
        if (frm.ShowDialog() == DialogResult.OK)
        {
          Result = true;
        }
        frm.Dispose();

        return Result;
      }
    }

    public class AlarmList
    {
      /// <summary>
      /// aChanged passe à true si une alarme a été supprimée ; aSearchId et aSource reçoivent
      /// l'évènement à afficher (-1 si aucun).
      /// </summary>
      public static void Show(DateTime aDate, ref bool aChanged, ref int aSearchId, ref Alarm.Source.Item aSource)
      {
        BradaTra.AlarmList frm = new BradaTra.AlarmList();
        frm.Date = aDate;
        frm.ShowDialog();
        aChanged = frm.AlarmChanged;
        aSearchId = frm.SearchId;
        aSource = frm.SearchSource;
        frm.Dispose();
      }
    }
  }
}
