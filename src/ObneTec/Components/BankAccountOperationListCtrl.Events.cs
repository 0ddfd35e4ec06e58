/*
 * Passes the list control's edit, delete, copy, year and bank-writing notifications on to outside
 * subscribers, and frees the designer's component container on disposal. Each On method checks
 * that its event has handlers, then calls them synchronously with this control as sender, so code
 * elsewhere in the class can raise any event whether or not something listens.
 */
namespace ObneTec
{
	namespace Components
	{
		public partial class BankAccountOperationListCtrl : System.Windows.Forms.UserControl
		{
			/// <summary>
			/// Virtual so a derived control can add code around the notification; an override that
			/// skips the base call stops the event from reaching subscribers.
			/// </summary>
			protected virtual void OnAfterEdit(BankAccountOperationListCtrl.AfterEditEventArgs e)
			{
				if (AfterEdit != null)
				{
					AfterEdit(this, e);
				}
			}
			public event BankAccountOperationListCtrl.BeforeDeleteEventHandler BeforeDelete;
			protected virtual void OnBeforeDelete(BankAccountOperationListCtrl.BeforeDeleteEventArgs e)
			{
				if (BeforeDelete != null)
				{
					BeforeDelete(this, e);
				}
			}
			public event BankAccountOperationListCtrl.AfterDeleteEventHandler AfterDelete;
			protected virtual void OnAfterDelete(BankAccountOperationListCtrl.AfterDeleteEventArgs e)
			{
				if (AfterDelete != null)
				{
					AfterDelete(this, e);
				}
			}
			public event BankAccountOperationListCtrl.CopyToOtherFileEventHandler CopyToOtherFile;
			protected virtual void OnCopyToOtherFile(BankAccountOperationListCtrl.CopyToOtherFileEventArgs e)
			{
				if (CopyToOtherFile != null)
				{
					CopyToOtherFile(this, e);
				}
			}
			public event System.EventHandler YearChanged;
			protected virtual void OnYearChanged(System.EventArgs e)
			{
				if (YearChanged != null)
				{
					YearChanged(this, e);
				}
			}
			public event System.EventHandler BankWrittingCheckedChange;
			protected virtual void OnBankWrittingCheckedChange(System.EventArgs e)
			{
				if (BankWrittingCheckedChange != null)
				{
					BankWrittingCheckedChange(this, e);
				}
			}
			public event System.EventHandler BeforeBankWrittingChecked;
			/// <summary>
			/// Handlers get only plain EventArgs, so the arguments give them no way to report back
			/// to the caller.
			/// </summary>
			protected virtual void OnBeforeBankWrittingChecked(System.EventArgs e)
			{
				if (BeforeBankWrittingChecked != null)
				{
					BeforeBankWrittingChecked(this, e);
				}
			}
			public event System.EventHandler AfterBankWrittingChecked;
			protected virtual void OnAfterBankWrittingChecked(System.EventArgs e)
			{
				if (AfterBankWrittingChecked != null)
				{
					AfterBankWrittingChecked(this, e);
				}
			}
			#region Component Designer generated code
			/// <summary>
			/// The component container is disposed only when disposing is true, not on the
			/// finalizer path, while base.Dispose runs in both cases.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
			#endregion
		}
	}
}
