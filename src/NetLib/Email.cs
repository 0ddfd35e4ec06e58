/*
 * Formats and checks e-mail addresses, keeps a list of SMTP host names, and reads e-mail sending
 * options. Each option reader calls BDObject for the current application file, in the "SendEmail"
 * section, and gives a default for when nothing is stored.
 */
#region USINGS
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Management;
using System.Net.Mail;
using System.Windows.Forms;
using DataBaseLib;
using CommonLib;
#endregion


namespace NetLib
{
    public class Email
    {

        #region METHODES

        public static string FormatNameEmail(string AName, string AEmail)
        {
            return AName.Trim() + " <" + AEmail.Trim() + ">";
        }

        public static bool IsValid(string AEmail)
        {
            string _Email = AEmail;

            // format = NOM Prenom <adresse@domaine>

            if (_Email.IndexOf("<") > 0)
            {
                _Email = _Email.Remove(0, _Email.IndexOf("<") + 1);
            }

            if (_Email.IndexOf(">") > 0)
            {
                _Email = _Email.Remove(_Email.IndexOf(">"), _Email.Length - _Email.IndexOf(">"));
            }

            // Requires exactly one "@", no whitespace, and at least one dot after the "@", with
            // text on both sides of it.
            Regex myRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.IgnoreCase);
            return myRegex.IsMatch(_Email);
        }
        #endregion


        #region CLASSES
        public class Smtp
        {
            public class Server
            {
                /// <summary>
                /// Public, static and writable, so any code can change its entries for every later
                /// reader.
                /// </summary>
                public static string[] List = { 
                "", 
                "smtp.aliceadsl.fr", 
                "smtp.bbox.fr", 
                "smtpauth.dbmail.com", 
                "smtp.free.fr", 
                "smtp.gmail.com", 
                "smtp.live.com", 
                "smtp.ifrance.com", 
                "smtp.laposte.net", 
                "smtp.mobistarmail.be", 
                "smtp.numericable.fr", 
                "smtp.nordnet.fr", 
                "smtp.orange.fr", 
                "smtp.sfr.fr", 
                "smtp.mail.yahoo.fr", 
                "smtp.9online.fr", 
                "smtp.neuf.fr", 
                "smtp.cegetel.net", 
                "mail.club-internet.fr", 
                "smtp.freesurf.fr", 
                "smtp.ifrance.com", 
                "smtp.nerim.net", 
                "smtp.tiscali.fr", 
                "smtp-mail.outlook.com", 
                "smtp.wanadoo.fr"
            };
            }
        }
        public class Properties
        {
            #region METHODES

            #region PROPRIETES

            public static bool Notification()
            {
                // Defaults to true when nothing is stored, as does PdfAttachment; the Excel and
                // image attachment options default to false.
                return (Boolean)BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "Notification", true);
            }

            public static bool PdfAttachment()
            {
                return (Boolean)BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "PdfAttachment", true);
            }

            public static bool ExcelAttachment()
            {
                return (Boolean)BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ExcelAttachment", false);
            }
            public static bool ImageAttachment()
            {
                return (Boolean)BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ImageAttachment", false);
            }

            public static System.Net.Mail.MailPriority Priority()
            {
                // Casts the stored integer straight to MailPriority, where 0 is Normal, 1 is Low
                // and 2 is High, so the default 0 gives Normal.
                return (MailPriority)BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail", "Priority", 0);
            }

            #endregion

            #endregion
        }
        #endregion
    }
}
