/*
 * Lets the user edit a decimal span as two editors, a minimum and a maximum, and keeps the minimum
 * no greater than the maximum. When one editor's text changes, its handler pulls the other editor
 * into line if needed, then raises ValueChanged and the event for that side. The values live only
 * in the editors, so MinValue and MaxValue read and write them directly. Layout properties store
 * their values unscaled and apply them to the child controls through
 * GfxLib.Screen.Scale.Factor.ToInt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class DecimalSpan : UserControl
    {
        private bool _ReadOnly;
        private bool _HideTitle;
        private decimal _MinValue;
        private decimal _MaxValue;
        private string _Title = "";
        private string _Symbol = "€";
        private Font _NumericFont = new Font("Arial", 8.25F);
        /// <summary>
        /// These defaults match the sizes and positions the designer gives the editors and the
        /// operator label. They are stored unscaled, so the getters return design units even after
        /// scaling.
        /// </summary>
        private int _MinEdWidth = 145;
        private int _MaxEdWidth = 145;
        private int _MinEdLeft = 0;
        private int _MaxEdLeft = 175;
        private int _OperatorLabLeft = 150;

        public DecimalSpan()
        {
            this.InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;
        }


        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                // B records whether the value actually changes, so ReadOnlyChanged fires only on a
                // real change. Both editors are still updated every time.
                bool B = false;
                if (_ReadOnly != value) B = true;
                _ReadOnly = value;
                this.EdNum_Min.ReadOnly = _ReadOnly;
                this.EdNum_Max.ReadOnly = _ReadOnly;
                if (B) this.OnReadOnlyChanged(new EventArgs());
            }
        }
        public string Title { get { return _Title; } set { _Title = value; this.Lab_Title.Text = value; } }
        public bool HideTitle { get { return _HideTitle; } set { _HideTitle = value; this.Lab_Title.Visible = !value; } }
        public string Symbol { get { return _Symbol; } set { _Symbol = value; this.EdNum_Min.Symbol = _Symbol; this.EdNum_Max.Symbol = _Symbol; } }
        public Font NumericFont { get { return _NumericFont; } set { _NumericFont = value; this.EdNum_Min.Font = _NumericFont; this.EdNum_Max.Font = _NumericFont; } }
        public decimal MinValue { get { return this.EdNum_Min.Value; } set { this.EdNum_Min.Value = value; } }
        public decimal MaxValue { get { return this.EdNum_Max.Value; } set { this.EdNum_Max.Value = value; } }
        /// <summary>
        /// The raw value is kept for the getter, and the scaled value goes to the editor, so a
        /// screen scale factor enlarges the layout without changing what callers read back.
        /// </summary>
        public int MinEdWidth { get { return _MinEdWidth; } set { _MinEdWidth = value; this.EdNum_Min.Width = GfxLib.Screen.Scale.Factor.ToInt(value); } }
        public int MinEdLeft { get { return _MinEdLeft; } set { _MinEdLeft = value; this.EdNum_Min.Left = GfxLib.Screen.Scale.Factor.ToInt(value); } }
        public int MaxEdWidth { get { return _MaxEdWidth; } set { _MaxEdWidth = value; this.EdNum_Max.Width = GfxLib.Screen.Scale.Factor.ToInt(value); } }
        public int MaxEdLeft { get { return _MaxEdLeft; } set { _MaxEdLeft = value; this.EdNum_Max.Left = GfxLib.Screen.Scale.Factor.ToInt(value); } }
        public int OperatorLabLeft { get { return _OperatorLabLeft; } set { _OperatorLabLeft = value; this.Lab_Operator.Left = GfxLib.Screen.Scale.Factor.ToInt(value); } }

        private void EdNum_Min_TextChanged(object sender, EventArgs e)
        {
            // If the new minimum exceeds the maximum, the maximum is raised to match. For example,
            // with min 5 and max 3, max becomes 5.
            if (this.EdNum_Min.Value > this.EdNum_Max.Value)
                this.EdNum_Max.Value = this.EdNum_Min.Value;
            // The events are raised after the adjustment, so listeners never see min greater than
            // max.
            this.OnValueChanged(new EventArgs());
            this.OnValueMinChanged(new EventArgs());
        }
        private void EdNum_Max_TextChanged(object sender, EventArgs e)
        {
            // This mirrors the min handler. For example, lowering max to 2 while min is 4 drops
            // min to 2.
            if (this.EdNum_Max.Value < this.EdNum_Min.Value)
                this.EdNum_Min.Value = this.EdNum_Max.Value;
            this.OnValueChanged(new EventArgs());
            this.OnValueMaxChanged(new EventArgs());
        }



        public event ValueChangedHandler ValueChanged = null;
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        /// <summary>
        /// The event is raised only when there are subscribers. With none, the call does nothing.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (this.ValueChanged != null) this.ValueChanged(this, e);
        }

        public event ValueMinChangedHandler ValueMinChanged = null;
        public delegate void ValueMinChangedHandler(object sender, EventArgs e);
        protected virtual void OnValueMinChanged(EventArgs e)
        {
            if (this.ValueMinChanged != null) this.ValueMinChanged(this, e);
        }

        public event ValueMaxChangedHandler ValueMaxChanged = null;
        public delegate void ValueMaxChangedHandler(object sender, EventArgs e);
        protected virtual void OnValueMaxChanged(EventArgs e)
        {
            if (this.ValueMaxChanged != null) this.ValueMaxChanged(this, e);
        }

        public event ReadOnlyChangedHandler ReadOnlyChanged = null;
        public delegate void ReadOnlyChangedHandler(object sender, EventArgs e);
        /// <summary>
        /// This is called only from the ReadOnly setter, and only when the value really changed.
        /// </summary>
        protected virtual void OnReadOnlyChanged(EventArgs e)
        {
            if (this.ReadOnlyChanged != null) this.ReadOnlyChanged(this, e);
        }
    }
}
