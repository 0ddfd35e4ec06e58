/*
 * Shows a synchronization list for the Id the caller sets: List_Load fills SynchronizationListCtrl
 * through RefreshList(Id) and stores Id on the control, and the first activation stores it again
 * when Id is not -1. The bottom-bar buttons close the form or set DialogResult.
 */
using GlassCtrl;
using ObneTec.Components;
using MiscCtrl;
using System;
using System.Windows.Forms;

namespace ObneTec {
	public partial class SynchronizationList : Form {
		public int Id = -1;
		/// <summary>
		/// Stays true only until the first Activated event, so Id is pushed to the control again
		/// just that once.
		/// </summary>
		private bool Loading = true;

		public SynchronizationList() {
			InitializeComponent();
		}

		#region "Form"

		private void List_Load(object sender, EventArgs e) {
			SynchronizationListCtrl.RefreshList(Id);
			SynchronizationListCtrl.Id = Id;
			ControlsState();
		}

		private void Form_Activated(object sender, EventArgs e) {
			if(Id != -1 && Loading) {
                SynchronizationListCtrl.Id = Id;
			}
			Loading = false;
		}

		private void ControlsState() {

		}

		private void List_FormClosing(object sender, FormClosingEventArgs e) {

		}

		#endregion

		#region "Buttons"

		private void Btn_Close_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void Btn_Cancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Setting DialogResult on a form shown with ShowDialog closes it with that result.
		/// </summary>
		private void Btn_Ok_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.OK;
		}

        #endregion

        #region "DataGrid"

        private void DataGridCtrl_SelectionChanged(object sender, EventArgs e) {

		}

		private void DataGridCtrl_RefreshGrid(object sender, EventArgs e) {
			ControlsState();
		}

		private void DataGridCtrl_SelectData(object sender, EventArgs e) {
			Btn_Ok_Click(sender, e);
		}

		#endregion

		#region "Check"

		private void Check_ShowUnActive_Change(object sender, EventArgs e) {

		}

		#endregion

		#region "Print"

		private void Btn_Print_MouseClick(object sender, MouseEventArgs e) {

		}

        #endregion
    }
}
