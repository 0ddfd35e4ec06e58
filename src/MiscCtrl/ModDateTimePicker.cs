using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// FormDateTimePicker avec un titre au-dessus (Title, HideTitle) et l'apparence du libellé
    /// affiché en lecture seule (ReadOnlyCtrl*).
    /// </summary>
    public class ModDateTimePicker : FormDateTimePicker
    {
        private Label Lab_Title;
        private Font _ReadOnlyFont = new Font("Arial", 8.25F);
        private Font _TitleFont = new Font("Arial", 8.25F);
        private bool _HideTitle;

        public ModDateTimePicker() : base()
        {
            Lab_Title = new Label();
            Lab_Title.Dock = DockStyle.Top;
            Lab_Title.Height = 15;
            Lab_Title.Font = _TitleFont;
            Lab_Title.Name = "Lab_Title";
            Controls.Add(Lab_Title);
            // Ancré en haut avant le libellé de lecture seule qui remplit le reste.
            Lab_Title.SendToBack();
            ReadOnlyChanged += (s, e) => Lab_Title.Font = ReadOnly ? _ReadOnlyFont : _TitleFont;
        }

        [Description("Titre")]
        public string Title
        {
            get { return Lab_Title.Text; }
            set { Lab_Title.Text = value; }
        }

        [Description("Masquer le titre")]
        public bool HideTitle
        {
            get { return _HideTitle; }
            set
            {
                _HideTitle = value;
                Lab_Title.Visible = !value;
                PerformLayout();
            }
        }

        [Description("Police du titre en lecture seule")]
        public Font ReadOnlyFont
        {
            get { return _ReadOnlyFont; }
            set
            {
                _ReadOnlyFont = value;
                if (ReadOnly)
                    Lab_Title.Font = value;
            }
        }

        [Description("Couleur de fond de la valeur en lecture seule")]
        public Color ReadOnlyCtrlBackColor
        {
            get { return Lab_Value.BackColor; }
            set { Lab_Value.BackColor = value; }
        }

        [Description("Police de la valeur en lecture seule")]
        public Font ReadOnlyCtrlFont
        {
            get { return Lab_Value.Font; }
            set { Lab_Value.Font = value; }
        }

        [Description("Couleur du texte de la valeur en lecture seule")]
        public Color ReadOnlyCtrlForeColor
        {
            get { return Lab_Value.ForeColor; }
            set { Lab_Value.ForeColor = value; }
        }

        private int TitleHeight
        {
            // Lab_Title does not exist yet while the base constructor lays the control out.
            get { return _HideTitle || Lab_Title == null ? 0 : Lab_Title.Height; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Height += TitleHeight;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Le champ date et son bouton sont placés sous le titre.
            DateTime_Value.Top = TitleHeight - 1;
            Pan_SelectDate.Top = TitleHeight;
        }
    }
}
