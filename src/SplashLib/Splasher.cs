using System;
using System.Threading;
using System.Windows.Forms;

namespace SplashLib
{
    /// <summary>
    /// Montre un écran de démarrage sur son propre thread pendant que le programme se charge. La
    /// jauge (GaugeMin, GaugeMax, GaugeValue) est passée aux propriétés du même nom de la forme.
    /// </summary>
    public static class Splasher
    {
        private static readonly object Lock = new object();
        private static Form SplashForm;
        private static Thread SplashThread;
        private static bool Closed;
        private static int _GaugeMin;
        private static int _GaugeMax = 100;
        private static int _GaugeValue;

        public static void Show(Type aFormType)
        {
            lock (Lock)
            {
                if (SplashThread != null) return;
                Closed = false;
                SplashThread = new Thread(delegate ()
                {
                    Form Dlg = (Form)Activator.CreateInstance(aFormType);
                    Dlg.Load += delegate
                    {
                        lock (Lock)
                        {
                            // Fermé avant d'avoir été montré.
                            if (Closed) { Dlg.BeginInvoke(new MethodInvoker(Dlg.Close)); return; }
                            SetGauge(Dlg, "GaugeMin", _GaugeMin);
                            SetGauge(Dlg, "GaugeMax", _GaugeMax);
                            SetGauge(Dlg, "GaugeValue", _GaugeValue);
                        }
                    };
                    lock (Lock) SplashForm = Dlg;
                    System.Windows.Forms.Application.Run(Dlg);
                    Dlg.Dispose();
                });
                SplashThread.IsBackground = true;
                SplashThread.SetApartmentState(ApartmentState.STA);
                SplashThread.Start();
            }
        }

        public static void Close()
        {
            lock (Lock)
            {
                Closed = true;
                if (SplashForm != null && SplashForm.IsHandleCreated && !SplashForm.IsDisposed)
                {
                    try { SplashForm.BeginInvoke(new MethodInvoker(SplashForm.Close)); }
                    catch (InvalidOperationException) { }
                }
                SplashForm = null;
                SplashThread = null;
            }
        }

        private static void SetGauge(Form aForm, string aName, int aValue)
        {
            System.Reflection.PropertyInfo Prop = aForm.GetType().GetProperty(aName);
            if (Prop != null) Prop.SetValue(aForm, aValue, null);
        }

        // Valeur gardée, puis passée à la forme sur son thread si elle est déjà montrée (sinon à son
        // chargement).
        private static void Set(string aName, int aValue)
        {
            lock (Lock)
            {
                if (SplashForm != null && SplashForm.IsHandleCreated && !SplashForm.IsDisposed)
                {
                    Form Dlg = SplashForm;
                    try { Dlg.BeginInvoke(new MethodInvoker(delegate { SetGauge(Dlg, aName, aValue); })); }
                    catch (InvalidOperationException) { }
                }
            }
        }

        public static int GaugeMin
        {
            get { return _GaugeMin; }
            set { _GaugeMin = value; Set("GaugeMin", value); }
        }

        public static int GaugeMax
        {
            get { return _GaugeMax; }
            set { _GaugeMax = value; Set("GaugeMax", value); }
        }

        public static int GaugeValue
        {
            get { return _GaugeValue; }
            set { _GaugeValue = value; Set("GaugeValue", value); }
        }
    }
}
