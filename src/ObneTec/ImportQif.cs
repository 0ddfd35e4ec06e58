using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ObneTec
{
  /// <summary>
  /// Importation d'un fichier QIF : montre les lignes du fichier et la correspondance entre les
  /// lettres QIF et les champs d'une opération (Lb_Link, remplie par l'appelant), modifiable.
  /// Data rend les lignes du fichier et Link la correspondance retenue.
  /// </summary>
  public partial class ImportQif : Form
  {
    public string FileName = "";

    /// <summary>
    /// Lignes du fichier QIF.
    /// </summary>
    public string[] Data
    {
      get { return _Data; }
    }
    private string[] _Data = new string[0];

    /// <summary>
    /// Correspondance lettre/champ, sous la forme "La lettre D = Date".
    /// </summary>
    public string[] Link
    {
      get
      {
        List<string> _List = new List<string>();
        foreach (object _Item in Lb_Link.Items)
          _List.Add(_Item.ToString());
        return _List.ToArray();
      }
    }

    private bool Loading = false;

    public ImportQif()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Lab_FileName.Text = FileName;
      _Data = ReadLines(FileName);
      Lb_Data.Items.AddRange(_Data);
      int _Count = 0;
      foreach (string _Line in _Data)
      {
        if (_Line.StartsWith("^")) _Count++;
      }
      Lab_Count.Text = _Count.ToString() + " opération(s) dans le fichier";
      Cb_Field.Items.AddRange(BankOperation.Data.Import.Qif.DataBaseFieldsList);
      if (Lb_Link.Items.Count > 0) Lb_Link.SelectedIndex = 0;
      Btn_Ok.Enabled = _Count > 0;
    }

    /// <summary>
    /// Lit le fichier en UTF-8, ou en Latin-1 quand ce n'est pas de l'UTF-8 valide (fichiers
    /// bancaires en codage Windows).
    /// </summary>
    private static string[] ReadLines(string _FileName)
    {
      if (!File.Exists(_FileName))
        return new string[0];
      byte[] _Bytes = File.ReadAllBytes(_FileName);
      string _Text;
      try
      {
        _Text = new UTF8Encoding(false, true).GetString(_Bytes);
      }
      catch (DecoderFallbackException)
      {
        _Text = Encoding.GetEncoding(28591).GetString(_Bytes);
      }
      return _Text.TrimStart('\uFEFF').Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
    }

    private void Lb_Link_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Lb_Link.SelectedItem == null)
        return;
      string _Link = Lb_Link.SelectedItem.ToString();
      Loading = true;
      Cb_Field.SelectedItem = _Link.Substring(_Link.IndexOf("= ") + 2);
      Loading = false;
    }

    private void Cb_Field_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Loading || Lb_Link.SelectedItem == null || Cb_Field.SelectedItem == null)
        return;
      string _Link = Lb_Link.SelectedItem.ToString();
      Lb_Link.Items[Lb_Link.SelectedIndex] = _Link.Substring(0, _Link.IndexOf("= ") + 2) + Cb_Field.SelectedItem.ToString();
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
