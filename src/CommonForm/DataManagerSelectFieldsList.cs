using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
  /// <summary>
  /// DLG - Réglages d'une liste de données, enregistrés dans OBJECT (BDObject) sous la classe
  /// ObjClassName : champs de la recherche par mot clé (attribut "Keyword"), ordre de tri
  /// (attribut "Sort", avec le sens Asc/Desc) ou filtre (attribut "Query").
  /// </summary>
  public partial class DataManagerSelectFieldsList : Form
  {
    public Dialog.DataManagerSelectFieldsList.Type DlgType = Dialog.DataManagerSelectFieldsList.Type.None;
    public string XmlDataBaseFieldsModelString = "";
    public string ObjClassName = "";

    /// <summary>Champ de la liste, avec son sens de tri.</summary>
    private class FieldItem
    {
      public KeywordSearchSetting.FieldObject Field;
      public bool Desc = false;
      public bool ShowSort = false;
      public override string ToString()
      {
        return Field.Title + (ShowSort ? (Desc ? "  (décroissant)" : "  (croissant)") : "");
      }
    }

    public DataManagerSelectFieldsList()
    {
      InitializeComponent();
    }

    private string Attribute()
    {
      return DlgType.ToString();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      switch (DlgType)
      {
        case Dialog.DataManagerSelectFieldsList.Type.Query:
          Text = "Filtre";
          Lb_FieldsList.Visible = Pan_Move.Visible = false;
          QueryListCtrl.Visible = true;
          QueryListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;
          QueryListCtrl.DataTagName = ObjClassName;
          QueryListCtrl.ObjAttribute = Attribute();
          QueryListCtrl.LoadData();
          break;
        case Dialog.DataManagerSelectFieldsList.Type.Sort:
          Text = "Ordre de tri";
          FillFieldsList("Sort");
          break;
        default:
          Text = "Champs de la recherche par mot clé";
          Btn_Sort.Visible = false;
          FillFieldsList("Keyword");
          break;
      }
    }

    /// <summary>
    /// Les champs enregistrés viennent en tête, cochés et dans leur ordre ; puis les autres champs
    /// du modèle (ceux marqués par la colonne aColumn quand elle existe).
    /// </summary>
    private void FillFieldsList(string aColumn)
    {
      Lb_FieldsList.Items.Clear();
      if (XmlDataBaseFieldsModelString == string.Empty) return;
      bool Sort = DlgType == Dialog.DataManagerSelectFieldsList.Type.Sort;
      DataSet Model = new DataSet();
      Model.ReadXml(new XmlTextReader(new StringReader(XmlDataBaseFieldsModelString)) { XmlResolver = null });
      DataTable Fields = Model.Tables["DATAFIELDS"];
      List<FieldItem> Offered = new List<FieldItem>();
      foreach (DataRow Row in Fields.Rows)
      {
        if (Fields.Columns.Contains(aColumn) && (Row[aColumn] == DBNull.Value || !Convert.ToBoolean(Row[aColumn]))) continue;
        string Name = Row["Name"].ToString();
        string Title = Fields.Columns.Contains("Title") ? DataBaseLib.Sql.SQLite.ReplaceSqlExpression(Row["Title"].ToString()) : Name;
        Offered.Add(new FieldItem() { Field = new KeywordSearchSetting.FieldObject(Name, Title), ShowSort = Sort });
      }
      string Saved = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, ObjClassName, Attribute(), "");
      if (Saved != string.Empty)
      {
        XmlDocument Doc = new XmlDocument();
        Doc.Load(new XmlTextReader(new StringReader(Saved)) { XmlResolver = null });
        foreach (XmlNode Column in Doc.SelectNodes("//Columns/Column"))
        {
          XmlNode Name = Column.SelectSingleNode("FieldName");
          XmlNode Way = Column.SelectSingleNode("Sort");
          FieldItem Item = Name != null ? Offered.Find(f => f.Field.Name == Name.InnerText) : null;
          if (Item == null) continue;
          Item.Desc = Way != null && Way.InnerText.Trim().ToUpper() == "DESC";
          Lb_FieldsList.Items.Add(Item, true);
          Offered.Remove(Item);
        }
      }
      foreach (FieldItem Item in Offered) Lb_FieldsList.Items.Add(Item, false);
    }

    /// <summary>Champs cochés au format &lt;Columns&gt;&lt;Column name='n'&gt;&lt;FieldName/&gt;[&lt;Sort/&gt;]…</summary>
    public string GetXmlFields()
    {
      StringBuilder Xml = new StringBuilder("<Columns>\n");
      int n = 0;
      for (int i = 0; i < Lb_FieldsList.Items.Count; i++)
      {
        if (!Lb_FieldsList.GetItemChecked(i)) continue;
        FieldItem Item = (FieldItem)Lb_FieldsList.Items[i];
        n++;
        Xml.Append("<Column name='" + n.ToString() + "'>\n<FieldName>" + Item.Field.Name + "</FieldName>\n");
        if (Item.ShowSort) Xml.Append("<Sort>" + (Item.Desc ? "Desc" : "Asc") + "</Sort>\n");
        Xml.Append("</Column>\n");
      }
      Xml.Append("</Columns>");
      return Xml.ToString();
    }

    private void MoveItem(int aStep)
    {
      int Index = Lb_FieldsList.SelectedIndex;
      int Target = Index + aStep;
      if (Index < 0 || Target < 0 || Target >= Lb_FieldsList.Items.Count) return;
      object Item = Lb_FieldsList.Items[Index];
      bool Checked = Lb_FieldsList.GetItemChecked(Index);
      Lb_FieldsList.Items.RemoveAt(Index);
      Lb_FieldsList.Items.Insert(Target, Item);
      Lb_FieldsList.SetItemChecked(Target, Checked);
      Lb_FieldsList.SelectedIndex = Target;
    }

    private void Btn_Up_Click(object sender, EventArgs e)
    {
      MoveItem(-1);
    }

    private void Btn_Down_Click(object sender, EventArgs e)
    {
      MoveItem(1);
    }

    private void Btn_Sort_Click(object sender, EventArgs e)
    {
      int Index = Lb_FieldsList.SelectedIndex;
      if (Index == -1) return;
      FieldItem Item = (FieldItem)Lb_FieldsList.Items[Index];
      Item.Desc = !Item.Desc;
      bool Checked = Lb_FieldsList.GetItemChecked(Index);
      Lb_FieldsList.Items[Index] = Item;
      Lb_FieldsList.SetItemChecked(Index, Checked);
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (DlgType == Dialog.DataManagerSelectFieldsList.Type.Query)
      {
        QueryListCtrl.SaveData();
      }
      else
      {
        DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, ObjClassName, Attribute(), GetXmlFields());
      }
      DialogResult = DialogResult.OK;
    }
  }
}
