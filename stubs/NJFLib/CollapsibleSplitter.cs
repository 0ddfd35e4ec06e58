// Remplaçant de NJFLib.Controls.CollapsibleSplitter (contrôle extérieur, non servi par un registre) :
// un Splitter qui replie/déplie le contrôle ControlToHide quand on clique dessus sans le déplacer.
// Seuls les membres utilisés par le programme sont présents.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NJFLib.Controls
{
    /// <summary>Styles de dessin de la poignée du séparateur.</summary>
    public enum VisualStyles
    {
        Mozilla = 0,
        XP,
        Win9x,
        DoubleDots,
        Lines
    }

    /// <summary>Séparateur qui masque ou affiche le contrôle qu'il borde.</summary>
    public class CollapsibleSplitter : Splitter
    {
        private Control controlToHide;
        private bool moved;

        public CollapsibleSplitter()
        {
            Width = 8;
        }

        [DefaultValue(null)]
        public Control ControlToHide
        {
            get { return controlToHide; }
            set { controlToHide = value; }
        }

        [DefaultValue(20)] public int AnimationDelay { get; set; } = 20;
        [DefaultValue(20)] public int AnimationStep { get; set; } = 20;
        [DefaultValue(false)] public bool UseAnimations { get; set; }
        [DefaultValue(false)] public bool ExpandParentForm { get; set; }
        public VisualStyles VisualStyle { get; set; } = VisualStyles.Mozilla;
        public Border3DStyle BorderStyle3D { get; set; } = Border3DStyle.Flat;

        /// <summary>Vrai quand le contrôle bordé est masqué.</summary>
        [Browsable(false)]
        public bool IsCollapsed
        {
            get { return controlToHide != null && !controlToHide.Visible; }
        }

        /// <summary>Replie ou déplie le contrôle bordé.</summary>
        public void ToggleState()
        {
            if (controlToHide == null) return;
            controlToHide.Visible = !controlToHide.Visible;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            moved = false;
            base.OnMouseDown(e);
        }

        protected override void OnSplitterMoved(SplitterEventArgs sevent)
        {
            moved = true;
            base.OnSplitterMoved(sevent);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!moved) ToggleState();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, BorderStyle3D);
            // Poignée : quelques points au milieu du séparateur.
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int mid = vertical ? Height / 2 : Width / 2;
            for (int i = -12; i <= 12; i += 4)
            {
                Rectangle r = vertical ? new Rectangle(Width / 2 - 1, mid + i, 2, 2) : new Rectangle(mid + i, Height / 2 - 1, 2, 2);
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, r);
            }
        }
    }
}
