/*
 * File helpers for version lookup, deletion, copying, logging and descriptive information. Most of
 * them catch exceptions themselves and return a bool, and several show the message in an error
 * box. Infos.Get reads a type name from the registry, formats the size and extracts an icon, and
 * the nested wrappers each call it and keep one result. Log appends lines to a file that its
 * constructor first deletes.
 */
using System;
using System.IO;
using System.Drawing;
using DateTime = System.DateTime;
using Convert = System.Convert;

namespace CommonLib
{
	public class Files
	{
		#region GetVersionStr

		public static string GetVersionStr(string AFileName)
		{
			// Returns an empty string when the file does not exist, otherwise the FileVersion from
			// its version resource.
			string ReturnValue = string.Empty;

			if (File.Exists(AFileName))
			{
				ReturnValue = System.Diagnostics.FileVersionInfo.GetVersionInfo(AFileName).FileVersion.ToString();
			}

			return ReturnValue;
		}

		#endregion GetVersionStr

		#region Delete files [...]

		public static bool DeleteAllFilesInDir(string ADir, string AExt)
		{
			bool ReturnValue = true;
			try
			{
				// AExt is a search pattern such as "*.tmp", and only the top directory is
				// searched. The first failure ends the loop with an error box, and files already
				// deleted stay deleted.
				string[] Files = Directory.GetFiles(ADir, AExt, SearchOption.TopDirectoryOnly);
				if (Files != null)
				{
					foreach (string tmpFile in Files)
					{
						File.Delete(tmpFile);
					}
				}
			}
			catch (Exception exc)
			{
				ReturnValue = false;
				System.Windows.Forms.MessageBox.Show(exc.Message, "Erreur", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}

			return ReturnValue;
		}
		//----------------------------------------------------------------------------
		public static bool DeleteExistingFile(string _FileName)
		{
			// True when the file is absent afterwards, whether deleted here or never present. An
			// exception shows an error box and gives false.
			bool ReturnValue = false;

			try
			{
				if (File.Exists(_FileName))
				{
					File.Delete(_FileName);
				}
				ReturnValue = true;
			}
			catch (Exception exc)
			{
				System.Windows.Forms.MessageBox.Show(exc.Message, "Erreur", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}

			return ReturnValue;
		}
                           
		#endregion Delete files [...]

		#region Copy [...]

		public static bool Copy(string ASourceFile, string ADestinationFile, bool AOverwrite)
		{
			// A missing source gives false with no message. An existing destination with
			// AOverwrite false is skipped, yet still counts as success.
			bool ReturnValue = true;

			try
			{
				if (File.Exists(ASourceFile))
				{
					if (!File.Exists(ADestinationFile) || AOverwrite)
					{
						File.Copy(ASourceFile, ADestinationFile, AOverwrite);
					}
				}
				else
				{
					ReturnValue = false;
				}
			}
			catch (Exception exc)
			{
				ReturnValue = false;
				System.Windows.Forms.MessageBox.Show(exc.Message, "Erreur", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}

			return ReturnValue;
		}
		//----------------------------------------------------------------------------
		public static bool CopyAllFiles(string ASourceDir, string ADestinationDir, string AExt, bool AOverwrite)
		{
			bool ReturnValue = true;
			try
			{
				// ADestinationDir is joined to file names by plain concatenation, so it must end
				// with a backslash: "D:\Out" plus "a.txt" gives "D:\Outa.txt". Existing targets
				// are skipped unless AOverwrite is true, and the first error stops the loop.
				string[] Files = Directory.GetFiles(ASourceDir, AExt, SearchOption.TopDirectoryOnly);

				if (Files != null)
				{
					foreach (string tmpFile in Files)
					{
						if (!File.Exists(ADestinationDir + Path.GetFileName(tmpFile)) || AOverwrite)
						{
							File.Copy(tmpFile, ADestinationDir + Path.GetFileName(tmpFile), AOverwrite);
						}
					}
				}
			}
			catch (Exception exc)
			{
				ReturnValue = false;
				System.Windows.Forms.MessageBox.Show(exc.Message, "Erreur", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}

			return ReturnValue;
		}

		#endregion Copy [...]

		#region Log file [...]

		public static void AddToLogFile(string AFileName, string AText)
		{
			// The whole file is loaded and rewritten on every call. A missing file is first saved
			// empty, so the load has something to read.
			StringsList Lines = new StringsList();

			if (!File.Exists(AFileName))
			{
				Lines.SaveToFile(AFileName);
			}
			
			Lines.LoadFromFile(AFileName);
			// Each line holds the short date in the current culture, then a 24-hour time with
			// milliseconds such as 14:05:09:042, then " - " and the text.
			Lines.Lines.Add(DateTime.Now.ToShortDateString() 
				+ " " + DateTime.Now.Hour.ToString("00") + ":" 
				+ DateTime.Now.Minute.ToString("00") + ":" 
				+ DateTime.Now.Second.ToString("00") + ":" 
				+ DateTime.Now.Millisecond.ToString("000") 
				+ " - " + AText);
			Lines.SaveToFile(AFileName);

			Lines.Dispose();
		}

		#endregion Log file [...]

		#region Directory [...]

		public static bool DeleteAllFilesInVelviRelTempDirectory(string ASubDir)
		{
			bool ReturnValue = false;
			try
			{
				// ASubDir is appended to the VelviRelTempDir path as is and created if missing. An
				// empty ASubDir clears the base folder itself. Only top-level files are deleted,
				// and any exception gives false without a message.
				string VelviRelTempDir = AppLib.Path.VelviRelTempDir();
				if (ASubDir != string.Empty)
				{
					VelviRelTempDir += ASubDir;
					Directories.CreateIfNotExist(VelviRelTempDir);
				}
				string[] Files = Directory.GetFiles(VelviRelTempDir, "*.*", SearchOption.TopDirectoryOnly);
				if (Files != null)
				{
					foreach (string tmpFile in Files)
					{
						File.Delete(tmpFile);
					}
				}
				ReturnValue = true;
			}
			catch (Exception)
			{
				ReturnValue = false;
			}

			return ReturnValue;
		}
		#endregion Directory [...]

		#region Infos

		/// <summary>
		/// The nested Type, Size and Icon classes each run Get with local variables and return one
		/// of its outputs. For a missing file these stay "", "" and null. Only Icon.Get swallows
		/// exceptions.
		/// </summary>
		public class Infos
		{
			public class Type
			{
				public static string Get(string _FileName)
				{
					string FileType = "";
					float FileSize = 0;
					string FileSizeStr = "";
					Image FileIcon = null;

					Files.Infos.Get(_FileName, ref FileType, ref FileSize, ref FileSizeStr, ref FileIcon);

					return FileType;
				}
			} // End of Type
			//------------------------------------------------------------------
			public class Size
			{
				public static string Get(string _FileName)
				{
					string FileType = "";
					float FileSize = 0;
					string FileSizeStr = "";
					Image FileIcon = null;

					Files.Infos.Get(_FileName, ref FileType, ref FileSize, ref FileSizeStr, ref FileIcon);

					return FileSizeStr;
				}
			} // End of Size
			//------------------------------------------------------------------
			public class Icon
			{
				public static Image Get(string _FileName)
				{
					string FileType = "";
					float FileSize = 0;
					string FileSizeStr = "";
					Image FileIcon = null;
					try
					{
						Files.Infos.Get(_FileName, ref FileType, ref FileSize, ref FileSizeStr, ref FileIcon);
					}
					catch (Exception)
					{
					}

					return FileIcon;
				}
			} // End of Icon

			public static void Get(string _FileName, ref string _FileType, ref float _FileSize, ref string _FileSizeStr, ref Image _FileIcon)
			{
				// Nothing is assigned when the file is missing, so the ref arguments keep whatever
				// the caller passed.
				if (File.Exists(_FileName))
				{
					FileInfo fileinfo = new FileInfo(_FileName);
					if (fileinfo != null)
					{
						string ext = fileinfo.Extension;
						if (ext != null)
						{
							// The extension's default value under HKEY_CLASSES_ROOT names a class
							// key, and that key's default value becomes _FileType. A missing key
							// or value at either step leaves _FileType untouched.
							Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ext);
							if (rk != null) 
							{
								if(rk.GetValue("") != null)
								{
									string subkey = rk.GetValue("").ToString();
									if ((subkey != null) && (subkey != string.Empty))
									{
										rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(subkey);
										if ((rk != null) && (rk.GetValue("") != null)) _FileType = rk.GetValue("").ToString();
									}
								}
							}
						}

						string szFormat = "";
						float lSize = fileinfo.Length;

						// Below 1024 bytes, the size stays in bytes: 500 gives "500 octets".
						// Otherwise it is divided by 1024. Under 1000 the result shows two
						// decimals, so 1536 gives "1.5 ko" with the culture's separator. Above
						// that, the literal space in the pattern splits digits, so 2,048,000 bytes
						// gives "2 000 ko". _FileSize therefore holds bytes or kilobytes.
						if (lSize < 1024)
						{
							szFormat = "# octets";
						}
						else
						{
							if ((lSize/1024) < 1000)
							{
								szFormat = "#.## ko";
								lSize = lSize/1024;
							}
							else if ((lSize/1024) >= 1000)
							{
								szFormat = "# ### ko";
								lSize = lSize/1024;
							}
						}

						_FileSize = lSize;
						_FileSizeStr = lSize.ToString(szFormat);

					}

					try
					{
						// The associated icon goes as a bitmap to GfxLib.FormatImage.InRectImage
						// with white and 32 by 32. Any failure leaves _FileIcon as it was.
						System.Drawing.Icon icon = System.Drawing.Icon.ExtractAssociatedIcon(_FileName);
						if (icon != null)
						{
							_FileIcon = GfxLib.FormatImage.InRectImage(Color.White, 32, 32, "", icon.ToBitmap());
						}
					}
					catch (Exception)
					{
					}
				}
			}
		}

		#endregion Infos

		#region Class Log

		public class Log : IDisposable //IDisposable is marked so it can be disposed in a using statement.
		{
			#region IDisposable Members

			// Track whether Dispose has been called. 
			private bool m_Disposed = false;

			~Log() 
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
					// If disposing equals true, dispose all managed 
					// and unmanaged resources.
					if(disposing) 
					{
						// Tell the garbage collector not to call the finalizer.
						GC.SuppressFinalize(this);
					}
					m_Disposed = true;
				}
			}

			#endregion

			/// <summary>
			/// This stays empty with the parameterless constructor, so Add then fails inside
			/// AppendAllText and only the debug message records it.
			/// </summary>
			private string FileName = "";

			public System.Collections.Specialized.StringCollection Lines = new System.Collections.Specialized.StringCollection();

			public Log()
			{
			}

			public Log(string _FileName)
			{
				// An existing file is deleted, so each instance starts a fresh log.
				FileName = _FileName;
				if (File.Exists(FileName))
				{
					File.Delete(FileName);
				}
			}

			public void Add(string _Value)
			{
				try
				{
					// Each call opens the file, appends one line and closes it, so nothing is
					// buffered for Dispose to write. Errors go to AppLib.Misc.MyDebug rather than
					// to the caller.
					File.AppendAllText(FileName, _Value + System.Environment.NewLine);
				}
				catch (Exception exp)
				{
					AppLib.Misc.MyDebug("Log.Add (" + FileName + ") ERROR:" + exp.Message);
				}
			}

			
		} // End Class Log

		#endregion Class Log

	}
}
