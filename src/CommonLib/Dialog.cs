/*
 * Static helpers that open a modal dialog, wait for the user and turn the outcome into a plain
 * value: a chosen path, a date, a yes/no answer or a choice index. The file helpers build a
 * standard Windows Forms open or save dialog. The others fill in forms from CommonForm and read
 * their controls back after ShowDialog returns. Cancelling gives an empty string, false or -1,
 * depending on the helper. Some notices are shown only when a registry value under
 * AppData.SoftwareRegKey reads false, and one ConfirmMsg overload takes its style from
 * BDObject.GetBoolValue.
 */
using System.Windows.Forms;
using System.Drawing;
using CommonForm;
using DataBaseLib;
using AppLib;

namespace CommonLib
{
	public class Dialog
	{
		public static string BtnText = "Cancel";

		#region SelectFile [...]

		/// <summary>
		/// Returns the chosen path, or an empty string when the dialog closes any way other than
		/// OK. FilterIndex is 1-based, so 1 picks the first pair in aFilter. RestoreDirectory puts
		/// the process's current directory back after the dialog closes.
		/// </summary>
		public static string SaveFile(string aTitle, string aFilter, string aInitialDirectory, string aFileName)
		{
			string ReturnValue = string.Empty;
			SaveFileDialog dlg = new SaveFileDialog();
			
			dlg.Title = aTitle;
			dlg.InitialDirectory = aInitialDirectory;
			dlg.Filter = aFilter;
			dlg.FileName = aFileName;
			dlg.FilterIndex = 1;
			dlg.RestoreDirectory = true;	

			if(dlg.ShowDialog() == DialogResult.OK)
			{	
				ReturnValue = dlg.FileName;
			}
			
			dlg.Dispose();
			
			return ReturnValue;
		}
		//-------------------------------------------------------------------------------
		public static System.DateTime SelectDate(int _X, int _Y, System.DateTime _Date)
		{
			// The requested point and the form's size go through WinForm.ReplaceInWorkingArea
			// before they become the location. Both ends of the selection are set to _Date.
			// Whatever way the form closes, the calendar's SelectionStart is returned, so closing
			// without a pick gives back _Date.
			CommonForm.SelectDate SelectDateForm = new CommonForm.SelectDate();

			SelectDateForm.LeftPosition = false;
			SelectDateForm.Location = WinForm.ReplaceInWorkingArea(new Point(_X,_Y), new Size(SelectDateForm.Width, SelectDateForm.Height));

			SelectDateForm.Calendar_SelectDate.SelectionStart = _Date;
			SelectDateForm.Calendar_SelectDate.SelectionEnd = _Date;

			SelectDateForm.ShowDialog();

			System.DateTime ReturnValue = SelectDateForm.Calendar_SelectDate.SelectionStart;

			SelectDateForm.Dispose();
			return ReturnValue;
		}
		//-------------------------------------------------------------------------------
		public static System.DateTime SelectDate(Form AForm, Control AControl, MouseEventArgs e, Point AMousePoint, System.DateTime ADate)
		{
			// Passes a zero base point, so the position depends only on the form, the control and
			// the two mouse points.
			return SelectDate(AForm, AControl, e, new Point(0, 0), AMousePoint, ADate);
		}
		/// <summary>
		/// Places the calendar at the control's bottom-right corner in screen coordinates. It
		/// returns the calendar's SelectionStart however the form closes, which is ADate if nothing
		/// was picked.
		/// </summary>
		public static System.DateTime SelectDate(Form AForm, Control AControl, MouseEventArgs e, Point ABasePoint, Point AMousePoint,System.DateTime ADate)
		{
			System.DateTime ReturnValue = ADate;

			CommonForm.SelectDate SelectDateForm = new CommonForm.SelectDate();

			// The frame on each side is half the width lost to borders. BorderTitle is the height
			// difference minus one border, i.e. the title bar plus the top border. Example: a form
			// 816 by 639 with a client area of 800 by 600 gives 8 and 31.
			int BorderWidth = (AForm.Width - AForm.ClientSize.Width)/2;
			int BorderTitle = AForm.Height - AForm.ClientSize.Height - BorderWidth;

			// e holds the cursor relative to AControl. When AMousePoint is the same cursor in the
			// form's client coordinates, AMousePoint - e is the control's client origin, and
			// adding its size and the frame gives the screen position of its bottom-right corner.
			// Example: Left 100, base 0, mouse 250, e.X 50, width 120 and border 8 give X = 428.
			int X = AForm.Left + ABasePoint.X + AMousePoint.X - e.X +  AControl.Width + BorderWidth;
			int Y = AForm.Top + ABasePoint.Y + AMousePoint.Y - e.Y + AControl.Height + BorderTitle;

			SelectDateForm.Left = X;
			SelectDateForm.Top = Y;

			SelectDateForm.Calendar_SelectDate.SelectionStart = ADate;
			SelectDateForm.Calendar_SelectDate.SelectionEnd = ADate;

			SelectDateForm.ShowDialog();

			ReturnValue = SelectDateForm.Calendar_SelectDate.SelectionStart;

			SelectDateForm.Dispose();
			return ReturnValue;
		}

		#endregion SelectFile [...]

		#region Image [...]

		public static string OpenImage(string ATitle, string AFilter, string AInitialDirectory)
		{
			OpenFileDialog dlg = new OpenFileDialog();

			// An empty title or filter falls back to the built-in French text. An empty
			// AInitialDirectory leaves the dialog's own default folder. CheckFileExists means only
			// an existing file can be confirmed.
			if (ATitle!=string.Empty)
			{
				dlg.Title = ATitle;
			}
			else
			{
				dlg.Title = "Selectionner une image";
			}

			dlg.CheckFileExists = true;
			dlg.CheckPathExists = false;

			if (AInitialDirectory != string.Empty)
			{
				dlg.InitialDirectory = AInitialDirectory;
			}

			if (AFilter != string.Empty)
			{
				dlg.Filter = AFilter;
			}
			else
			{
				// The combined image entry comes first, so FilterIndex 1 lists BMP, JPG and PNG
				// together. One entry per format and an all-files entry follow it.
				dlg.Filter = "Fichiers image (*.BMP;*.JPG;*.PNG)|*.BMP;*.JPG;*.PNG"
					+ "|Fichiers Bitmap|*.BMP"
					+ "|Fichiers Jpeg|*.JPG"
					+ "|Fichiers Png|*.PNG"
					+ "|Tous les fichiers (*.*)|*.*";
			}

			dlg.FilterIndex = 1;
			dlg.RestoreDirectory = true;
			

			// Any result other than OK, such as Cancel, yields an empty string.
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				return dlg.FileName;
			}
			else
			{
				return "";
			}
		}
		//-------------------------------------------------------------------------------
		public static string SaveImage(string FileName)
		{
			// The suggested FileName is prefilled and only the JPEG filter is offered. The result
			// is the chosen path, or an empty string.
			string ReturnValue = string.Empty;
			SaveFileDialog dlg = new SaveFileDialog();
			
			dlg.Title = "Enregistrer une image sous ...";
			dlg.InitialDirectory = System.Windows.Forms.Application.StartupPath;
			dlg.Filter = "Fichiers Jpeg|*.JPG";
			dlg.FileName = FileName;
			dlg.FilterIndex = 1;
			dlg.RestoreDirectory = true;	
			// This second assignment replaces the StartupPath set above, so the dialog opens in
			// the user's My Pictures folder.
			dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);

			if(dlg.ShowDialog() == DialogResult.OK)
			{	
				ReturnValue = dlg.FileName;
			}
			
			dlg.Dispose();
			
			return ReturnValue;
		}

		#endregion Image [...]

		#region Pdf [...]

		/// <summary>
		/// Follows the same rules as OpenImage, but with PDF defaults for an empty title or filter.
		/// </summary>
		public static string OpenPdf(string ATitle, string AFilter, string AInitialDirectory)
		{
			OpenFileDialog dlg = new OpenFileDialog();

			if (ATitle!=string.Empty)
			{
				dlg.Title = ATitle;
			}
			else
			{
				dlg.Title = "Selectionner un fichier pdf";
			}

			dlg.CheckFileExists = true;
			dlg.CheckPathExists = false;

			if (AInitialDirectory != string.Empty)
			{
				dlg.InitialDirectory = AInitialDirectory;
			}

			if (AFilter != string.Empty)
			{
				dlg.Filter = AFilter;
			}
			else
			{
				dlg.Filter = "Fichiers Pdf |*.pdf";
			}

			dlg.FilterIndex = 1;
			dlg.RestoreDirectory = true;
			

			if(dlg.ShowDialog() == DialogResult.OK)
			{
				return dlg.FileName;
			}
			else
			{
				return "";
			}
		}
		//-------------------------------------------------------------------------------
		public static string SavePdf(string FileName)
		{
			// Works like SaveImage but offers a PDF filter. An empty string means the user did not
			// confirm.
			string ReturnValue = string.Empty;
			SaveFileDialog dlg = new SaveFileDialog();
			
			dlg.Title = "Enregistrer le PDF sous ...";
			dlg.InitialDirectory = System.Windows.Forms.Application.StartupPath;
			dlg.Filter = "Fichiers PDF (Portable Document Format) |*.pdf";
			dlg.FileName = FileName;
			dlg.FilterIndex = 1;
			dlg.RestoreDirectory = true;	
			// Overrides the StartupPath assignment above, so the dialog starts in the shared
			// public Documents folder.
			dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments);

			if(dlg.ShowDialog() == DialogResult.OK)
			{	
				ReturnValue = dlg.FileName;
			}
			
			dlg.Dispose();
			
			return ReturnValue;
		}

		#endregion Pdf [...]

		#region Txt [...]

		public static string OpenTxt(string AInitialDirectory)
		{
			// Filter index 1 is the combined TXT and CSV entry, so both kinds are listed at first.
			string ReturnValue = string.Empty;
			OpenFileDialog dlg = new OpenFileDialog();

			dlg.Title = "Selectionner un fichier texte";
			dlg.CheckFileExists = true;
			dlg.CheckPathExists = false;
			if (AInitialDirectory != string.Empty)
			{
				dlg.InitialDirectory = AInitialDirectory;
			}
			dlg.Filter = "Fichiers texte|*.txt;*.csv"
				+ "|Fichier texte (TXT)|*.txt"
				+ "|Fichiers texte (CSV)|*.csv";
			dlg.FilterIndex = 1;
			dlg.RestoreDirectory = true;

			if(dlg.ShowDialog() == DialogResult.OK)
			{
				ReturnValue = dlg.FileName;
			}
			
			dlg.Dispose();
			
			return ReturnValue;
		}
		//-------------------------------------------------------------------------------
		public static string SaveTxt(string FileName)
		{
			// Unlike SaveImage and SavePdf, this keeps the StartupPath initial directory. The
			// first filter entry, TXT, is selected.
			string ReturnValue = string.Empty;
			SaveFileDialog dlg = new SaveFileDialog();
			
			dlg.Title = "Enregistrer le fichier texte sous ...";
			dlg.InitialDirectory = System.Windows.Forms.Application.StartupPath;
			dlg.Filter = "Fichier texte (TXT)|*.txt"
				+ "|Fichiers texte (CSV)|*.csv";
			dlg.FileName = FileName;
			dlg.FilterIndex = 1;
			dlg.RestoreDirectory = true;	

			if(dlg.ShowDialog() == DialogResult.OK)
			{	
				ReturnValue = dlg.FileName;
			}
			
			dlg.Dispose();
			
			return ReturnValue;
		}

		#endregion Txt [...]

		#region Dialog Messages [...]

		public static void AboutBox()
		{
			// The form is shown modally and released as soon as it closes.
			About AboutForm = new CommonForm.About();
			AboutForm.ShowDialog();
			AboutForm.Dispose();
		}
		//-------------------------------------------------------------------------------
		public static bool EnterStringDlg(string aTitle, ref string aString)
		{
			// aString is overwritten only when the form closes with OK, and the return value says
			// whether that happened. Otherwise the caller's string is left as it was.
			bool modifyok = false;
			EnterString ModifyForm = new CommonForm.EnterString();
			ModifyForm.Text = aTitle;
			ModifyForm.Ed_String.Text = aString;
			
			if (ModifyForm.ShowDialog() == DialogResult.OK)
			{
				aString = ModifyForm.Ed_String.Text;					
				modifyok = true;
			}
			ModifyForm.Dispose();
			return modifyok;
		}
		//-------------------------------------------------------------------------------
		public static void WarningInfoMsg(string ATitle, string AInfo, bool CheckBoxVisible, string ACheckBoxRegistryKey)
		{
			// The message is skipped when this read returns true. The same key name is handed to
			// the form as CheckBoxRegistryKey, so the form is pointed at the very value checked
			// here.
			if (!RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\Properties", ACheckBoxRegistryKey, false))
			{
				CommonForm.WarningInfoMsg Msg = new CommonForm.WarningInfoMsg();

				Msg.Title = ATitle;
				Msg.Info = AInfo;
				Msg.CheckBoxVisible = CheckBoxVisible;
				Msg.CheckBoxRegistryKey = ACheckBoxRegistryKey;

				Msg.ShowDialog();
				Msg.Dispose();
			}
		}
		
		#endregion

		#region ConfirmMsg [...]
		
		public static bool ConfirmMsg(string _Title, string _Info)
		{
			// Shorthand that always uses the custom confirmation form.
			return ConfirmMsg(_Title, _Info, true);
		}
		//-------------------------------------------------------------------------------
		public static bool ConfirmMsg(string _Title, string _Info, string _ConfirmAttr)
		{
			// The style flag comes from BDObject.GetBoolValue for AppData.Id_File under the
			// ConfirmMsg name, keyed by _ConfirmAttr, with true as its last argument.
			return ConfirmMsg(_Title, _Info, BDObject.GetBoolValue(AppData.Id_File, "ConfirmMsg", _ConfirmAttr, true));
		}
		//-------------------------------------------------------------------------------
		public static bool ConfirmMsg(string _Title, string _Info, bool _EnterYes)
		{
			// When _EnterYes is true, this uses CommonForm.DeleteConfirmMsg; otherwise it uses a
			// standard Yes/No message box with a warning icon. In both cases only Yes returns
			// true, and any other close gives false.
			bool ReturnValue = false;

			if (_EnterYes)
			{
				CommonForm.DeleteConfirmMsg Msg = new CommonForm.DeleteConfirmMsg();
				Msg.Title = _Title;
				Msg.Info = _Info;
				if (Msg.ShowDialog() == DialogResult.Yes)
				{
					ReturnValue = true;
				}
				Msg.Dispose();
			}
			else
			{
				if (MessageBox.Show(_Info, _Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					ReturnValue = true;
				}
			}

			return ReturnValue;
		}
		//-------------------------------------------------------------------------------
		public static DialogResult ConfirmMsg(string _Title, string _Info, bool _CancelBtn, bool _EnterYes)
		{
			// Returns the raw DialogResult so the caller can tell Yes, No and Cancel apart.
			// _CancelBtn goes to the custom form or, in the message box branch, switches between
			// YesNo and YesNoCancel. The initial None is replaced in both branches.
			DialogResult ReturnValue = DialogResult.None;

			if (_EnterYes)
			{
				CommonForm.DeleteConfirmMsg Msg = new CommonForm.DeleteConfirmMsg();
				Msg.Title = _Title;
				Msg.Info = _Info;
				Msg.CancelBtn = _CancelBtn;
				ReturnValue = Msg.ShowDialog();
				Msg.Dispose();
			}
			else
			{
				ReturnValue = MessageBox.Show(_Info, _Title, _CancelBtn ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			}

			return ReturnValue;
		}

		#endregion ConfirmMsg [...]

		#region MultiChoiceMsg [...]

		public static int MultiChoiceMsg(string aTitle, string aMessage, string[] aChoiceStringList)
		{
			// -1 means no choice. It is kept unless the form closes with OK, in which case the
			// form's SelectedChoice is returned.
			int ReturnValue = -1;

			CommonForm.MultiChoiceMsg Msg = new CommonForm.MultiChoiceMsg();
			
			Msg.Title = aTitle;
			Msg.Message = aMessage;
			Msg.ChoiceStringList = aChoiceStringList;			
			
			if (Msg.ShowDialog()==DialogResult.OK)
			{
				ReturnValue = Msg.SelectedChoice;
			}
			
			Msg.Dispose();

			return ReturnValue;
		}

		#endregion MultiChoiceMsg [...]

		#region Info message [...]
		
		public static void DataBaseLocationInfoMsg()
		{
			// The notice is shown only while HideDataBaseLocationInfoMsg reads false. Unlike
			// WarningInfoMsg, true is passed as the last argument of the read.
			if (!RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", true))
			{
				CommonForm.DataBaseLocationInfoMsg Msg = new CommonForm.DataBaseLocationInfoMsg();
				Msg.ShowDialog();
				Msg.Dispose();
			}
		}
		//-------------------------------------------------------------------------------
		public static void DataBaseBackupInfoMsg()
		{
			// Uses the same gating as DataBaseLocationInfoMsg, with the HideDataBaseBackupInfoMsg
			// value.
			if (!RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", true))
			{
				CommonForm.DataBaseBackupInfoMsg Msg = new CommonForm.DataBaseBackupInfoMsg();
				Msg.ShowDialog();
				Msg.Dispose();
			}
		}

		#endregion Info message [...]
	}
}
