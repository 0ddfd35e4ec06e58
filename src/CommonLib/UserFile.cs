using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CommonLib
{
	/// <summary>
	/// Les dossiers de l'utilisateur (table USERFILE) : titre, mot de passe, ouverture automatique,
	/// suppression ([Delete]/[DeleteDate], rattrapable par la corbeille).
	/// </summary>
	public class UserFile
	{
		private static object Scalar(string aSql, int aId)
		{
			using (SQLiteCommand Cmd = new SQLiteCommand(aSql, DataBaseLib.DB.Connection.DBConnection))
			{
				Cmd.Parameters.AddWithValue("@Id", aId);
				return Cmd.ExecuteScalar();
			}
		}

		private static void NonQuery(string aSql, int aId)
		{
			using (SQLiteCommand Cmd = new SQLiteCommand(aSql, DataBaseLib.DB.Connection.DBConnection))
			{
				Cmd.Parameters.AddWithValue("@Id", aId);
				Cmd.Parameters.AddWithValue("@Date", DateTime.Now);
				Cmd.ExecuteNonQuery();
			}
		}

		private static string Text(object aValue)
		{
			return (aValue == null || aValue == DBNull.Value) ? "" : aValue.ToString();
		}

		/// <summary>Nombre de dossiers non supprimés.</summary>
		public static int Count()
		{
			return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [USERFILE] WHERE [Delete]=0", -1));
		}

		public static string GetTitle(int aId)
		{
			return Text(Scalar("SELECT [Title] FROM [USERFILE] WHERE [Id]=@Id", aId));
		}

		/// <summary>Seconde ligne d'un dossier dans les listes : son commentaire, ou sa date de création.</summary>
		public static string GetTitleDetail(int aId)
		{
			string Comment = Text(Scalar("SELECT [Comment] FROM [USERFILE] WHERE [Id]=@Id", aId)).Trim();
			if (Comment != "") return Comment;

			object AddDate = Scalar("SELECT [Add_Date] FROM [USERFILE] WHERE [Id]=@Id", aId);
			return (AddDate == null || AddDate == DBNull.Value) ? "" : "Créé le " + Convert.ToDateTime(AddDate).ToShortDateString();
		}

		/// <summary>Le mot de passe du dossier ("" s'il n'en a pas) ; il est gardé tel quel dans [Password].</summary>
		public static string GetUnCryptPassword(int aId)
		{
			return Text(Scalar("SELECT [Password] FROM [USERFILE] WHERE [Id]=@Id", aId));
		}

		/// <summary>
		/// Ouvre le dossier : il doit exister et ne pas être supprimé, et son mot de passe, s'il en a
		/// un, doit être donné. Le dossier devient alors AppData.Id_File.
		/// </summary>
		public static bool Open(int aId)
		{
			if (aId == -1 || IsDeleted(aId)) return false;

			string Pwd = GetUnCryptPassword(aId);
			if (Pwd != "" && Pwd != CommonForm.Dialog.EnterUserFilePassword.Show(aId))
			{
				MessageBox.Show("Mot de passe invalide.", "Erreur !!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			AppLib.AppData.Id_File = aId;
			return true;
		}

		/// <summary>Le dossier à ouvrir au démarrage, -1 s'il n'y en a pas.</summary>
		public static int GetAutoOpenFile()
		{
			object Id = Scalar("SELECT [Id] FROM [USERFILE] WHERE [AutoOpen]=1 AND [Delete]=0 ORDER BY [Id]", -1);
			return (Id == null || Id == DBNull.Value) ? -1 : Convert.ToInt32(Id);
		}

		/// <summary>
		/// Remplit le menu d'ouverture automatique : « Aucun » puis un élément par dossier, coché pour
		/// celui qui s'ouvre au démarrage ; l'Id est dans Tag.
		/// </summary>
		public static void AddFileItemInAutoOpenMenu(ToolStripMenuItem aMenu, EventHandler aClick)
		{
			int AutoOpenId = GetAutoOpenFile();
			aMenu.DropDownItems.Clear();

			ToolStripMenuItem Item = new ToolStripMenuItem("Aucun", null, aClick);
			Item.Tag = -1;
			Item.Checked = AutoOpenId == -1;
			aMenu.DropDownItems.Add(Item);

			using (SQLiteCommand Cmd = new SQLiteCommand("SELECT [Id],[Title] FROM [USERFILE] WHERE [Delete]=0 ORDER BY [Title]", DataBaseLib.DB.Connection.DBConnection))
			using (SQLiteDataReader Reader = Cmd.ExecuteReader())
			{
				while (Reader.Read())
				{
					Item = new ToolStripMenuItem(Text(Reader["Title"]), null, aClick);
					Item.Tag = Convert.ToInt32(Reader["Id"]);
					Item.Checked = (int)Item.Tag == AutoOpenId;
					aMenu.DropDownItems.Add(Item);
				}
			}
		}

		/// <summary>Le dossier de l'élément cliqué devient le seul ouvert au démarrage (aucun pour « Aucun »).</summary>
		public static void AutoOpenClick(object aSender)
		{
			int Id = Convert.ToInt32(((ToolStripItem)aSender).Tag);
			NonQuery("UPDATE [USERFILE] SET [AutoOpen]=0", Id);
			if (Id != -1) NonQuery("UPDATE [USERFILE] SET [AutoOpen]=1 WHERE [Id]=@Id", Id);
		}

		/// <summary>Met le dossier à la corbeille.</summary>
		public static void Delete(int aId)
		{
			NonQuery("UPDATE [USERFILE] SET [Delete]=1, [DeleteDate]=@Date WHERE [Id]=@Id", aId);
		}

		/// <summary>Vrai si le dossier est à la corbeille ou n'existe pas.</summary>
		public static bool IsDeleted(int aId)
		{
			object Value = Scalar("SELECT [Delete] FROM [USERFILE] WHERE [Id]=@Id", aId);
			return Value == null || Value == DBNull.Value || Convert.ToBoolean(Value);
		}
	}
}
