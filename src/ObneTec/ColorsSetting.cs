/*
 * Dialog that lets four color sets be edited, read from and written back to stored string values
 * through BDObject. On load, each color control gets the XML string kept under its key in the
 * "Colors" group with id -1, or its default's XML when none is stored. Only the OK button saves;
 * Cancel and Close just set a dialog result, so stored colors stay unchanged.
 */
using System;
using System.Security.Policy;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
using MiscCtrl;
using DataBaseLib;
using GlassCtrl;

namespace ObneTec {
    /// <summary>
    /// Permet la modfification des couleurs utilisées dans 
    /// la fenêtre principale et la fenêtre-liste des opérations
    /// </summary>
    public partial class ColorsSetting : Form {

        public ColorsSetting() {
            InitializeComponent();
        }

        #region Loading

        /// <summary>
        /// Data is loaded before ControlsState runs, so control state is worked out from the loaded
        /// colors.
        /// </summary>
        private void Enter_Load(object sender, System.EventArgs e) {
            LoadData();
            ControlsState();
        }

        private void ControlsState() {
        }

        /// <summary>
        /// Shared change handler that re-evaluates control state after any edit.
        /// </summary>
        private void ControlChanged(object sender, System.EventArgs e) {
            ControlsState();
        }

        #endregion Loading

        #region "Boutons"

        private void Btn_Close_Click(object sender, System.EventArgs e) {
            // Closes with Abort rather than Cancel, without saving.
            DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// Saving comes before the result is set, so if SaveData throws, the dialog never reports
        /// OK.
        /// </summary>
        private void Btn_Ok_Click(object sender, System.EventArgs e) {
            // Mettre à jour les colors
            SaveData();
            // Fermer le formulaire
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, System.EventArgs e) {
            // Laisser les couleurs inchangées
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Données

        /// <summary>
        /// Each default XML is passed twice: to GetStringValue as the value used when nothing is
        /// stored, and to FromXmlString as its second argument.
        /// </summary>
        private void LoadData() {
            // Charger les données
            Colors_MainScreen.FromXmlString(BDObject.GetStringValue(-1, Properties.Interface.Colors.MainScreen.ToString(), "Colors", Properties.Interface.Colors.MainScreen.Default.ToXmlString()),Properties.Interface.Colors.MainScreen.Default.ToXmlString());
            Colors_BankAccountList.FromXmlString(BDObject.GetStringValue(-1, Properties.Interface.Colors.BankAccountList.ToString(), "Colors", Properties.Interface.Colors.BankAccountList.Default.ToXmlString()),Properties.Interface.Colors.BankAccountList.Default.ToXmlString());
            Colors_BankBalance.FromXmlString(BDObject.GetStringValue(-1, Properties.Interface.Colors.Balance.ToString(), "Colors", Properties.Interface.Colors.Balance.Default.ToXmlString()), Properties.Interface.Colors.Balance.Default.ToXmlString());
            Colors_OperationList.FromXmlString(BDObject.GetStringValue(-1, Properties.Interface.Colors.OperationList.ToString(), "Colors", Properties.Interface.Colors.OperationList.Default.ToXmlString()), Properties.Interface.Colors.OperationList.Default.ToXmlString());
        }

        /// <summary>
        /// Uses the same id, keys and group as LoadData, so the next load reads back these values;
        /// Colors_BankBalance maps to the Balance key.
        /// </summary>
        private void SaveData() {
            // Sauver les données
            BDObject.SetStringValue(-1, Properties.Interface.Colors.MainScreen.ToString(), "Colors", Colors_MainScreen.ToXmlString());
            BDObject.SetStringValue(-1, Properties.Interface.Colors.BankAccountList.ToString(), "Colors", Colors_BankAccountList.ToXmlString());
            BDObject.SetStringValue(-1, Properties.Interface.Colors.Balance.ToString(), "Colors", Colors_BankBalance.ToXmlString());
            BDObject.SetStringValue(-1, Properties.Interface.Colors.OperationList.ToString(), "Colors", Colors_OperationList.ToXmlString());
        }

        #endregion Données
    }

}
