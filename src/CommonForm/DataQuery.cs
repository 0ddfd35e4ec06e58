using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Saisie d'un filtre (liste de critères) sur les champs du modèle de données. Le filtre
  /// est lu et enregistré dans OBJECT (BDObject) sous la classe ObjClassName, attribut "Query".
  /// </summary>
  public partial class DataQuery : Form
  {
    public Dialog.DataQuery.Type DlgType = Dialog.DataQuery.Type.Query;
    public string XmlDataBaseFieldsModelString = "";
    public string ObjClassName = "";

    public DataQuery()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      QueryListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;
      QueryListCtrl.DataTagName = ObjClassName;
      QueryListCtrl.ObjAttribute = DlgType == Dialog.DataQuery.Type.None ? "" : DlgType.ToString();
      QueryListCtrl.LoadData();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      QueryListCtrl.SaveData();
      DialogResult = DialogResult.OK;
    }
  }
}
