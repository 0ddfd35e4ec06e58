using System;
using System.Windows.Forms;

namespace CommonForm
{
    // <summary>
    // DLG - Visualiseur de documents externes.
    // </summary>
    public partial class DocumentManagementSystem : Form
    {
        public DocumentManagementSystem()
        {
            InitializeComponent();
        } // sub New
        private void Enter_Load(object sender, EventArgs e)
        {
            // Charge les documents externes attachés.
            GedTabsCtrl.Id_File = AppLib.AppData.Id_File;
            GedTabsCtrl.Id_Ref = 0;
            GedTabsCtrl.DataTag = 0;
            // All three ids start at -1 in the designer and are set before this refresh.
            GedTabsCtrl.RefreshData();

            ControlsState();
            ControlsSize();
        }
        private void Enter_Activated(object sender, EventArgs e)
        {
        } // sub

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
        } // sub

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult alone closes the modal dialog.
            DialogResult = DialogResult.Cancel;
        } // sub
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Pas de changement de control courant (perd pas le focus).
            ((Control)sender).Focus();
            // Btn_Close is also wired to this handler, so closing returns OK as well. Setting
            // DialogResult is what closes the modal dialog.
            DialogResult = DialogResult.OK;
        } // sub

        private void ControlsState()
        {
        } // sub
        private void ControlsSize()
        {
        } // sub
    } // class
}
