using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ObneTec
{
  /// <summary>
  /// Aperçu des opérations lues dans un fichier OFX (XmlDataSetString, donné par IO.Xml.FromOfx)
  /// avant leur importation ; la configuration OFX (champ du titre) relit le fichier.
  /// </summary>
  public partial class ImportOfx : Form
  {
    public string FileName = "";
    public string XmlDataSetString = "";

    public ImportOfx()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Lab_FileName.Text = FileName;
      RefreshList();
    }

    private void RefreshList()
    {
      DataSet _DataSet = new DataSet();
      if (XmlDataSetString != "")
        _DataSet.ReadXml(new StringReader(XmlDataSetString), XmlReadMode.ReadSchema);
      int _Count = 0;
      if (_DataSet.Tables.Count > 0)
      {
        Grid_List.DataSource = _DataSet.Tables[0];
        _Count = _DataSet.Tables[0].Rows.Count;
        string[] _Titles = { "Date", "Date", "Title", "Libellé", "Reference", "Référence", "Type", "Type", "Item", "Poste", "Amount", "Montant", "Checked", "Pointée", "CheckedDate", "Date de pointage", "Comment", "Commentaire" };
        for (int i = 0; i < _Titles.Length; i += 2)
        {
          if (Grid_List.Columns.Contains(_Titles[i]))
            Grid_List.Columns[_Titles[i]].HeaderText = _Titles[i + 1];
        }
        if (Grid_List.Columns.Contains("Amount"))
        {
          Grid_List.Columns["Amount"].DefaultCellStyle.Format = "N2";
          Grid_List.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
      }
      Lab_Count.Text = _Count.ToString() + " opération(s) à importer";
      Btn_Ok.Enabled = _Count > 0;
    }

    private void Btn_Config_Click(object sender, EventArgs e)
    {
      if (Dialog.ConfigOfx.Show())
      {
        XmlDataSetString = IO.Xml.FromOfx(FileName);
        RefreshList();
      }
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }
  }
}
