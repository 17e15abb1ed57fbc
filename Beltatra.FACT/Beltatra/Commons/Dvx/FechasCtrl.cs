/*
 * Provides a DevExpress control for choosing a date range, with a year spinner, twelve month
 * buttons plus a whole-year button, a context menu of shortcuts, start and end date editors, and
 * day-step arrows. Every shortcut funnels into Meses(int). It computes a pair of dates, writes the
 * start editor and then the end editor, raises AlSeleccionar and stores the pair in Fecha. Load
 * must run first, because it creates Fecha, fills the editors, builds the tooltips and attaches
 * every handler. Hosts read the range back with Valor() or push one in with Valor(DateTime,
 * DateTime), and they listen to four events that each pass the editors' start and end.
 */
namespace Beltatra.Commons.Dvx
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;

	using Beltatra.Commons.Tools;

	/// <summary>
	/// The designer fixes the control at exactly 510 by 20 pixels, because MinimumSize and
	/// MaximumSize are both set to that size.
	/// </summary>
	public class FechasCtrl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Backing array of two elements, with the start at index 0 and the end at index 1. Valor()
		/// overwrites these elements in place rather than replacing the array.
		/// </summary>
		DateTime[] _fecha;
		/// <summary>
		/// Replaced by a new instance on every Tts call, so only the latest instance holds the
		/// current texts.
		/// </summary>
		System.Windows.Forms.ToolTip tt;
		/// <summary>
		/// The thirteen buttons from buttonDiciembre to buttonAno map to Meses codes 12 down to 1,
		/// with buttonAno mapping to 0. Each one uses popupMenu1 as its right-click menu.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton buttonDiciembre;
		private DevExpress.XtraEditors.SimpleButton buttonNoviembre;
		private DevExpress.XtraEditors.SimpleButton buttonOctubre;
		private DevExpress.XtraEditors.SimpleButton buttonSeptiembre;
		private DevExpress.XtraEditors.SimpleButton buttonAgosto;
		private DevExpress.XtraEditors.SimpleButton buttonJulio;
		private DevExpress.XtraEditors.SimpleButton buttonJunio;
		private DevExpress.XtraEditors.SimpleButton buttonMayo;
		private DevExpress.XtraEditors.SimpleButton buttonAbril;
		private DevExpress.XtraEditors.SimpleButton buttonMarzo;
		private DevExpress.XtraEditors.SimpleButton buttonFebrero;
		private DevExpress.XtraEditors.SimpleButton buttonEnero;
		private DevExpress.XtraEditors.SimpleButton buttonAno;
		/// <summary>
		/// Its items are the "Hoy" shortcut, the current month, the last 30/60/90/365 days and the
		/// twelve months. It is attached as the context menu of every button, of the spinner and of
		/// both date editors.
		/// </summary>
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		/// <summary>
		/// Owns all eighteen bar items, and popupMenu1 uses it as its manager. The four dock
		/// controls it uses have zero thickness, so they take no space in the 510 by 20 layout.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// These items are wired in Eventos to Meses codes 13 to 17, and the month items to codes 1
		/// to 12.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem barButtonItemMesActual;
		private DevExpress.XtraBars.BarButtonItem barButtonItem30Dias;
		private DevExpress.XtraBars.BarButtonItem barButtonItem60Dias;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEnero;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFebrero;
		private DevExpress.XtraBars.BarButtonItem barButtonItemMarzo;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAbril;
		private DevExpress.XtraBars.BarButtonItem barButtonItemMayo;
		private DevExpress.XtraBars.BarButtonItem barButtonItemJunio;
		private DevExpress.XtraBars.BarButtonItem barButtonItemJulio;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAgosto;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSeptiembre;
		private DevExpress.XtraBars.BarButtonItem barButtonItemOctubre;
		private DevExpress.XtraBars.BarButtonItem barButtonItemNoviembre;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDiciembre;
		private DevExpress.XtraBars.BarButtonItem barButtonItem90Dias;
        /// <summary>
        /// Public so hosts can read or set the year and both dates directly. Doing so bypasses the
        /// checks in Valor(DateTime, DateTime).
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spinEditAno;
        /// <summary>
        /// Start editor. The designer limits it to the range 2000-01-01 to 3000-01-01.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit dateEditA1;
        /// <summary>
        /// End editor, with the same limits as the start editor. Its EditValueChanged handler is
        /// the only editor event that raises AlSeleccionar.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit dateEditA2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHoy;
        /// <summary>
        /// The three arrow and "Hoy" buttons map to Meses codes -3, -1 and -2, and they also raise
        /// AlUnDia.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonManana;
        private DevExpress.XtraEditors.SimpleButton simpleButtonHoy;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAyer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUltimos365Dias;

        /// <summary>
        /// Raised by each branch of Meses and by any change to dateEditA2. It is not raised before
        /// Load has attached the handlers.
        /// </summary>
        public event Action<DateTime, DateTime> AlSeleccionar;
		/// <summary>
		/// Raised when focus leaves either date editor.
		/// </summary>
		public event Action<DateTime, DateTime> AlSalir;
		/// <summary>
		/// Raised when Return is pressed in the end editor.
		/// </summary>
		public event Action<DateTime, DateTime> AlFechaFinEnter;
		/// <summary>
		/// Raised after the arrow and "Hoy" buttons have updated the editors, so it carries the
		/// values Meses just wrote.
		/// </summary>
		public event Action<DateTime, DateTime> AlUnDia;
		/// <summary>
		/// Starts at 0, so the first arrow click moves exactly one day away from now.
		/// </summary>
		private int DiaGuia = 0;
		/// <summary>
		/// popupMenu1 and barManager1 are created with this container, so disposing it in Dispose
		/// also disposes them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FechasCtrl()
		{
			// Only builds the controls. No behaviour is attached until Load runs Eventos.
			InitializeComponent();
		}

		/// <summary>
		/// Holds the range from the last shortcut or Valor() call. It is null until Load, and only
		/// this class assigns it.
		/// </summary>
		public DateTime[] Fecha
		{
			get
			{
				return _fecha;
			}
			private set
			{
				_fecha = value;
			}
		}

		/// <summary>
		/// Does nothing in the designer. At run time it sets the start of the range to one month
		/// before Fecha[0]. It sets the end to DateTime.Now.Date minus one second, which is
		/// yesterday at 23:59:59.
		/// </summary>
		private void FechasCtrl_Load(object sender, EventArgs e)
		{
			if (this.Site != null && this.Site.DesignMode)
				return;

			// Fecha is first assigned here, so Valor() fails with a null array if it is called
			// before Load has run.
			Fecha = Util.FechasInicioFinMes();
			// Fecha keeps the array returned by Util, while the editors get different values.
			// After Load, Fecha and the editors therefore disagree until a shortcut or Valor() is
			// used.
			dateEditA1.EditValue = Fecha[0].AddMonths(-1);
			// Setting the editors and the spinner before Eventos runs means that none of these
			// assignments raises AlSeleccionar or rebuilds the tooltips.
			dateEditA2.EditValue = DateTime.Now.Date.AddSeconds(-1);
			spinEditAno.Value = DateTime.Now.Year;

			// Tts is called explicitly here because the spinner's change handler does not exist
			// yet when its value is set above.
			Tts();
			// Must run only once. Each call adds another anonymous set of handlers that cannot be
			// removed, so one click would then run Meses more than once.
			Eventos();

		}

        #region Tts

        /// <summary>
        /// Builds a new ToolTip each time. It is rerun on every year change so the dd-MM ranges
        /// follow spinEditAno.
        /// </summary>
        private void Tts()
        {
            tt = new System.Windows.Forms.ToolTip();
            tt.ShowAlways = true;
            // Ttm(0) gives the whole year of the spinner. For year 2024 the tooltip reads
            // "Año01-01 <-> 31-12".
            tt.SetToolTip(buttonAno, "Año" + Ttm(0));
            tt.SetToolTip(buttonEnero, "Ene" + Ttm(1));
            tt.SetToolTip(buttonFebrero, "Feb" + Ttm(2));
            tt.SetToolTip(buttonMarzo, "Mar" + Ttm(3));
            tt.SetToolTip(buttonAbril, "Abr" + Ttm(4));
            tt.SetToolTip(buttonMayo, "May" + Ttm(5));
            tt.SetToolTip(buttonJunio, "Jun" + Ttm(6));
            tt.SetToolTip(buttonJulio, "Jul" + Ttm(7));
            tt.SetToolTip(buttonAgosto, "Ago" + Ttm(8));
            tt.SetToolTip(buttonSeptiembre, "Sep" + Ttm(9));
            tt.SetToolTip(buttonOctubre, "Oct" + Ttm(10));
            tt.SetToolTip(buttonNoviembre, "Nov" + Ttm(11));
            tt.SetToolTip(buttonDiciembre, "Dic" + Ttm(12));
            tt.SetToolTip(simpleButtonHoy, "Hoy");
            tt.SetToolTip(simpleButtonAyer, "Ayer");
            tt.SetToolTip(simpleButtonManana, "Mañana");
        }

        /// <summary>
        /// Builds the " dd-MM &lt;-&gt; dd-MM" text for a tooltip, with p from 0 to 12. It uses the
        /// same year source as Meses, so each tooltip shows the range its button would select.
        /// </summary>
        private string Ttm(int p)
        {
            DateTime[] fecha = new DateTime[2];
            if (p == 0)
            {
                // A year of 0 would make new DateTime throw, so it falls back to the current year.
                // Writing to spinEditAno raises EditValueChanged, which runs Tts again.
                if (spinEditAno.Value == 0) spinEditAno.Value = DateTime.Now.Year;
                fecha[0] = new DateTime((int)spinEditAno.Value, 1, 1);
                fecha[1] = new DateTime((int)spinEditAno.Value, 12, 31);
            }
            else
            {
                // p is a month from 1 to 12. 0 is handled above as the whole year.
                fecha = Util.FechasInicioFinMes(new DateTime((int)spinEditAno.Value, p, 1));
            }
            // The "dd-MM" format drops the year and the time, so only the day and month of each
            // end appear.
            return fecha[0].ToString("dd-MM") + " <-> " + fecha[1].ToString("dd-MM");
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Connects every button, menu item, editor and spinner to Meses or to an event. Each
        /// handler reads the editors at the moment it fires.
        /// </summary>
        private void Eventos()
		{
			// The buttons map to Meses codes so that month 12 is December and 0 is the whole year.
			buttonDiciembre.Click += delegate { Meses(12); };
			buttonNoviembre.Click += delegate { Meses(11); };
			buttonOctubre.Click += delegate { Meses(10); };
			buttonSeptiembre.Click += delegate { Meses(9); };
			buttonAgosto.Click += delegate { Meses(8); };
			buttonJulio.Click += delegate { Meses(7); };
			buttonJunio.Click += delegate { Meses(6); };
			buttonMayo.Click += delegate { Meses(5); };
			buttonAbril.Click += delegate { Meses(4); };
			buttonMarzo.Click += delegate { Meses(3); };
			buttonFebrero.Click += delegate { Meses(2); };
			buttonEnero.Click += delegate { Meses(1); };
			buttonAno.Click += delegate { Meses(0); };

            // Code -1 sets today. The popup item and simpleButtonHoy share this branch.
            barButtonItemHoy.ItemClick += delegate { Meses(-1); };
            // Only the buttons raise AlUnDia. The popup's "Hoy" item calls Meses(-1) without it.
            simpleButtonHoy.Click += delegate { Meses(-1);
                                                // AlUnDia reads the editors after Meses has written
                                                // them, so it receives the new day.
                                                if (AlUnDia != null)
                                                    AlUnDia(dateEditA1.DateTime, dateEditA2.DateTime);
            };
            simpleButtonAyer.Click += delegate { Meses(-2);
                                                if (AlUnDia != null)
                                                    AlUnDia(dateEditA1.DateTime, dateEditA2.DateTime);
            };
            simpleButtonManana.Click += delegate { Meses(-3);
                                                    if (AlUnDia != null)
                                                        AlUnDia(dateEditA1.DateTime, dateEditA2.DateTime);
            };

            // These codes exist only in the popup. No button leads to codes 13 to 17.
            barButtonItemMesActual.ItemClick += delegate { Meses(13); };
			barButtonItem30Dias.ItemClick += delegate { Meses(14); };
			barButtonItem60Dias.ItemClick += delegate { Meses(15); };
			barButtonItem90Dias.ItemClick += delegate { Meses(16); };
			barButtonItemUltimos365Dias.ItemClick += delegate { Meses(17); };
			// The popup month items use the same codes as the month buttons, so both paths give
			// identical ranges.
			barButtonItemEnero.ItemClick += delegate { Meses(1); };
			barButtonItemFebrero.ItemClick += delegate { Meses(2); };
			barButtonItemMarzo.ItemClick += delegate { Meses(3); };
			barButtonItemAbril.ItemClick += delegate { Meses(4); };
			barButtonItemMayo.ItemClick += delegate { Meses(5); };
			barButtonItemJunio.ItemClick += delegate { Meses(6); };
			barButtonItemJulio.ItemClick += delegate { Meses(7); };
			barButtonItemAgosto.ItemClick += delegate { Meses(8); };
			barButtonItemSeptiembre.ItemClick += delegate { Meses(9); };
			barButtonItemOctubre.ItemClick += delegate { Meses(10); };
			barButtonItemNoviembre.ItemClick += delegate { Meses(11); };
			barButtonItemDiciembre.ItemClick += delegate { Meses(12); };


			// Return in the start date moves focus to the end date. Return in the end date raises
			// AlFechaFinEnter instead.
			dateEditA1.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) dateEditA2.Focus(); };
			// Passes the editors' values, not Fecha, so a date typed by hand is reported even
			// though Fecha is unchanged.
			dateEditA2.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) if (AlFechaFinEnter != null) AlFechaFinEnter(dateEditA1.DateTime, dateEditA2.DateTime); };
			// Leaving either editor reports the current pair, even if nothing changed.
			dateEditA1.Leave += delegate { if (AlSalir != null) AlSalir(dateEditA1.DateTime, dateEditA2.DateTime); };
			// This handler and the one above pass editor values, which may differ from Fecha after
			// manual typing.
			dateEditA2.Leave += delegate { if (AlSalir != null) AlSalir(dateEditA1.DateTime, dateEditA2.DateTime); };
			// Only the end editor raises AlSeleccionar on edit. Changing the start alone notifies
			// no one until the end changes or focus leaves.
			dateEditA2.EditValueChanged += delegate { if (AlSeleccionar != null) AlSeleccionar(dateEditA1.DateTime, dateEditA2.DateTime); };
			// A year change only refreshes the tooltips. The range shown stays as it was until a
			// month or year button is pressed.
			spinEditAno.EditValueChanged += delegate { Tts(); };
        }

		/// <summary>
		/// Shortcut codes: -1 today, -2 one day back, -3 one day forward, 0 the whole year in
		/// spinEditAno, 1..12 that month of the spinEditAno year, 13 the current month, 14..17 the
		/// last 30/60/90/365 days. Other values change nothing except resetting DiaGuia.
		/// </summary>
		public void Meses(int _Mes)
		{
            // The branches are separate if statements, but each one tests a distinct code, so at
            // most one runs.
            if (_Mes == -1)
            {
                // This local array hides the Fecha property, so each branch stores the pair
                // through this.Fecha at its end.
                DateTime[] Fecha = { DateTime.Now.Date, DateTime.Now.Date };
                // Assigning dateEditA2 also raises AlSeleccionar through its EditValueChanged
                // handler when the value changes. Listeners can therefore get the range once from
                // there and once from the explicit call below.
                dateEditA1.EditValue = Fecha[0];
                dateEditA2.EditValue = Fecha[1];
                if (AlSeleccionar != null)
                    AlSeleccionar(Fecha[0], Fecha[1]);
                // Fecha is assigned after AlSeleccionar fires. A handler that reads Fecha during
                // the event still sees the previous range.
                this.Fecha = Fecha;
            }

            if (_Mes == 13)    // Meses Actual
			{
				DateTime[] Fecha = Util.FechasInicioFinMes(DateTime.Now);
				// The start is written before the end, so when dateEditA2's change raises
				// AlSeleccionar, dateEditA1 already holds the new start.
				dateEditA1.EditValue = Fecha[0];
				dateEditA2.EditValue = Fecha[1];
				if (AlSeleccionar != null)
					AlSeleccionar(Fecha[0], Fecha[1]);
				this.Fecha = Fecha;
			}

			if (_Mes == 14)    // Ultimos30Dias
			{
				// The 30, 60, 90 and 365 day ranges are taken as Util returns them, anchored on
				// DateTime.Now including the time of day.
				DateTime[] Fecha = Util.FechasUltimos30Dias(DateTime.Now);
				dateEditA1.EditValue = Fecha[0];
				dateEditA2.EditValue = Fecha[1];
				if (AlSeleccionar != null)
					AlSeleccionar(Fecha[0], Fecha[1]);
				this.Fecha = Fecha;
			}

			if (_Mes == 15)    // Ultimos60Dias
			{
				DateTime[] Fecha = Util.FechasUltimos60Dias(DateTime.Now);
				dateEditA1.EditValue = Fecha[0];
				dateEditA2.EditValue = Fecha[1];
				if (AlSeleccionar != null)
					AlSeleccionar(Fecha[0], Fecha[1]);
				this.Fecha = Fecha;
			}

			if (_Mes == 16)    // Ultimos90Dias
			{
				DateTime[] Fecha = Util.FechasUltimos90Dias(DateTime.Now);
				dateEditA1.EditValue = Fecha[0];
				dateEditA2.EditValue = Fecha[1];
				if (AlSeleccionar != null)
					AlSeleccionar(Fecha[0], Fecha[1]);
				this.Fecha = Fecha;
			}

			if (_Mes == 17)    // Ultimos365Dias
			{
				DateTime[] Fecha = Util.FechasUltimosXDias(DateTime.Now, 365);
				dateEditA1.EditValue = Fecha[0];
				dateEditA2.EditValue = Fecha[1];
				if (AlSeleccionar != null)
					AlSeleccionar(Fecha[0], Fecha[1]);
				this.Fecha = Fecha;
			}

			if (_Mes >= 1 && _Mes <= 12)    // Meses
			{
				// The month is taken in the spinner's year. For example, spinner 2023 with code 2
				// passes 1 February 2023 to Util.
				DateTime[] Fecha = Util.FechasInicioFinMes(new DateTime((int)spinEditAno.Value, _Mes, 1));
				dateEditA1.EditValue = Fecha[0];
				dateEditA2.EditValue = Fecha[1];
				if (AlSeleccionar != null)
					AlSeleccionar(Fecha[0], Fecha[1]);
				this.Fecha = Fecha;
			}

			if (_Mes == 0)  // Año
			{
				DateTime[] Fecha = new DateTime[2];
				// For spinner 2024, the range is 2024-01-01 00:00 to 2024-12-31 00:00.
				Fecha[0] = new DateTime((int)spinEditAno.Value, 1, 1);
				// The end is 31 December at 00:00, not at the end of that day.
				Fecha[1] = new DateTime((int)spinEditAno.Value, 12, 31);
				dateEditA1.EditValue = Fecha[0];
				dateEditA2.EditValue = Fecha[1];
				if (AlSeleccionar != null)
					AlSeleccionar(Fecha[0], Fecha[1]);
				this.Fecha = Fecha;
			}

            // DiaGuia is a day offset from now that builds up over repeated arrow clicks. Any
            // other code resets it, so the arrows start again from today. Example: three "<-"
            // clicks give -3 days, then one "->" gives -2.
            if (_Mes != -2 && _Mes != -3) DiaGuia = 0;
            if (_Mes == -2)         // Ayer
            {
                // For example, two "<-" clicks in a row give DiaGuia of -2, which is the day
                // before yesterday at the current clock time.
                DiaGuia--;
                // Unlike the -1 branch, this keeps the current time of day, because it uses
                // DateTime.Now without .Date.
                DateTime[] Fecha = { DateTime.Now.AddDays(DiaGuia), DateTime.Now.AddDays(DiaGuia) };
                dateEditA1.EditValue = Fecha[0];
                dateEditA2.EditValue = Fecha[1];
                if (AlSeleccionar != null)
                    AlSeleccionar(Fecha[0], Fecha[1]);
                this.Fecha = Fecha;
            }
            if (_Mes == -3)       // Mañana
            {
                // Stepping forward after any other shortcut starts from 0, so the first "->" click
                // always gives tomorrow.
                DiaGuia++;
                // Both ends get the same instant, so the selected range is a single moment rather
                // than a whole day.
                DateTime[] Fecha = { DateTime.Now.AddDays(DiaGuia), DateTime.Now.AddDays(DiaGuia) };
                dateEditA1.EditValue = Fecha[0];
                dateEditA2.EditValue = Fecha[1];
                if (AlSeleccionar != null)
                    AlSeleccionar(Fecha[0], Fecha[1]);
                this.Fecha = Fecha;
            }
        }

        #endregion
        /// <summary>
        /// Clamps both editors to no earlier than 2000-01-01 and strips the time. It then writes
        /// the result into the array already held in Fecha and returns that same array. Any
        /// reference a caller kept from Fecha changes along with it.
        /// </summary>
        public DateTime[] Valor()
		{
			// Maxima holds the lower bound 2000-01-01, which is the same value as the editors'
			// MinValue.
			DateTime Maxima = new DateTime(2000, 1, 1);
			if (dateEditA1.DateTime.Date < Maxima)
				dateEditA1.DateTime = Maxima;

			// Writing dateEditA2 here can raise AlSeleccionar, so reading the value can notify
			// listeners.
			if (dateEditA2.DateTime.Date < Maxima)
				dateEditA2.DateTime = Maxima;

			// .Date drops the time. For example, 2024-03-05 14:30 is stored as 2024-03-05 00:00.
			_fecha[0] = dateEditA1.DateTime.Date;
			_fecha[1] = dateEditA2.DateTime.Date;
			// Returns the same array object held in _fecha, not a copy.
			return Fecha;
		}

		/// <summary>
		/// Silently ignores the call if either year is 1900 or earlier, or if the start is after
		/// the end. Fecha is not updated here. Only the editors change, and the change to
		/// dateEditA2 can raise AlSeleccionar.
		/// </summary>
		public void Valor(DateTime _FechaI, DateTime _FechaO)
		{
			// This check rejects default(DateTime), whose year is 1, along with any other
			// placeholder date up to 1900.
			if (_FechaI.Year <= 1900 || _FechaO.Year <= 1900)
				return;

			// Equal start and end dates pass this check, so a single-day range is accepted.
			if (_FechaI > _FechaO)
				return;

			// The start is set before the end, so AlSeleccionar, raised by the end editor's
			// change, reports the new start together with the new end.
			dateEditA1.EditValue = _FechaI;
			dateEditA2.EditValue = _FechaO;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// Disposes popupMenu1 and barManager1, which were registered with this container
				// in InitializeComponent.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.buttonDiciembre = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNoviembre = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOctubre = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSeptiembre = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAgosto = new DevExpress.XtraEditors.SimpleButton();
            this.buttonJulio = new DevExpress.XtraEditors.SimpleButton();
            this.buttonJunio = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMayo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbril = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMarzo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonFebrero = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEnero = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAno = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemHoy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMesActual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30Dias = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60Dias = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem90Dias = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUltimos365Dias = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEnero = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFebrero = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMarzo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbril = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMayo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemJunio = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemJulio = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAgosto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSeptiembre = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOctubre = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNoviembre = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDiciembre = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.spinEditAno = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditA1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEditA2 = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonManana = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonHoy = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAyer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditA1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditA2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditA2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonDiciembre
            // 
            this.buttonDiciembre.Location = new System.Drawing.Point(297, 0);
            this.buttonDiciembre.Name = "buttonDiciembre";
            this.barManager1.SetPopupContextMenu(this.buttonDiciembre, this.popupMenu1);
            this.buttonDiciembre.Size = new System.Drawing.Size(19, 20);
            this.buttonDiciembre.TabIndex = 13;
            this.buttonDiciembre.TabStop = false;
            this.buttonDiciembre.Text = "Dic";
            // 
            // buttonNoviembre
            // 
            this.buttonNoviembre.Location = new System.Drawing.Point(277, 0);
            this.buttonNoviembre.Name = "buttonNoviembre";
            this.barManager1.SetPopupContextMenu(this.buttonNoviembre, this.popupMenu1);
            this.buttonNoviembre.Size = new System.Drawing.Size(19, 20);
            this.buttonNoviembre.TabIndex = 12;
            this.buttonNoviembre.TabStop = false;
            this.buttonNoviembre.Text = "Nov";
            // 
            // buttonOctubre
            // 
            this.buttonOctubre.Location = new System.Drawing.Point(257, 0);
            this.buttonOctubre.Name = "buttonOctubre";
            this.barManager1.SetPopupContextMenu(this.buttonOctubre, this.popupMenu1);
            this.buttonOctubre.Size = new System.Drawing.Size(19, 20);
            this.buttonOctubre.TabIndex = 11;
            this.buttonOctubre.TabStop = false;
            this.buttonOctubre.Text = "Oct";
            // 
            // buttonSeptiembre
            // 
            this.buttonSeptiembre.Location = new System.Drawing.Point(237, 0);
            this.buttonSeptiembre.Name = "buttonSeptiembre";
            this.barManager1.SetPopupContextMenu(this.buttonSeptiembre, this.popupMenu1);
            this.buttonSeptiembre.Size = new System.Drawing.Size(19, 20);
            this.buttonSeptiembre.TabIndex = 10;
            this.buttonSeptiembre.TabStop = false;
            this.buttonSeptiembre.Text = "Sep";
            // 
            // buttonAgosto
            // 
            this.buttonAgosto.Location = new System.Drawing.Point(217, 0);
            this.buttonAgosto.Name = "buttonAgosto";
            this.barManager1.SetPopupContextMenu(this.buttonAgosto, this.popupMenu1);
            this.buttonAgosto.Size = new System.Drawing.Size(19, 20);
            this.buttonAgosto.TabIndex = 9;
            this.buttonAgosto.TabStop = false;
            this.buttonAgosto.Text = "Ago";
            // 
            // buttonJulio
            // 
            this.buttonJulio.Location = new System.Drawing.Point(197, 0);
            this.buttonJulio.Name = "buttonJulio";
            this.barManager1.SetPopupContextMenu(this.buttonJulio, this.popupMenu1);
            this.buttonJulio.Size = new System.Drawing.Size(19, 20);
            this.buttonJulio.TabIndex = 8;
            this.buttonJulio.TabStop = false;
            this.buttonJulio.Text = "Jul";
            // 
            // buttonJunio
            // 
            this.buttonJunio.Location = new System.Drawing.Point(177, 0);
            this.buttonJunio.Name = "buttonJunio";
            this.barManager1.SetPopupContextMenu(this.buttonJunio, this.popupMenu1);
            this.buttonJunio.Size = new System.Drawing.Size(19, 20);
            this.buttonJunio.TabIndex = 7;
            this.buttonJunio.TabStop = false;
            this.buttonJunio.Text = "Jun";
            // 
            // buttonMayo
            // 
            this.buttonMayo.Location = new System.Drawing.Point(157, 0);
            this.buttonMayo.Name = "buttonMayo";
            this.barManager1.SetPopupContextMenu(this.buttonMayo, this.popupMenu1);
            this.buttonMayo.Size = new System.Drawing.Size(19, 20);
            this.buttonMayo.TabIndex = 6;
            this.buttonMayo.TabStop = false;
            this.buttonMayo.Text = "May";
            // 
            // buttonAbril
            // 
            this.buttonAbril.Location = new System.Drawing.Point(137, 0);
            this.buttonAbril.Name = "buttonAbril";
            this.barManager1.SetPopupContextMenu(this.buttonAbril, this.popupMenu1);
            this.buttonAbril.Size = new System.Drawing.Size(19, 20);
            this.buttonAbril.TabIndex = 5;
            this.buttonAbril.TabStop = false;
            this.buttonAbril.Text = "Abr";
            // 
            // buttonMarzo
            // 
            this.buttonMarzo.Location = new System.Drawing.Point(117, 0);
            this.buttonMarzo.Name = "buttonMarzo";
            this.barManager1.SetPopupContextMenu(this.buttonMarzo, this.popupMenu1);
            this.buttonMarzo.Size = new System.Drawing.Size(19, 20);
            this.buttonMarzo.TabIndex = 4;
            this.buttonMarzo.TabStop = false;
            this.buttonMarzo.Text = "Mar";
            // 
            // buttonFebrero
            // 
            this.buttonFebrero.Location = new System.Drawing.Point(97, 0);
            this.buttonFebrero.Name = "buttonFebrero";
            this.barManager1.SetPopupContextMenu(this.buttonFebrero, this.popupMenu1);
            this.buttonFebrero.Size = new System.Drawing.Size(19, 20);
            this.buttonFebrero.TabIndex = 3;
            this.buttonFebrero.TabStop = false;
            this.buttonFebrero.Text = "Feb";
            // 
            // buttonEnero
            // 
            this.buttonEnero.Location = new System.Drawing.Point(77, 0);
            this.buttonEnero.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEnero.Name = "buttonEnero";
            this.barManager1.SetPopupContextMenu(this.buttonEnero, this.popupMenu1);
            this.buttonEnero.Size = new System.Drawing.Size(19, 20);
            this.buttonEnero.TabIndex = 2;
            this.buttonEnero.TabStop = false;
            this.buttonEnero.Text = "Ene";
            // 
            // buttonAno
            // 
            this.buttonAno.Location = new System.Drawing.Point(51, 0);
            this.buttonAno.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAno.Name = "buttonAno";
            this.barManager1.SetPopupContextMenu(this.buttonAno, this.popupMenu1);
            this.buttonAno.Size = new System.Drawing.Size(19, 20);
            this.buttonAno.TabIndex = 0;
            this.buttonAno.TabStop = false;
            this.buttonAno.Text = "Año";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHoy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMesActual),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30Dias),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem60Dias),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem90Dias),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUltimos365Dias),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEnero),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFebrero),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMarzo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbril),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMayo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemJunio),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemJulio),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAgosto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSeptiembre),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOctubre),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNoviembre),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDiciembre)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItemHoy
            // 
            this.barButtonItemHoy.Caption = "Hoy";
            this.barButtonItemHoy.Id = 16;
            this.barButtonItemHoy.Name = "barButtonItemHoy";
            // 
            // barButtonItemMesActual
            // 
            this.barButtonItemMesActual.Caption = "Mes Actual";
            this.barButtonItemMesActual.Id = 0;
            this.barButtonItemMesActual.Name = "barButtonItemMesActual";
            // 
            // barButtonItem30Dias
            // 
            this.barButtonItem30Dias.Caption = "Ultimos 30 Dias";
            this.barButtonItem30Dias.Id = 1;
            this.barButtonItem30Dias.Name = "barButtonItem30Dias";
            // 
            // barButtonItem60Dias
            // 
            this.barButtonItem60Dias.Caption = "Ultimos 60 Dias";
            this.barButtonItem60Dias.Id = 2;
            this.barButtonItem60Dias.Name = "barButtonItem60Dias";
            // 
            // barButtonItem90Dias
            // 
            this.barButtonItem90Dias.Caption = "Ultimos 90 Dias";
            this.barButtonItem90Dias.Id = 15;
            this.barButtonItem90Dias.Name = "barButtonItem90Dias";
            // 
            // barButtonItemUltimos365Dias
            // 
            this.barButtonItemUltimos365Dias.Caption = "Ultimos 365 Dias";
            this.barButtonItemUltimos365Dias.Id = 17;
            this.barButtonItemUltimos365Dias.Name = "barButtonItemUltimos365Dias";
            // 
            // barButtonItemEnero
            // 
            this.barButtonItemEnero.Caption = "Enero";
            this.barButtonItemEnero.Id = 3;
            this.barButtonItemEnero.Name = "barButtonItemEnero";
            // 
            // barButtonItemFebrero
            // 
            this.barButtonItemFebrero.Caption = "Febrero";
            this.barButtonItemFebrero.Id = 4;
            this.barButtonItemFebrero.Name = "barButtonItemFebrero";
            // 
            // barButtonItemMarzo
            // 
            this.barButtonItemMarzo.Caption = "Marzo";
            this.barButtonItemMarzo.Id = 5;
            this.barButtonItemMarzo.Name = "barButtonItemMarzo";
            // 
            // barButtonItemAbril
            // 
            this.barButtonItemAbril.Caption = "Abril";
            this.barButtonItemAbril.Id = 6;
            this.barButtonItemAbril.Name = "barButtonItemAbril";
            // 
            // barButtonItemMayo
            // 
            this.barButtonItemMayo.Caption = "Mayo";
            this.barButtonItemMayo.Id = 7;
            this.barButtonItemMayo.Name = "barButtonItemMayo";
            // 
            // barButtonItemJunio
            // 
            this.barButtonItemJunio.Caption = "Junio";
            this.barButtonItemJunio.Id = 8;
            this.barButtonItemJunio.Name = "barButtonItemJunio";
            // 
            // barButtonItemJulio
            // 
            this.barButtonItemJulio.Caption = "Julio";
            this.barButtonItemJulio.Id = 9;
            this.barButtonItemJulio.Name = "barButtonItemJulio";
            // 
            // barButtonItemAgosto
            // 
            this.barButtonItemAgosto.Caption = "Agosto";
            this.barButtonItemAgosto.Id = 10;
            this.barButtonItemAgosto.Name = "barButtonItemAgosto";
            // 
            // barButtonItemSeptiembre
            // 
            this.barButtonItemSeptiembre.Caption = "Septiembre";
            this.barButtonItemSeptiembre.Id = 11;
            this.barButtonItemSeptiembre.Name = "barButtonItemSeptiembre";
            // 
            // barButtonItemOctubre
            // 
            this.barButtonItemOctubre.Caption = "Octubre";
            this.barButtonItemOctubre.Id = 12;
            this.barButtonItemOctubre.Name = "barButtonItemOctubre";
            // 
            // barButtonItemNoviembre
            // 
            this.barButtonItemNoviembre.Caption = "Noviembre";
            this.barButtonItemNoviembre.Id = 13;
            this.barButtonItemNoviembre.Name = "barButtonItemNoviembre";
            // 
            // barButtonItemDiciembre
            // 
            this.barButtonItemDiciembre.Caption = "Diciembre";
            this.barButtonItemDiciembre.Id = 14;
            this.barButtonItemDiciembre.Name = "barButtonItemDiciembre";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemMesActual,
            this.barButtonItem30Dias,
            this.barButtonItem60Dias,
            this.barButtonItemEnero,
            this.barButtonItemFebrero,
            this.barButtonItemMarzo,
            this.barButtonItemAbril,
            this.barButtonItemMayo,
            this.barButtonItemJunio,
            this.barButtonItemJulio,
            this.barButtonItemAgosto,
            this.barButtonItemSeptiembre,
            this.barButtonItemOctubre,
            this.barButtonItemNoviembre,
            this.barButtonItemDiciembre,
            this.barButtonItem90Dias,
            this.barButtonItemHoy,
            this.barButtonItemUltimos365Dias});
            this.barManager1.MaxItemId = 18;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(510, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 20);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(510, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 20);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(510, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 20);
            // 
            // spinEditAno
            // 
            this.spinEditAno.EditValue = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            this.spinEditAno.Location = new System.Drawing.Point(0, 0);
            this.spinEditAno.Name = "spinEditAno";
            this.barManager1.SetPopupContextMenu(this.spinEditAno, this.popupMenu1);
            this.spinEditAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAno.Properties.Mask.EditMask = "\\d\\d\\d\\d";
            this.spinEditAno.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAno.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditAno.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.spinEditAno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinEditAno.Size = new System.Drawing.Size(48, 20);
            this.spinEditAno.TabIndex = 14;
            // 
            // dateEditA1
            // 
            this.dateEditA1.EditValue = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateEditA1.Location = new System.Drawing.Point(317, 0);
            this.dateEditA1.Name = "dateEditA1";
            this.barManager1.SetPopupContextMenu(this.dateEditA1, this.popupMenu1);
            this.dateEditA1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditA1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditA1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEditA1.Properties.MaxValue = new System.DateTime(3000, 1, 1, 0, 0, 0, 0);
            this.dateEditA1.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditA1.Size = new System.Drawing.Size(65, 20);
            this.dateEditA1.TabIndex = 15;
            // 
            // dateEditA2
            // 
            this.dateEditA2.EditValue = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dateEditA2.Location = new System.Drawing.Point(384, 0);
            this.dateEditA2.Name = "dateEditA2";
            this.barManager1.SetPopupContextMenu(this.dateEditA2, this.popupMenu1);
            this.dateEditA2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditA2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditA2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEditA2.Properties.MaxValue = new System.DateTime(3000, 1, 1, 0, 0, 0, 0);
            this.dateEditA2.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dateEditA2.Size = new System.Drawing.Size(65, 20);
            this.dateEditA2.TabIndex = 16;
            // 
            // simpleButtonManana
            // 
            this.simpleButtonManana.Location = new System.Drawing.Point(490, 0);
            this.simpleButtonManana.Name = "simpleButtonManana";
            this.barManager1.SetPopupContextMenu(this.simpleButtonManana, this.popupMenu1);
            this.simpleButtonManana.Size = new System.Drawing.Size(19, 20);
            this.simpleButtonManana.TabIndex = 23;
            this.simpleButtonManana.TabStop = false;
            this.simpleButtonManana.Text = "->";
            // 
            // simpleButtonHoy
            // 
            this.simpleButtonHoy.Location = new System.Drawing.Point(470, 0);
            this.simpleButtonHoy.Name = "simpleButtonHoy";
            this.barManager1.SetPopupContextMenu(this.simpleButtonHoy, this.popupMenu1);
            this.simpleButtonHoy.Size = new System.Drawing.Size(19, 20);
            this.simpleButtonHoy.TabIndex = 22;
            this.simpleButtonHoy.TabStop = false;
            this.simpleButtonHoy.Text = "Hoy";
            // 
            // simpleButtonAyer
            // 
            this.simpleButtonAyer.Location = new System.Drawing.Point(450, 0);
            this.simpleButtonAyer.Name = "simpleButtonAyer";
            this.barManager1.SetPopupContextMenu(this.simpleButtonAyer, this.popupMenu1);
            this.simpleButtonAyer.Size = new System.Drawing.Size(19, 20);
            this.simpleButtonAyer.TabIndex = 21;
            this.simpleButtonAyer.TabStop = false;
            this.simpleButtonAyer.Text = "<-";
            // 
            // FechasCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonManana);
            this.Controls.Add(this.simpleButtonHoy);
            this.Controls.Add(this.simpleButtonAyer);
            this.Controls.Add(this.dateEditA2);
            this.Controls.Add(this.dateEditA1);
            this.Controls.Add(this.spinEditAno);
            this.Controls.Add(this.buttonAno);
            this.Controls.Add(this.buttonDiciembre);
            this.Controls.Add(this.buttonNoviembre);
            this.Controls.Add(this.buttonOctubre);
            this.Controls.Add(this.buttonSeptiembre);
            this.Controls.Add(this.buttonAgosto);
            this.Controls.Add(this.buttonJulio);
            this.Controls.Add(this.buttonJunio);
            this.Controls.Add(this.buttonMayo);
            this.Controls.Add(this.buttonAbril);
            this.Controls.Add(this.buttonMarzo);
            this.Controls.Add(this.buttonFebrero);
            this.Controls.Add(this.buttonEnero);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximumSize = new System.Drawing.Size(510, 20);
            this.MinimumSize = new System.Drawing.Size(510, 20);
            this.Name = "FechasCtrl";
            this.Size = new System.Drawing.Size(510, 20);
            this.Load += new System.EventHandler(this.FechasCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditA1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditA2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditA2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Datos

		#endregion
	}
}
