using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Bouton « nouvelle version » de la fenêtre principale. Check() demande au site de l'éditeur,
    /// dans un fil à part et seulement avec une connexion Internet, l'adresse d'une version plus
    /// récente (réponse vide : aucune). IsNewVersion n'est vrai que si une adresse a été reçue.
    /// AfterCheck est levé ensuite ; un clic lève ClickToUpdate.
    /// </summary>
    public partial class UpdateVersionBtnCtrl : UserControl
    {
        public delegate void AfterCheckHandler(object sender, EventArgs e);
        public event AfterCheckHandler AfterCheck;

        public delegate void ClickToUpdateHandler(object sender, EventArgs e);
        public event ClickToUpdateHandler ClickToUpdate;

        private bool _IsNewVersion;
        private bool _VersionChecked;

        /// <summary>Fil de la recherche en cours (null avant le premier Check).</summary>
        [Browsable(false)]
        public Thread CheckThread;

        public UpdateVersionBtnCtrl()
        {
            InitializeComponent();
        }

        [Description("Une version plus récente est disponible")]
        public bool IsNewVersion
        {
            get { return _IsNewVersion; }
            set
            {
                _IsNewVersion = value;
                Btn_Update.Text = value ? "Nouvelle version disponible : cliquez pour la télécharger" : "";
                Btn_Update.Enabled = value;
            }
        }

        [Description("La recherche a eu lieu")]
        public bool VersionChecked
        {
            get { return _VersionChecked; }
            set { _VersionChecked = value; }
        }

        /// <summary>Lance la recherche d'une nouvelle version en arrière-plan.</summary>
        public void Check()
        {
            if (CheckThread != null && CheckThread.IsAlive)
                return;
            // Le handle doit exister pour revenir sur le fil de l'interface.
            IntPtr lHandle = Handle;
            CheckThread = new Thread(CheckProc);
            CheckThread.IsBackground = true;
            CheckThread.Start();
        }

        private void CheckProc()
        {
            string lUrl = "";
            try
            {
                if (NetLib.Internet.IsConnected())
                    lUrl = NetLib.Web.GetResponseString("https://" + AppLib.SoftwareDesc.WebSite + "/update/lastversion.php?softid=" + AppLib.SoftwareDesc.SoftRef + "&version=" + AppLib.SoftwareDesc.GetVersionToInt().ToString()).Trim();
            }
            catch (Exception)
            {
                lUrl = "";
            }
            try
            {
                BeginInvoke(new Action<string>(CheckDone), lUrl);
            }
            catch (InvalidOperationException)
            {
                // Contrôle détruit pendant la recherche.
            }
        }

        private void CheckDone(string aUrl)
        {
            IsNewVersion = aUrl != "";
            VersionChecked = true;
            OnAfterCheck(new EventArgs());
        }

        protected virtual void OnAfterCheck(EventArgs e)
        {
            if (AfterCheck != null)
                AfterCheck(this, e);
        }

        private void Btn_Update_Click(object sender, EventArgs e)
        {
            if (ClickToUpdate != null)
                ClickToUpdate(this, e);
        }
    }
}
