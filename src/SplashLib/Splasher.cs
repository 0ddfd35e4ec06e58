using System;
using System.Windows.Forms;

namespace SplashLib
{
    /// <summary>
    /// Montre un écran de démarrage pendant que le programme se charge, sur le thread qui le charge
    /// (les fenêtres de Mono ne supportent pas deux threads d'interface). La jauge (GaugeMin, GaugeMax,
    /// GaugeValue) est passée aux propriétés du même nom de la forme, qui est alors redessinée.
    /// </summary>
    public static class Splasher
    {
        private static Form SplashForm;
        private static int _GaugeMin;
        private static int _GaugeMax = 100;
        private static int _GaugeValue;

        public static void Show(Type aFormType)
        {
            if (SplashForm != null) return;
            SplashForm = (Form)Activator.CreateInstance(aFormType);
            SetGauge("GaugeMin", _GaugeMin);
            SetGauge("GaugeMax", _GaugeMax);
            SetGauge("GaugeValue", _GaugeValue);
            SplashForm.Show();
            SplashForm.Refresh();
        }

        public static void Close()
        {
            if (SplashForm == null) return;
            SplashForm.Close();
            SplashForm.Dispose();
            SplashForm = null;
        }

        // Valeur gardée, puis passée à la forme si elle est montrée, et la forme redessinée.
        private static void SetGauge(string aName, int aValue)
        {
            if (SplashForm == null || SplashForm.IsDisposed) return;
            System.Reflection.PropertyInfo Prop = SplashForm.GetType().GetProperty(aName);
            if (Prop != null) Prop.SetValue(SplashForm, aValue, null);
            SplashForm.Refresh();
        }

        public static int GaugeMin
        {
            get { return _GaugeMin; }
            set { _GaugeMin = value; SetGauge("GaugeMin", value); }
        }

        public static int GaugeMax
        {
            get { return _GaugeMax; }
            set { _GaugeMax = value; SetGauge("GaugeMax", value); }
        }

        public static int GaugeValue
        {
            get { return _GaugeValue; }
            set { _GaugeValue = value; SetGauge("GaugeValue", value); }
        }
    }
}
