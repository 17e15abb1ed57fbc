/*
 * Gathers today's route figures and shows them as four groups of counters on a fixed dialog:
 * lecturas, envíos, recogidas, servicios urbanos and distribución. Static helpers run the queries
 * through two business-layer objects that are created on first use and shared. Ini runs every
 * query, writes the results into the labels, passes one spoken sentence per group to u.c.tts.Leer
 * and raises a per-group event when that group still has pending items. Nothing here calls Ini, so
 * the owner must call it, for example from an AlMostrar handler.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using u = Beltatra.FACT.u;


namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutaTransmisionInfoForm : BaseForm
    {
        /// <summary>
        /// Static, so every instance of the form and every static helper uses the same objects;
        /// each is null until a helper first needs it.
        /// </summary>
        private static RutasBLL Bl = null;
        private static PuntoControlesBLL PcBl = null;

        /// <summary>
        /// Raised from the Shown handler; the other four are raised only from Ini, each after its
        /// group's labels are set.
        /// </summary>
        public event Action AlMostrar;
        public event Action AlEnviosNOTransmitidos;
        public event Action AlRecogidasNOTransmitidos;
        public event Action AlUrbanosNOTerminados;
        public event Action AlDistribucionNOTerminados;

        public RutaTransmisionInfoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
        }



        private void RutaTransmisionInfoForm_Shown(object sender, EventArgs e)
        {
            // Handlers run after the form is first displayed, so they can safely update its
            // labels.
            AlMostrar?.Invoke();
        }

        /// <summary>
        /// All six queries run before any label changes. If one fails, MsgE reports it and the
        /// method returns, so earlier successful results are dropped and every label keeps its
        /// previous text, initially "0".
        /// </summary>
        public void Ini()
        {

            ResultVO<long> vr = DatosLecturas();
            if (!vr.Ok)
            {
                vr.MsgE("Al cargar la información de transmisión.");
                return;
            }

            ResultVO<RutaTransmisionInfoVO> vo = DatosTransmisionEnvios();
            if (!vo.Ok)
            {
                vo.MsgE("Al cargar la información de transmisión.");
                return;
            }
            ResultVO<RutaTransmisionInfoVO> voRec = DatosTransmisionRecogidas();
            if (!voRec.Ok)
            {
                voRec.MsgE("Al cargar la información de transmisión.");
                return;
            }
            ResultVO<RutaTransmisionInfoVO> voUrba = ServiciosUrbanosInfo();
            if (!voUrba.Ok)
            {
                voUrba.MsgE("Al cargar la información de transmisión.");
                return;
            }
            ResultVO<int> voUrbaSin = ServiciosUrbanosSinAsignar();
            if (!voUrbaSin.Ok)
            {
                voUrbaSin.MsgE("Al cargar la información de transmisión.");
                return;
            }
            ResultVO<RutaTransmisionInfoVO> voDist = DistribucionInfo();
            if (!voDist.Ok)
            {
                voDist.MsgE("Al cargar la información de transmisión.");
                return;
            }

            labelControlLecturas.Text = vr.Value.ToString();
            labelControlEnvTotal.Text = vo.Value.Total.ToString();
            labelControlEnvNo.Text = vo.Value.TransmitidosNo.ToString();
            labelControlEnvSi.Text = vo.Value.TransmitidosSi.ToString();

            // With TransmitidosSi 8 and Total 10 the sentence is "Transmitido envíos 8 de 10.";
            // TransmitidosNo 2 is above zero, so AlEnviosNOTransmitidos is raised before the
            // recogidas labels are filled.
            u.c.tts.Leer($"Transmitido envíos {vo.Value.TransmitidosSi} de {vo.Value.Total}.");
            if (vo.Value.TransmitidosNo > 0)
                AlEnviosNOTransmitidos?.Invoke();

            labelControlRecTotal.Text = voRec.Value.Total.ToString();
            labelControlRecNo.Text = voRec.Value.TransmitidosNo.ToString();
            labelControlRecSi.Text = voRec.Value.TransmitidosSi.ToString();

            u.c.tts.Leer($"Transmitido recogidas {voRec.Value.TransmitidosSi} de {voRec.Value.Total}.");
            if (voRec.Value.TransmitidosNo > 0)
                AlRecogidasNOTransmitidos?.Invoke();


            // The same result type is reused: TransmitidosSi goes under "Finalizados:" and
            // TransmitidosNo under "Sin finalizar:".
            labelControlUrbaTotal.Text = voUrba.Value.Total.ToString();
            labelControlUrbaFinNo.Text = voUrba.Value.TransmitidosNo.ToString();
            labelControlUrbaFin.Text = voUrba.Value.TransmitidosSi.ToString();

            u.c.tts.Leer($"Terminados urbanos {voUrba.Value.TransmitidosSi} de {voUrba.Value.Total}.");
            if (voUrba.Value.TransmitidosNo > 0)
                AlUrbanosNOTerminados?.Invoke();


            // This count gets no spoken sentence and raises no event.
            labelControlUrbaSinAsignar.Text = voUrbaSin.Value.ToString();


            labelControlDistribucionTotal.Text = voDist.Value.Total.ToString();
            // TransmitidosNo is shown as "Resto:" and TransmitidosSi as "Recogidos / entregados:".
            labelControlDistribucionResto.Text = voDist.Value.TransmitidosNo.ToString();
            labelControlDistribucionRecogidoEntregado.Text = voDist.Value.TransmitidosSi.ToString();

            u.c.tts.Leer($"Resto de paquetes {voDist.Value.TransmitidosSi} de {voDist.Value.Total}.");
            if (voDist.Value.TransmitidosNo > 0)
                AlDistribucionNOTerminados?.Invoke();
        }

        /// <summary>
        /// Counts readings for DateTime.Now; the null second argument is passed unchanged to the
        /// business layer.
        /// </summary>
        public static ResultVO<long> DatosLecturas()
        {
            if (PcBl == null)
                PcBl = new PuntoControlesBLL();

            return PcBl.LecturasTotalPorFecha(DateTime.Now, null);
        }

        /// <summary>
        /// Every RutasBLL helper below creates Bl on first call, then queries for the current date
        /// and time.
        /// </summary>
        public static ResultVO<RutaTransmisionInfoVO> DatosTransmisionEnvios()
        {
            if (Bl == null)
                Bl = new RutasBLL();

            return Bl.RutasTransmisionInfoEnvios(DateTime.Now);
        }

        public static ResultVO<RutaTransmisionInfoVO> DatosTransmisionRecogidas()
        {
            if (Bl == null)
                Bl = new RutasBLL();

            return Bl.RutasTransmisionInfoRecogidas(DateTime.Now, null);
        }

        public static ResultVO<RutaTransmisionInfoVO> ServiciosUrbanosInfo()
        {
            if (Bl == null)
                Bl = new RutasBLL();

            return Bl.ServiciosUrbanosInfo(DateTime.Now, null);
        }

        /// <summary>
        /// These sin-transmitir and sin-finalizar counts are static, so they can be fetched without
        /// creating the form.
        /// </summary>
        public static ResultVO<int> RutasEnviosSinTransmitir()
        {
            if (Bl == null)
                Bl = new RutasBLL();

            return Bl.RutasEnviosSinTransmitir(DateTime.Now, null);
        }

        public static ResultVO<int> RutasRecogidasSinTransmitir()
        {
            if (Bl == null)
                Bl = new RutasBLL();

            return Bl.RutasRecogidasSinTransmitir(DateTime.Now, null);
        }

        public static ResultVO<int> ServiciosUrbanosSinAsignar()
        {
            if (Bl == null)
                Bl = new RutasBLL();

            return Bl.ServiciosUrbanosSinAsignar(DateTime.Now, null);
        }
        public static ResultVO<int> ServiciosUrbanosSinFinalizar()
        {
            if (Bl == null)
                Bl = new RutasBLL();

            return Bl.ServiciosUrbanosSinFinalizar(DateTime.Now, null);
        }
        public static ResultVO<RutaTransmisionInfoVO> DistribucionInfo()
        {
            if (Bl == null)
                Bl = new RutasBLL();

            return Bl.DistribucionInfo(DateTime.Now, null);
        }
    }
}
