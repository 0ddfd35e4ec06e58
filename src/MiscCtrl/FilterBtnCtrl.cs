/*
 * Wraps one image button that opens a query dialog and raises FilterChanged when that dialog
 * returns true. ObjClassName and XmlDataModelString are only passed through to the dialog, so they
 * must be set before the user clicks. ActivedFilter drives the button's checked image and tooltip.
 * The button's MouseDown and Click are re-raised as this control's own, and Click handlers run
 * before the dialog opens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class FilterBtnCtrl : UserControl
    {
        public FilterBtnCtrl()
        {
            this.InitializeComponent();
        }

        [Description("Structure Xml du model de données")]
        private string _XmlDataModelString = string.Empty;

        [Description("Tag pour l'enregistrement dans OBJECT")]
        private string _ObjClassName = string.Empty;

        [Description("Filtre actif")]
        private bool _ActivedFilter;

        public bool ActivedFilter
        {
            set
            {
                this._ActivedFilter = value;
                // The tooltip is rewritten on every set, even when the value is unchanged.
                this.ImageBtnCtrl.Checked = value;
                if (value)
                    ToolTip_Std.SetToolTip(this.ImageBtnCtrl, "Filtre (activé)");
                else
                    ToolTip_Std.SetToolTip(this.ImageBtnCtrl, "Filtre (désactivé)");
            }
            get
            {
                return this._ActivedFilter;
            }
        }

        public string XmlDataModelString
        {
            get
            {
                return this._XmlDataModelString;
            }
            set
            {
                this._XmlDataModelString = value;
            }
        }

        public string ObjClassName
        {
            get
            {
                return this._ObjClassName;
            }
            set
            {
                this._ObjClassName = value;
            }
        }

        /// <summary>
        /// Forwards presses on the inner button so MouseDown handlers attached to this control
        /// still fire.
        /// </summary>
        private void ImageBtnCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }

        //*** Evenement personnalisés ***

        public event System.EventHandler FilterChanged;

        /// <summary>
        /// Raised only when the dialog returns true; a false result raises nothing.
        /// </summary>
        protected virtual void OnFilterChanged(System.EventArgs e)
        {
            if (this.FilterChanged != null)
                this.FilterChanged(this, e);
        }

        private void ImageBtnCtrl_Click(object sender, EventArgs e)
        {
            //Evenement Click
            this.OnClick(e);

            // Both strings default to empty when never set.
            if (CommonForm.Dialog.DataQuery.Show(CommonForm.Dialog.DataQuery.Type.Query, this.ObjClassName, this.XmlDataModelString))
            {
                OnFilterChanged(new EventArgs());
            }
        }
    }
}
