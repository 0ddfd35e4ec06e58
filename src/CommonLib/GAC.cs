/*
 * Checks whether an assembly of a given version lies under the Windows assembly folder and, if
 * not, installs it with a gacutil.exe shipped in the program's resources. InstallAssemblies copies
 * gacutil, a list file and the assemblies it names into the temp folder, then writes and runs a
 * batch that calls gacutil /il on that list. ReportViewer.Install uses this for one assembly and
 * checks the result afterwards. In a development session, both the check and the install are
 * skipped. A bare Path means System.IO.Path here, so the application's class is written
 * AppLib.Path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AppLib;
using Version = System.Version;
using Path = System.IO.Path;

namespace CommonLib
{
	public class GAC
	{
		#region GetList

		/// <summary>
		/// Walks depth first: every subfolder is searched before the current folder's .dll files
		/// are added. Only bare names are kept, so a name found in several folders is listed once
		/// per folder.
		/// </summary>
		public static void GetGACAssemblyList(DirectoryInfo ADirectories, StringsList AFiles)
		{
			DirectoryInfo[] CurrentDirectories = ADirectories.GetDirectories();
			foreach (DirectoryInfo NextDirectory in CurrentDirectories)
			{
				GetGACAssemblyList(NextDirectory, AFiles);
			}

			FileInfo[] CurrentFiles = ADirectories.GetFiles("*.dll");
			foreach (FileInfo NextFile in CurrentFiles)
			{
				AFiles.Lines.Add(NextFile.Name);
			}
		}
		//----------------------------------------------------------------------------
		public static void GetGACAssemblyFullNameList(DirectoryInfo ADirectories, StringsList AFiles)
		{
			// Performs the same walk but keeps full paths, which Files.GetVersionStr needs.
			DirectoryInfo[] CurrentDirectories = ADirectories.GetDirectories();
			foreach (DirectoryInfo NextDirectory in CurrentDirectories)
			{
				GetGACAssemblyFullNameList(NextDirectory, AFiles);
			}

			FileInfo[] CurrentFiles = ADirectories.GetFiles("*.dll");
			foreach (FileInfo NextFile in CurrentFiles)
			{
				AFiles.Lines.Add(NextFile.FullName);
			}
		}
		//----------------------------------------------------------------------------
		public static string GetassemblyPath()
		{
			string aAssemblyPath = string.Empty;
			const string aWindir = "windir";

			// With windir set, the result is that folder plus assembly. Otherwise
			// "C:\Windows\system32" becomes "C:\Windows\assembly\gac32" and then
			// "C:\Windows\assembly\gac". Both Replace calls are case-sensitive, and the second
			// drops every "32" in the path.
			if (Environment.GetEnvironmentVariables().Contains(aWindir))
			{
				aAssemblyPath = Path.Combine(Environment.GetEnvironmentVariable(aWindir), "assembly");
			}
			else
			{
				aAssemblyPath = Environment.GetFolderPath(Environment.SpecialFolder.System).Replace("system", "assembly\\gac").Replace("32", string.Empty);
			}

			return aAssemblyPath;
		}

		#endregion GetList

		#region AssemblyExist

		public static bool AssemblyExist(string AVersion, string AFileName, DirectoryInfo ADirectories)
		{
			// Starts true, so a development session always reports the assembly as present.
			bool ReturnValue = true;

			if (!AppLib.Misc.IsDevSession()) 
			{
				ReturnValue = false;

				StringsList MesAssemblies = new StringsList();
				GetGACAssemblyFullNameList(ADirectories, MesAssemblies);

				for (int i=0;i<MesAssemblies.Lines.Count;i++)
				{
					// A match needs AFileName inside the path, ignoring case, and equal characters
					// 1 to 5 of both version strings. "9.0.21022.8" yields ".0.21", so versions
					// that differ only further on count as equal. Both strings need at least six
					// characters.
					if (MesAssemblies.Lines[i].ToUpper().IndexOf(AFileName.ToUpper())!=-1 && Files.GetVersionStr(MesAssemblies.Lines[i]).Substring(1,5) == AVersion.Substring(1,5))
					{
						ReturnValue = true;
					}
				}

				MesAssemblies.Dispose();
			}

			return ReturnValue;
		}
		
		#endregion AssemblyExist

		#region Installation

		public static void InstallAssemblies(string AAssemblyName, string ARefAssemblyFileName, string ARefAssemblyVersion, string AScriptFileName)
		{
			if (!AppLib.Misc.IsDevSession())
			{
				StringsList MesAssemblies = new StringsList();

				try
				{
					string aAssemblyPath = GetassemblyPath();
					GetGACAssemblyList(new DirectoryInfo(aAssemblyPath), MesAssemblies);

					bool Install = true;

					// Nothing is copied or run when a matching assembly is already found.
					if (!AssemblyExist(ARefAssemblyVersion, ARefAssemblyFileName, new DirectoryInfo(aAssemblyPath)))
					{
						if (File.Exists(AppLib.Path.Software() + "Ressources\\Assemblies\\gacutil.exe"))
						{
							// The temp path ends with a backslash, so file names are appended
							// directly.
							Install = Files.Copy(AppLib.Path.Software() + "Ressources\\Assemblies\\gacutil.exe", Path.GetTempPath() + "gacutil.exe", true);
							Install = Files.Copy(AppLib.Path.Software() + "Ressources\\Assemblies\\" + AAssemblyName + "\\" + AScriptFileName + ".txt", Path.GetTempPath() + AScriptFileName + ".txt", true);

							if (Install)
							{
								StringsList AssemblyList = new StringsList();
								try
								{
									// Each line of the list file names a file copied from the
									// assembly's resource folder. One failed copy sets Install to
									// false, and no batch is run.
									AssemblyList.LoadFromFile(Path.GetTempPath() + AScriptFileName + ".txt");
									foreach (string AssemblyNameFile in AssemblyList.ToArray())
									{
										if (!Files.Copy(AppLib.Path.Software() + "Ressources\\Assemblies\\" + AAssemblyName + "\\" + AssemblyNameFile, Path.GetTempPath() + AssemblyNameFile, true))
										{
											Install = false;
										}
									}
								}
								finally
								{
									AssemblyList.Dispose();
								}
							}

							if (Install)
							{
								StringsList ScriptTxt = new StringsList();
								// The batch switches to the temp folder and has gacutil install
								// every assembly named in the list file, which is why the list and
								// its files were copied there first.
								ScriptTxt.Lines.Add("cd " + Path.GetTempPath());
								ScriptTxt.Lines.Add("gacutil.exe /il " + AScriptFileName + ".txt");
								ScriptTxt.SaveToFile(Path.GetTempPath() + AScriptFileName + ".bat");
								ScriptTxt.Dispose();

								System.Diagnostics.Process Script = new System.Diagnostics.Process();
								Script.StartInfo.WorkingDirectory = Path.GetTempPath();
								Script.StartInfo.FileName = AScriptFileName + ".bat";
								try
								{
									Script.Start();
									// Blocks until the batch exits, then calls SystemProc.Wait
									// with 3000 before returning.
									Script.WaitForExit();
									Script.Close();
									SystemProc.Wait(3000);
								}
								catch (Exception e)
								{
									MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
						}
						else
						{
							MessageBox.Show("Les ressources nécessaires à l'installation des assemblages sont introuvables.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					MesAssemblies.Dispose();
				}
			}
		}

		#region Specific Install

		public class ReportViewer
		{
			public static void Install()
			{
				string AssemblyName = "Microsoft.ReportViewer.WinForms.dll";
				// The expected version is read from the bundled copy of the DLL. AssemblyExist
				// runs again after the install, and the user is told when it is still not found.
				string AssemblyVersion = Files.GetVersionStr(AppLib.Path.Software() + "Ressources\\Assemblies\\ReportViewer\\" + AssemblyName);

				InstallAssemblies("ReportViewer", AssemblyName, AssemblyVersion, "ReportViewer_InstallAssembly");
				if (!AssemblyExist(AssemblyVersion, AssemblyName, new DirectoryInfo(GAC.GetassemblyPath())))
				{
					MessageBox.Show("Le module d'impression n'a pas pu être installé sur votre station. Il ne sera donc pas possible d'effectuer des impressions avec ce logiciel. \r\n\r\nPour résoudre ce problème, relancer le logiciel en mode 'Administrateur'. Sous Windows Vista ou Windows 7, désactivez le contrôles des comptes utilisateurs.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		#endregion Specific Install

		#endregion Installation
	}

}
