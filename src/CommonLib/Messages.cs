using System;
using System.Windows.Forms;

namespace CommonLib
{
	public class Messages
	{
		/// <summary>
		/// Shows a modeless wait form centred on a parent form until the object is disposed.
		/// Dispose hides the form and does not dispose it.
		/// </summary>
		public class Wait : IDisposable //IDisposable is marked so it can be disposed in a using statement.
		{
			#region IDisposable Members

			// Track whether Dispose has been called. 
			private bool m_Disposed = false;

			~Wait() 
			{
				Dispose(false);
			}

			/// <summary>
			/// Implementing IDispose.
			/// </summary> 
			public void Dispose()
			{
				Dispose(true);
			}

			/// <summary>
			/// Code Implementating IDisposable.
			/// If disposing equals true, dispose all managed 
			/// and unmanaged resources.
			/// </summary>
			/// <param name="disposing"></param> 
			protected void Dispose(bool disposing) 
			{
				if(!m_Disposed) 
				{
					if(disposing) 
					{
						// Tell the garbage collector not to call the finalizer.
						GC.SuppressFinalize(this);

					}

					m_Disposed = true;
					// Also runs from the finalizer, on the finalizer thread, when Dispose was
					// never called.
					Hide();
				}
			}

			#endregion

			#region Constructor

			public Wait()
			{
			}

			public Wait(string AMsg, Form AParentForm)
			{
				MessageInfo = AMsg;
				ParentForm = AParentForm;
				Show();
			}

			public Wait(string AMsg, Form AParentForm, Boolean aShow)
			{
				MessageInfo = AMsg;
				ParentForm = AParentForm;
				if (aShow)
				{Show();}
			}

			/// <summary>
			/// Uses the active form as parent. If none is active, the previous static ParentForm is
			/// kept, and Show leaves the form where it is when that is null.
			/// </summary>
			public Wait(string _Msg)
			{
				for (int i=0;i<Application.OpenForms.Count;i++)
				{
					if (Application.OpenForms[i] == Form.ActiveForm)
					{
						ParentForm = Application.OpenForms[i];
					}
				}

				MessageInfo = _Msg;
				Show();
			}

			#endregion Constructor

			/// <summary>
			/// Static and shared by all instances and by ThreadProcess, so a newer Wait replaces
			/// the message and parent of an older one.
			/// </summary>
			public static string MessageInfo;

			private CommonForm.Wait WaitMsg = new CommonForm.Wait();
			private static Form ParentForm;

			//-------------------------------------------------------------------------------
			public void Show()
			{
				WaitMsg.Message = MessageInfo;			
				// Centres on the parent. Example: parent at 100, width 800, wait width 300 gives
				// 100+250 = 350. With no parent at all, the form keeps its own position.
				if (ParentForm != null)
				{
					WaitMsg.Left = ParentForm.Left + (ParentForm.Width - WaitMsg.Width)/2;
					WaitMsg.Top = ParentForm.Top + (ParentForm.Height - WaitMsg.Height)/2;
				}
				WaitMsg.Show();
			}
			//-------------------------------------------------------------------------------
			public void Hide()
			{
				WaitMsg.Hide();
			}
			//-------------------------------------------------------------------------------
			public static void ThreadProcess()
			{
				CommonForm.WaitAnime Msg = new CommonForm.WaitAnime();
				Msg.Message = MessageInfo;
				Msg.Left = ParentForm.Left + (ParentForm.Width - Msg.Width)/2;
				Msg.Top = ParentForm.Top + (ParentForm.Height - Msg.Height)/2;
				Msg.ShowDialog();
			}
		}
	}
}
