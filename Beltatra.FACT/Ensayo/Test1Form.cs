/*
 * A hidden test dialog that loads a batch of albaranes, gives each one a new number and
 * postal-code zones, and saves it, then shows the elapsed time. Its buttons start disabled and are
 * enabled only when a typed key sequence matches a keyword. The load handler builds the business
 * objects and the division map list that PonerZona later reads for every albarán. Each run creates
 * its own ProgresoVO, hands it to SCWF before the work and calls SCWC(null) on every exit, and
 * cancellation is read from that object's EsCancelar flag inside the loops.
 */
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Ensayo
{
    public partial class Test1Form : BaseForm
    {
        /// <summary>
        /// Started at the beginning of each processing run and stopped just before the timing
        /// message.
        /// </summary>
        Stopwatch sw;

        // --- Objetos generales
        private EnsayoDAL Ensa;
        private BindingList<LLamadaVO> Lst;
        /// <summary>
        /// Read by the cancel button; it sets EsCancelar on this object, not on the local
        /// ProgresoVO that each run creates.
        /// </summary>
        private ProgresoVO Progreso;

        private AlbaranesBLL AlbBLL;
        private LLamadasBLL LLamBLL;

        // Zonas
        private MapaDivisionesBLL MpDvBll = null;
        /// <summary>
        /// Set by the load handler; it stays null if the listing fails, and PonerZona then passes
        /// null to ZonaSegunCodigoPostal.
        /// </summary>
        private BindingList<MapaDivisionVO> MpdLst = null;

        /// <summary>
        /// Passes DvxFormTipoEn.Nada to the base form before the designer builds the controls.
        /// </summary>
        public Test1Form()
            :base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disables both buttons first, so the form can only be used after the keyword is typed in
        /// TestForm_KeyDown.
        /// </summary>
        private void EnsayoForm_Load(object sender, EventArgs e)
        {
            // -- Habilitación
            Habilitado(false);

            // -- BLL
            AlbBLL = new AlbaranesBLL();
            LLamBLL = new LLamadasBLL();
            // -- DAL
            Ensa = new EnsayoDAL();
            // -- Zona
            MpDvBll = new MapaDivisionesBLL();
            // On failure the error is shown and loading goes on; MpdLst keeps its null value.
            var RsMpdList = MpDvBll.Listado();
            if (!RsMpdList.Ok)
                XtraMessageBox.Show(RsMpdList.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else MpdLst = RsMpdList.Value;
        }

        #region Progreso y grabado

        private string msg = string.Empty;

        /// <summary>
        /// Holds the key names typed so far, joined together, for the keyword check.
        /// </summary>
        private string palabraClave = string.Empty;

        /// <summary>
        /// Appends the name of each key pressed; letter keys give one letter each, so typing C, L,
        /// A, V, E builds "CLAVE".
        /// </summary>
        private void TestForm_KeyDown(object sender, KeyEventArgs e)
        {
            palabraClave += e.KeyCode.ToString();
            Console.WriteLine("Teclas pulsadas: " + palabraClave.Length.ToString());
            // Compared in lower case, so the match needs the buffer to hold exactly those five
            // letters from the start.
            if (palabraClave.ToLower() == "clave")
                Habilitado(true);
            // Clears the buffer once it passes 9 characters, so a wrong first key (for example
            // "XCLAVE") is only dropped after later keys push it past that length.
            if (palabraClave.Length > 9)
                palabraClave = string.Empty;
        }

        #endregion

        #region Ensayos de albaranes

        /// <summary>
        /// Works in three separate passes over the list (zones, then numbers, then one bulk save),
        /// and checks for cancellation at the start of each item in the first two passes.
        /// </summary>
        private void buttonAlbsProcesar3_Click(object sender, EventArgs e)
        {
            sw = Stopwatch.StartNew();

            // A new progress object for this run; the cancel button's Progreso field is a separate
            // one.
            ProgresoVO pz = new ProgresoVO().ProIni();
            SCWF(pz, null);
            pz.EsCancelar = false;
            pz.Mensaje = "Leyendo albaranes";

            // The albaranes come from EnsayoDAL; if reading fails, the error is added to the
            // progress object and the run ends.
            ResultVO<BindingList<AlbaranVO>> rsc = Ensa.AlbaranesTestVersion02(pz);
            if (!rsc.Ok)
            {
                pz.ErrorAdd(rsc.Message);
                SCWC(null);
                return;
            }

            BindingList<AlbaranVO> lstAlbaran = rsc.Value;

            // ---
            ResultVO<BindingList<AlbaranVO>> RgG = new ResultVO<BindingList<AlbaranVO>>();
            RgG.Value = new BindingList<AlbaranVO>();
            RgG.Ok = false;

            pz.Porcentaje = 0;
            pz.Contador = 0;
            // Maximo is the number of albaranes, the same maximum for each pass.
            pz.Maximo = lstAlbaran.Count;// Sól = albaranes

            pz.Mensaje = "Calculando las zonas";
            pz.Contador = 0;
            int ContadorTodos = 0;
            for (int i = 0; i < lstAlbaran.Count; i++)
            {
                if (pz.EsCancelar)
                {
                    pz.ErrorAdd("GRABACION CANCELADA");
                    SCWC(null);
                    return;
                }

                ContadorTodos++;
                // The progress count is updated only every 100 items; with 250 items it shows 200
                // when the loop ends.
                if (ContadorTodos % 100 == 0)
                    pz.Contador = ContadorTodos;
                PonerZona(lstAlbaran[i]);
            }

            pz.Mensaje = "Recuperando los números de albarán";
            pz.Contador = 0;
            ContadorTodos = 0;
            // Numbers are taken one at a time from ContadorSiguienteNumero; a failed call or a
            // null item stops the whole run before anything is saved.
            for (int i = 0; i < lstAlbaran.Count; i++)
            {
                if (pz.EsCancelar)
                {
                    pz.ErrorAdd("GRABACION CANCELADA");
                    SCWC(null);
                    return;
                }

                ContadorTodos++;
                if (ContadorTodos % 100 == 0)
                    pz.Contador = ContadorTodos;
                ResultVO<long> rcont = AlbBLL.ContadorSiguienteNumero(null);
                if (!rcont.Ok) { pz.ErrorAdd(rcont.Message); SCWC(null); return; }

                if (lstAlbaran[i] == null) { pz.ErrorAdd("lstAlbaran[" + i.ToString()+"] = null"); SCWC(null); return; }
                lstAlbaran[i].Albaran = rcont.Value;
            }


            pz.Contador = 0;
            ContadorTodos = 0;
            // All albaranes are saved in one call with the progress object and 100; a failure is
            // recorded as an error but the timing message is still shown.
            var RsGrb = AlbBLL.GrabarMasivamenteEnParalelo(lstAlbaran, pz, 100);
            if (!RsGrb.Ok)
            {
                pz.ErrorAdd(RsGrb.Message);
            }

            // --
            pz.EsCancelar = true;
            RgG.Ok = true;

            sw.Stop();
            SCWC(null);

            // TotalMinutes and TotalSeconds both hold the whole duration, so a 90-second run reads
            // "1.5 min : 90 seg".
            string Mnsj = string.Format("Elapsed time: {0} min : {1} seg", sw.Elapsed.TotalMinutes, sw.Elapsed.TotalSeconds);
            XtraMessageBox.Show(Mnsj, "Información de tiempo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Handles each albarán fully before the next: takes a new number, sets zones, then saves
        /// it, so items before a failure or cancel stay saved.
        /// </summary>
        private void buttonAlbsProcesar_Click(object sender, EventArgs e)
        {
            sw = Stopwatch.StartNew();

            ProgresoVO pz = new ProgresoVO().ProIni();
            SCWF(pz, null);
            pz.EsCancelar = false;
            pz.Mensaje = "Leyendo albaranes";

            ResultVO<BindingList<AlbaranVO>> rsc = Ensa.AlbaranesTestVersion02(pz);
            if (!rsc.Ok)
            {
                pz.ErrorAdd(rsc.Message);
                SCWC(null);
                return;
            }

            BindingList<AlbaranVO> lstAlbaran = rsc.Value;

            // ---
            ResultVO<BindingList<AlbaranVO>> RgG = new ResultVO<BindingList<AlbaranVO>>();
            RgG.Value = new BindingList<AlbaranVO>();
            RgG.Ok = false;

            pz.Porcentaje = 0;
            pz.Contador = 0;
            pz.Maximo = lstAlbaran.Count;// Sól = albaranes

            pz.Mensaje = "Calculando las zonas y recuperando los números de albarán";
            int ContadorTodos = 0;

            // Failed saves do not stop the loop; the error is added and the albarán is kept in
            // RgG.Value.
            for (int i = 0; i < lstAlbaran.Count; i++)
            {
                ContadorTodos++;

                // The finally block runs on every iteration, including those that return or break
                // early.
                try
                {
                    // --
                    if (pz.EsCancelar) { SCWC(null); return; }

                    // A number is taken before the null check on the item, so a null item still
                    // uses up one number before the run ends.
                    ResultVO<long> rcont = AlbBLL.ContadorSiguienteNumero(null);
                    if (!rcont.Ok) { pz.ErrorAdd(rcont.Message); SCWC(null); return; }
                    if (lstAlbaran[i] == null) { pz.ErrorAdd("lstAlbaran[" + i.ToString() + "] = null"); SCWC(null); return; }
                    lstAlbaran[i].Albaran = rcont.Value;

                    pz.Mensaje =
                        "Itemloop:" + i.ToString() + "/" + lstAlbaran.Count.ToString() +
                        " albarán: " + rcont.Value.ToString().PadRight(20);

                    // --
                    PonerZona(lstAlbaran[i]);

                    // -- 
                    ResultVO rgrb = AlbBLL.Grabar(lstAlbaran[i], false, null, true, null);
                    // Save failures are collected here, while number failures and null items end
                    // the run at once.
                    if (!rgrb.Ok)
                    {
                        pz.ErrorAdd(rgrb.Message);
                        RgG.Value.Add(lstAlbaran[i]);
                    }

                    // A cancel seen after the save leaves the loop with break, so the timing
                    // message is still shown; a cancel seen at the top returns without it.
                    if (pz.EsCancelar)
                    {
                        break;
                    }
                }
                finally
                {
                    // Contador grows by one for every 100 items, so after 250 items it is 2.
                    if (ContadorTodos % 100 == 0)
                        pz.Contador++;
                }
            }

            // --
            pz.EsCancelar = true;
            RgG.Ok = true;

            sw.Stop();
            SCWC(null);

            string Mnsj = string.Format("Elapsed time: {0} min : {1} seg",sw.Elapsed.TotalMinutes,sw.Elapsed.TotalSeconds);
            XtraMessageBox.Show(Mnsj, "Información de tiempo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Only acts on the Progreso field; the processing methods check EsCancelar on their own
        /// local progress objects.
        /// </summary>
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            // Does nothing while Progreso is null.
            if (Progreso != null)
            {
                Progreso.EsCancelar = true;
            }
        }
        #endregion

        #region Utilidades

        /// <summary>
        /// Turns the process and cancel buttons on or off together.
        /// </summary>
        private void Habilitado(bool p)
        {
            buttonAlbsProcesar.Enabled = p;
            buttonCancelar.Enabled     = p;
        }

        #endregion

        #region Asignación de zonas

        /// <summary>
        /// Nueva asignación de las zonas
        /// </summary>
        public void PonerZona(AlbaranVO a)
        {
            // Creates the business object here if the form has not loaded yet, but MpdLst is still
            // not filled in that case.
            if (MpDvBll == null) MpDvBll = new MapaDivisionesBLL();

            // ---
            ResultVO<string> zDsttno = MpDvBll.ZonaSegunCodigoPostal(a.Destinatario.CodigoPostal, MpdLst);
            // A zone is written only when the lookup succeeds; otherwise the albarán keeps its
            // earlier destination zone values.
            if (zDsttno.Ok)
            {
                a.Destinatario.Zona = zDsttno.Value;
                a.Destinatario.Zona = zDsttno.Value;
                // ZonaDestino and ZonaOrigen keep the postal-code result, and the transit rules
                // below change only the Remitente and Destinatario zones.
                a.ZonaDestino       = zDsttno.Value;
            }
            // ---
            ResultVO<string> zRmttnt = MpDvBll.ZonaSegunCodigoPostal(a.Remitente.CodigoPostal, MpdLst);
            if (zRmttnt.Ok)
            {
                a.Remitente.Zona    = zRmttnt.Value;
                a.Remitente.Zona    = zRmttnt.Value;
                a.ZonaOrigen        = zRmttnt.Value;
            }

            // ---
            if (a.Transito == TransitoTipoEn.Urgentes)
                a.Remitente.Zona = ZonaBLL.ZonaInterna;
            // Together with the Urgentes rule above, each transit type forces one side to the
            // internal zone; for RutaNacional, any side that is internal becomes ZonaEsInt
            // instead.
            if (a.Transito == TransitoTipoEn.TransporteInterno)
                a.Destinatario.Zona = ZonaBLL.ZonaInterna;
            if (a.Transito == TransitoTipoEn.RutaNacional && a.Remitente.Zona == ZonaBLL.ZonaInterna)
                a.Remitente.Zona = ZonaBLL.ZonaEsInt;
            if (a.Transito == TransitoTipoEn.RutaNacional && a.Destinatario.Zona == ZonaBLL.ZonaInterna)
                a.Destinatario.Zona = ZonaBLL.ZonaEsInt;
            // Runs after the rules above, so for Urgentes the sender is already internal and only
            // the recipient decides; if it is internal too, the recipient becomes ZonaInt_Int.
            if (a.Transito == TransitoTipoEn.Urgentes
                && a.Remitente.Zona == ZonaBLL.ZonaInterna && a.Destinatario.Zona == ZonaBLL.ZonaInterna)
                a.Destinatario.Zona = ZonaBLL.ZonaInt_Int;
            if (a.Transito == TransitoTipoEn.TransporteInterno
                && a.Remitente.Zona == ZonaBLL.ZonaInterna && a.Destinatario.Zona == ZonaBLL.ZonaInterna)
                a.Remitente.Zona = ZonaBLL.ZonaInt_Int;


            // For the listed client codes, weights above 2 (2 itself does not count) turn every
            // "MP" in the article code into "AG", so "MP10" becomes "AG10".
            if ((a.ClienteCodigo == "2054" || a.ClienteCodigo == "30031" || a.ClienteCodigo == "30133" || a.ClienteCodigo == "30134")
                && a.ArticuloCodigo.Contains("MP")
                && a.Peso > 2)
            { 
                a.ArticuloCodigo = a.ArticuloCodigo.Replace("MP", "AG");
            }
        }

        #endregion
    }
    /// <summary>
    /// Adds a postal code, a town name and a distance in kilometres to the province fields it
    /// inherits.
    /// </summary>
    internal class PoblacionTestVO : ProvinciaVO
    {
        /// <summary>
        /// Sets only the added fields, to empty text and zero; the inherited province fields keep
        /// their defaults.
        /// </summary>
        public PoblacionTestVO()
        {
            CodigoPostal = string.Empty;
            Poblacion = string.Empty;
            Kilometros = 0;
        }
        /// <summary>
        /// Fills the inherited province fields and the three added fields from its arguments, as
        /// given.
        /// </summary>
        public PoblacionTestVO(
            string _PaisISO3,
            string _ProvinciaCodigo,
            string _Nombre,
            string _Capital,
            string _ComunidadAutonoma,
            string _CodigoPostal,
            string _Poblacion,
            decimal _Kilometros)
        {
            PaisISO3            = _PaisISO3;
            ProvinciaCodigo     = _ProvinciaCodigo;
            Nombre              = _Nombre;
            Capital             = _Capital;
            ComunidadAutonoma   = _ComunidadAutonoma;

            CodigoPostal = _CodigoPostal;
            Poblacion    = _Poblacion;
            Kilometros   = _Kilometros;
        }
        public string CodigoPostal { get; set; }
        public string Poblacion    { get; set; }
        public decimal Kilometros  { get; set; }
    }
}
