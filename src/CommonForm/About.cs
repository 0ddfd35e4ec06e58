using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// À propos : nom, sous-titre, version, licence, copyright, site et courriel du logiciel
  /// (AppLib.SoftwareDesc), sous l'en-tête MiscCtrl.TopAboutBox.
  /// </summary>
  public partial class About : Form
  {
    public About()
    {
      InitializeComponent();
    }

    private void About_Load(object sender, EventArgs e)
    {
      Text = "A propos de " + AppLib.SoftwareDesc.SoftName;
      TopAboutBox.SoftwareNameText = AppLib.SoftwareDesc.SoftName;
      TopAboutBox.SubTileText = AppLib.SoftwareDesc.SoftSubTitle.Trim();
      Lab_Version.Text = "Version " + AppLib.SoftwareDesc.GetLongVersionString() + (AppLib.SoftwareDesc.IsFreeware() ? " - Logiciel gratuit" : "");
      Lab_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString();
      Lab_WebSite.Text = AppLib.SoftwareDesc.WebSite;
      Lab_Email.Text = AppLib.SoftwareDesc.Email;
    }

    private void Lab_WebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      CommonLib.ProcessExe.Web(AppLib.SoftwareDesc.WebSite);
    }

    private void Lab_Email_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      CommonLib.ProcessExe.Email(AppLib.SoftwareDesc.Email);
    }
  }
}
