/*
 * Dialog where the user types a serial key. Clicking the test button encrypts the typed text,
 * compares it with an expected string rebuilt from SharewareLib.Data.csk, reports the key, saves
 * it on a match and shows the result.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
  public partial class RegistrationSerialKey : Form
  {
    public RegistrationSerialKey()
    {
      InitializeComponent();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      string sKeyRaw = Ed_SerialKey.Text;
      string sKeyGood = "";
      // Joins the ToString of each element of csk, in order, into the expected encrypted key.
      for (int i = 0; i <= SharewareLib.Data.csk.Length-1;i++)
      {
        sKeyGood += SharewareLib.Data.csk[i].ToString();
      }

      // Sends the typed key, with "[OK]" appended only when it matches.
      GLib.Online.Send(Ed_SerialKey.Text + (EncryptionLib.CryptoString.EnCrypt(sKeyRaw) == sKeyGood ? "[OK]" : ""));

      if (EncryptionLib.CryptoString.EnCrypt(sKeyRaw) == sKeyGood)
      {
        SharewareLib.Key.Save(Ed_SerialKey.Text);

        MessageBox.Show("Félicitation, votre clé a bien été prise en compte.", "Information", 
          MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
        MessageBox.Show("Clé invalide, vous avez peut-être effectué une erreur de saisie.", "Information",
         MessageBoxButtons.OK, MessageBoxIcon.Warning);


      // DialogResult is OK whether or not the key matched.
      DialogResult = DialogResult.OK;

    }

    private void Btn_Close_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void Ed_SerialKey_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Uppercases each typed character, since the encrypted comparison depends on case.
      e.KeyChar = char.ToUpper(e.KeyChar);
    }

    private void RegistrationSerialKey_Activated(object sender, EventArgs e)
    {
      Ed_SerialKey.Focus();
    }
  }
}
