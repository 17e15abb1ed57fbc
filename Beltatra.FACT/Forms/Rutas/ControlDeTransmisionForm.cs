using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Transmission control of a day: how many shipments and pickups are still untransmitted, and
    /// the untransmitted shipments of each route.
    /// </summary>
    public partial class ControlDeTransmisionForm : BaseForm
    {
        /** Herramientas del grid */
        private GridToolsBase3<CodDescCantVO> Gt;
        /** BindingList con las rutas y sus envíos sin transmitir */
        private BindingList<CodDescCantVO> Listado = new BindingList<CodDescCantVO>();
        /** Negocio */
        private RutasBLL Bl;

        public ControlDeTransmisionForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region Eventos del Form

        private void ControlDeTransmisionForm_Load(object sender, EventArgs e)
        {
            Bl = new RutasBLL();
            bindingSourceListado.DataSource = Listado;

            Gt = new GridToolsBase3<CodDescCantVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");

            dateEditFecha.DateTime = DateTime.Today;
        }

        private void ControlDeTransmisionForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }

        /// <summary>
        /// Reads the counts of the chosen day; the first failure is shown and the rest is left as
        /// it was.
        /// </summary>
        private void Datos()
        {
            DateTime Fecha = dateEditFecha.DateTime.Date;
            ResultVO<int> Envios;
            ResultVO<int> Recogidas;
            ResultVO<BindingList<CodDescCantVO>> PorRuta;
            using (new WaitCursor(this))
            {
                Envios = Bl.RutasEnviosSinTransmitir(Fecha);
                Recogidas = Bl.RutasRecogidasSinTransmitir(Fecha);
                PorRuta = Bl.RutasEnviosSinTransmitirPorFecha(Fecha);
            }
            if (!Envios.Ok) { Envios.MsgE("Control de transmisión"); return; }
            if (!Recogidas.Ok) { Recogidas.MsgE("Control de transmisión"); return; }
            if (!PorRuta.Ok) { PorRuta.MsgE("Control de transmisión"); return; }

            labelControlEnvios.Text = "Envíos sin transmitir: " + Envios.Value;
            labelControlRecogidas.Text = "Recogidas sin transmitir: " + Recogidas.Value;

            Listado.Clear();
            for (int i = 0; i < PorRuta.Value.Count; i++)
                Listado.Add(PorRuta.Value[i]);
        }
        #endregion

        #region Barra de botones

        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Datos();
        }

        private void barButtonItemCerrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        #endregion
    }
}
