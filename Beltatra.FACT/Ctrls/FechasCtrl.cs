/*
 * A date-range picker: a year spinner, a whole-year button, twelve month buttons, a context menu
 * of quick ranges, and two date editors that hold the range start and end. Load seeds the range
 * and year, builds the tooltips and wires the events. Each button or menu item calls Meses with a
 * code; Meses computes the range, writes it into both editors, raises AlSeleccionar and stores it
 * in Fecha. Callers read or set the range through the two Valor overloads.
 */
using System;
using System.Windows.Forms;
using Telmedor.VO;
using DevExpress.XtraEditors.Controls;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Ctrls
{
    public partial class FechasCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Two-element array, start at index 0 and end at index 1, holding the last range chosen
        /// through Meses or assigned on Load.
        /// </summary>
        DateTime[] _fecha;
        public FechasCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised with the start and end whenever Meses picks a range, and whenever the end
        /// editor's value changes.
        /// </summary>
        public event Action<DateTime, DateTime> AlSeleccionar;
        public event Action<DateTime, DateTime> AlSalir;
        public DateTime[] Fecha
        {
            get { return _fecha; }
            private set { _fecha = value; }
        }

        /// <summary>
        /// Runtime setup is skipped when the control is sited in design mode, so the designer keeps
        /// the values set in InitializeComponent.
        /// </summary>
        private void FechasCtrl_Load(object sender, EventArgs e)
        {
            if (Site != null && Site.DesignMode)
                return;
            Fecha = Util.FechasInicioFinMes();
            dateEditA1.EditValue = Fecha[0].AddMonths(-1);
            // Midnight today minus one second, so at 10:00 on any day the end becomes 23:59:59 of
            // the previous day.
            dateEditA2.EditValue = DateTime.Now.Date.AddSeconds(-1);
            // Eventos has not run yet, so this assignment does not trigger the year handler; Tts
            // is called explicitly instead.
            spinEditAno.Value = DateTime.Now.Year;
            Tts();
            Eventos();
        }


        ToolTip tt;
        /// <summary>
        /// Each call creates a new ToolTip and replaces the field. It runs on Load and again on
        /// every year change, so every tooltip's range follows the spinner year.
        /// </summary>
        private void Tts()
        {
            tt = new ToolTip();
            tt.ShowAlways = true;
            tt.SetToolTip(buttonAno, "Todo el año " + Ttm(0));
            tt.SetToolTip(buttonEnero, "Enero " + Ttm(1));
            tt.SetToolTip(buttonFebrero, "Febrero " + Ttm(2));
            tt.SetToolTip(buttonMarzo, "Marzo " + Ttm(3));
            tt.SetToolTip(buttonAbril, "Abril " + Ttm(4));
            tt.SetToolTip(buttonMayo, "Mayo " + Ttm(5));
            tt.SetToolTip(buttonJunio, "Junio " + Ttm(6));
            tt.SetToolTip(buttonJulio, "Julio " + Ttm(7));
            tt.SetToolTip(buttonAgosto, "Agosto " + Ttm(8));
            tt.SetToolTip(buttonSeptiembre, "Septiembre " + Ttm(9));
            tt.SetToolTip(buttonOctubre, "Octubre " + Ttm(10));
            tt.SetToolTip(buttonNoviembre, "Noviembre " + Ttm(11));
            tt.SetToolTip(buttonDiciembre, "Diciembre " + Ttm(12));
        }
        /// <summary>
        /// Builds the "dd/MM/yyyy a dd/MM/yyyy" range text. Code 0 means the whole spinner year; 1
        /// to 12 are months of that year.
        /// </summary>
        private string Ttm(int p)
        {
            DateTime[] fechas = new DateTime[2];
            if (p == 0)
            {
                // A year of 0 is replaced with the current year, because a DateTime cannot be
                // built with year 0.
                if (spinEditAno.Value == 0)
                    spinEditAno.Value = DateTime.Now.Year;
                fechas[0] = new DateTime((int)spinEditAno.Value, 1, 1);
                fechas[1] = new DateTime((int)spinEditAno.Value, 12, 31);
            }
            else
            {
                fechas = Telmedor.Tools.Tools.FechasInicioFinMes(p, (int)spinEditAno.Value);
            }
            return fechas[0].ToString("dd/MM/yyyy") + " a " + fechas[1].ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Must run once only, because calling it again would attach every handler a second time.
        /// The codes are: 0 for the whole year, 1 to 12 for the months, -1 for today, 13 for the
        /// current month, and 14, 15 and 16 for the last 30, 60 and 90 days.
        /// </summary>
        private void Eventos()
        {
            buttonDiciembre.Click += (a, b) => { Meses(12); };
            buttonNoviembre.Click += (a, b) => { Meses(11); };
            buttonOctubre.Click += (a, b) => { Meses(10); };
            buttonSeptiembre.Click += (a, b) => { Meses(9); };
            buttonAgosto.Click += (a, b) => { Meses(8); };
            buttonJulio.Click += (a, b) => { Meses(7); };
            buttonJunio.Click += (a, b) => { Meses(6); };
            buttonMayo.Click += (a, b) => { Meses(5); };
            buttonAbril.Click += (a, b) => { Meses(4); };
            buttonMarzo.Click += (a, b) => { Meses(3); };
            buttonFebrero.Click += (a, b) => { Meses(2); };
            buttonEnero.Click += (a, b) => { Meses(1); };
            buttonAno.Click += (a, b) => { Meses(0); };
            barButtonItemHoy.ItemClick += (a, b) => { Meses(-1); }; /*Hoy*/
            barButtonItemMesActual.ItemClick += (a, b) => { Meses(13); }; /*Este mes*/
            barButtonItem30Dias.ItemClick += (a, b) => { Meses(14); }; /*Ultimos 30 dias*/
            barButtonItem60Dias.ItemClick += (a, b) => { Meses(15); }; /*60 Dias*/
            barButtonItem90Dias.ItemClick += (a, b) => { Meses(16); }; /*90 dias*/
            barButtonItemEnero.ItemClick += (a, b) => { Meses(1); };
            barButtonItemFebrero.ItemClick += (a, b) => { Meses(2); };
            barButtonItemMarzo.ItemClick += (a, b) => { Meses(3); };
            barButtonItemAbril.ItemClick += (a, b) => { Meses(4); };
            barButtonItemMayo.ItemClick += (a, b) => { Meses(5); };
            barButtonItemJunio.ItemClick += (a, b) => { Meses(6); };
            barButtonItemJulio.ItemClick += (a, b) => { Meses(7); };
            barButtonItemAgosto.ItemClick += (a, b) => { Meses(8); };
            barButtonItemSeptiembre.ItemClick += (a, b) => { Meses(9); };
            barButtonItemOctubre.ItemClick += (a, b) => { Meses(10); };
            barButtonItemNoviembre.ItemClick += (a, b) => { Meses(11); };
            barButtonItemDiciembre.ItemClick += (a, b) => { Meses(12); };
            // Leaving either editor reports both editors' current values.
            dateEditA1.Leave += (a, b) => { AlSalir?.Invoke(dateEditA1.DateTime, dateEditA2.DateTime); };
            dateEditA2.Leave += (a, b) => { AlSalir?.Invoke(dateEditA1.DateTime, dateEditA2.DateTime); };
            // Only the end editor raises AlSeleccionar on change; editing the start alone raises
            // nothing until the end changes or focus leaves.
            dateEditA2.EditValueChanged += (a, b) => { AlSeleccionar?.Invoke(dateEditA1.DateTime, dateEditA2.DateTime); };
            spinEditAno.EditValueChanged += (a, b) => { Tts(); };
        }

        /// <summary>
        /// The code ranges do not overlap, so at most one branch runs, and any other code leaves
        /// everything unchanged. In each branch Fecha is assigned after the event is raised. A
        /// handler that reads Fecha therefore still sees the previous range, while the editors
        /// already hold the new one.
        /// </summary>
        public void Meses(int _Mes)
        {
            if (_Mes == -1) 
            {
                DateTime[] fechas = { DateTime.Now.Date, DateTime.Now.Date };
                dateEditA1.EditValue = fechas[0];
                dateEditA2.EditValue = fechas[1];
                AlSeleccionar?.Invoke(fechas[0], fechas[1]);
                Fecha = fechas;
            }
            if (_Mes == 13) /*Mes actual*/
            {
                // The year argument here is 0, whereas the month codes pass the spinner year.
                DateTime[] fechas = Telmedor.Tools.Tools.FechasInicioFinMes(DateTime.Now.Month, 0);
                dateEditA1.EditValue = fechas[0];
                dateEditA2.EditValue = fechas[1];
                AlSeleccionar?.Invoke(fechas[0], fechas[1]);
                Fecha = fechas;
            }
            if (_Mes == 14) /**30 dias*/
            {
                DateTime[] fechas = Telmedor.Tools.Tools.FechasUltimos30Dias(DateTime.Now);
                dateEditA1.EditValue = fechas[0];
                dateEditA2.EditValue = fechas[1];
                AlSeleccionar?.Invoke(fechas[0], fechas[1]);
                Fecha = fechas;
            }
            if (_Mes == 15) /**60 dias*/
            {
                DateTime[] fechas = Telmedor.Tools.Tools.FechasUltimos60Dias(DateTime.Now);
                dateEditA1.EditValue = fechas[0];
                dateEditA2.EditValue = fechas[1];
                AlSeleccionar?.Invoke(fechas[0], fechas[1]);
                Fecha = fechas;
            }
            if (_Mes == 16) /**90 dias*/
            {
                DateTime[] fechas = Telmedor.Tools.Tools.FechasUltimos90Dias(DateTime.Now);
                dateEditA1.EditValue = fechas[0];
                dateEditA2.EditValue = fechas[1];
                AlSeleccionar?.Invoke(fechas[0], fechas[1]);
                Fecha = fechas;
            }
            if (_Mes >= 1 && _Mes <= 12)
            {

                DateTime[] fechas = Telmedor.Tools.Tools.FechasInicioFinMes(_Mes, (int)spinEditAno.Value);
                
                dateEditA1.EditValue = fechas[0];
                dateEditA2.EditValue = fechas[1];
                AlSeleccionar?.Invoke(fechas[0], fechas[1]);
                Fecha = fechas;
            }
            // The end is December 31 at midnight, not the end of that day.
            if (_Mes == 0)
            {
                DateTime[] fechas = new DateTime[2];
                fechas[0] = new DateTime((int)spinEditAno.Value, 1, 1);
                fechas[1] = new DateTime((int)spinEditAno.Value, 12, 31);
                {
                    dateEditA1.EditValue = fechas[0];
                    dateEditA2.EditValue = fechas[1];
                    AlSeleccionar?.Invoke(fechas[0], fechas[1]);
                }

                Fecha = fechas;
            }
        }

        /// <summary>
        /// Overwrites both elements of the stored array with the editors' dates truncated to
        /// midnight, then returns that same array. Fecha must already be assigned by Load or Meses,
        /// and callers share this instance.
        /// </summary>
        public DateTime[] Valor()
        {
            _fecha[0] = dateEditA1.DateTime.Date;
            _fecha[1] = dateEditA2.DateTime.Date;
            return Fecha;
        }

        /// <summary>
        /// Ignores the call when either year is 1900 or earlier or when the start is after the end;
        /// equal dates are accepted. Fecha is not updated here.
        /// </summary>
        public void Valor(DateTime _FechaI, DateTime _FechaO)
        {
            if (_FechaI.Year <= 1900 || _FechaO.Year <= 1900)
                return;
            if (_FechaI > _FechaO)
                return;

            dateEditA1.EditValue = _FechaI;
            dateEditA2.EditValue = _FechaO;
        }
    }
}
