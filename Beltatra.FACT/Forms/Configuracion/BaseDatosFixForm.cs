/*
 * Hosts a set of one-off database maintenance actions behind buttons. Most Click handlers make one
 * business-layer call and report the returned ResultVO in a message box; two buttons open other
 * forms instead. On load every control is disabled and hidden, and the form-level KeyDown handler
 * collects typed key names until they form a fixed word, which turns the controls back on. The
 * base-tariff button fills the shared fields p, CondiLista and NotasLista and then calls Grabar,
 * which saves them through lazily created BLL fields. Longer tasks create a ProgresoVO and open a
 * wait form through SCWF that follows its PropertyChanged events, then call Final and SCWC once
 * the routine returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas;
using Beltatra.Commons.VO;
using ConfiguracionesBLL = Beltatra.FACT.BLL.ConfiguracionesBLL;

namespace Beltatra.FACT.Forms.Configuracion
{
    /// <summary>
    /// Opciiones para reparar la base de datos
    /// </summary>
    public partial class BaseDatosFixForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Offer configuration built by simpleButtonTarifaBase_Click and read by Grabar. Each click
        /// replaces it with a new instance, so Grabar works on the most recently built offer.
        /// </summary>
        TarifaOfertaConfigVO p;
        /// <summary>
        /// BLL objects for the offer, its conditions and its article notes. They are created on the
        /// first base-tariff click and reused afterwards. Grabar dereferences all three, so it
        /// depends on that click having run first.
        /// </summary>
        TarifaOfertaConfigesBLL ofBll;
        TarifaOrfetaCondicionesBLL ConBll;
        TarifaOrfetaArticuloNotasBLL NotsBll;
        /// <summary>
        /// Condition and note lists filled by the base-tariff click and walked in order by Grabar.
        /// Each click assigns new lists, so entries from earlier clicks are not carried over in
        /// memory.
        /// </summary>
        List<TarifaOrfetaCondicionVO> CondiLista;
        List<TarifaOrfetaArticuloNotaVO> NotasLista;
        /// <summary>
        /// Buffer of typed key names used by BaseDatosFixForm_KeyDown. It starts empty and is only
        /// reset by that handler.
        /// </summary>
        private String palabraClave = String.Empty;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BaseDatosFixForm()
            : base(DvxFormTipoEn.Nada)
        {
            // Creates and places every control declared in the designer part, and wires each Click
            // handler and the form's Load and KeyDown events.
            this.InitializeComponent();
        }

        private void BaseDatosFixForm_Load(object sender, EventArgs e)
        {
            // Starts with every control switched off. The form stays unusable until
            // BaseDatosFixForm_KeyDown calls Habilitado(true).
            Habilitado(false);
        }

        private void Habilitado(bool v)
        {
            // Walks the form's direct Controls collection. Every control of this form is added
            // there directly, so the loop reaches each button, label, route selector and text box.
            // Enabled and Visible are set together, so false both greys out and hides each
            // control.
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Enabled = v;
                Controls[i].Visible = v;
            }
            // After everything is switched on, the key-prompt label is hidden again, leaving only
            // the maintenance controls visible. With false the loop has already hidden it along
            // with the rest.
            if (v) labelControlClave.Visible = false;
        }

        /// <summary>
        /// Each key appends the name of its KeyCode. A letter adds one character, but other keys
        /// add their whole name, for example "ShiftKey". The comparison runs before the length
        /// check. The buffer is cleared once it holds more than seven characters.
        /// </summary>
        private void BaseDatosFixForm_KeyDown(object sender, KeyEventArgs e)
        {
            palabraClave += e.KeyCode.ToString();
            // A match calls Habilitado(true). Habilitado(false) is only called from Load, so the
            // controls then stay on for the rest of the form's life.
            if (palabraClave == "BELTATRA")
                Habilitado(true);
            if (palabraClave.Length > 7) palabraClave = String.Empty;
        }

        private void simpleButtonFacturasExentoNullaCero_Click(object sender, EventArgs e)
        {
            // A single call with no confirmation prompt. The Ok flag only selects between the
            // error box with the returned message and the fixed success text.
            ResultVO<bool> rv = SistemaBLL.FacturasExentoNullaCero();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonTarifaBase_Click(object sender, EventArgs e)
        {
            // The three BLL objects are created once and kept in fields so Grabar can reach them.
            // By contrast, p and both lists below are rebuilt on every click.
            if (ofBll == null) ofBll = new TarifaOfertaConfigesBLL();
            if (ConBll == null) ConBll = new TarifaOrfetaCondicionesBLL();
            if (NotsBll == null) NotsBll = new TarifaOrfetaArticuloNotasBLL();
            p = new TarifaOfertaConfigVO();

            CondiLista = new List<TarifaOrfetaCondicionVO>();
            NotasLista = new List<TarifaOrfetaArticuloNotaVO>();

            // Thirteen conditions are created with fixed text, numbered 1 to 13 through
            // CondicionNumero. Only the number and the text are set, so any other member keeps
            // whatever the TarifaOrfetaCondicionVO constructor leaves.
            TarifaOrfetaCondicionVO cp1 = new TarifaOrfetaCondicionVO();
            cp1.CondicionNumero = 1;
            cp1.CondicionInformacion = "Estas mercancías son transportadas con el seguro que lleve incorporado el embalaje del propio material, por lo tanto, LA CONSOLIDADA SÓLO RESPONDE COMO MERO CUSTODIO DE LAS MATERIAS EN TRASLADO. RESPONSABILIDAD DECLARADA A FAVOR DE TERCEROS ES RAZÓN SUFICIENTE PARA LA INVALIDEZ DE ESTE DOCUMENTO POR NO COINCIDIR CON LA RESPONSABILIDAD QUE LE ES PROPIA.";
            TarifaOrfetaCondicionVO cp2 = new TarifaOrfetaCondicionVO();
            cp2.CondicionNumero = 2;
            cp2.CondicionInformacion = "Si la mercancía sobrepasa los 200 kg/125 novedades incremento automático de tarifa o híbridar con punta. En caso de no poder clasificar envíos, que por su peso permitan ser recogidos por el repartidor sin necesidad de vehículos especiales, la tarifa se aplicará como envíos punta (que serán tratadas como Novedades), si estos no pudieran clasificarse habrá que emplear un vehículo especial para la recogida del material (furgoneta, camión, etc...) Visita a domicilio. Si la visita no pudiera realizarse por causas ajenas a la Consolidada se cobrará un suplemento de por visita fallida.";
            TarifaOrfetaCondicionVO cp3 = new TarifaOrfetaCondicionVO();
            cp3.CondicionNumero = 3;
            cp3.CondicionInformacion = "A la oferta de tarifas, se le ha de añadir recargo por combustible o sobrecoste caja, obligatorio. Las tarifas no incluyen el IVA, los envíos insulares recibirán un recargo del 50%.";
            TarifaOrfetaCondicionVO cp4 = new TarifaOrfetaCondicionVO();
            cp4.CondicionNumero = 4;
            cp4.CondicionInformacion = "No admitimos carga peligrosa ANDR, joyas, oro, divisas, material radioactivo, androgenos, anabólicos, etc... antigüedades también estarán excluidas de la cobertura a terceros.";
            TarifaOrfetaCondicionVO cp5 = new TarifaOrfetaCondicionVO();
            cp5.CondicionNumero = 5;
            cp5.CondicionInformacion = "Quedan expresamente registrados como formando parte de este albarán los reglamentos de tráfico de mercancías de carácter fenlarexl que rigen el contrato entre las partes, así como aquellas condiciones de contratación escritas o verbales que se hayan transmitido en el momento de la recogida, y son aceptados por ambos. En este sentido, el remitente de la mercancía declara tener pleno conocimiento y encontrarse debidamente informado acerca de todas las particularidades y características técnicas de las mercancías objeto de transporte, incluida su fragilidad intrínseca, peligrosidad, medio de trasporte requerido o cualesquiera otros que pudieran tener incidencia respecto a las operaciones de carga, descarga y manejo de la mercancía.";
            TarifaOrfetaCondicionVO cp6 = new TarifaOrfetaCondicionVO();
            cp6.CondicionNumero = 6;
            cp6.CondicionInformacion = "Esta consolidada es transportista, no responderá por ningún tipo de daño o perjuicio, con cualquier motivo en que pueda incurrir el remitente o destinatario, incluidos entre éstos los daños por retraso, incumplimiento de plazo de entrega, perjuicio económico o fenlarexl o la pérdida de oportunidad. El destinatario debe de realizar la comprobación de los bultos y la mercancía delante del personal repartidor, firmando el documento que acredita la entrega (albarán, CMR, etc.) consignando los bultos recibidos conformes en caso de ser así. Si se aprecian daños en el envase o embalaje, el destinatario lo hará constar en el mismo documento, con detalle de los bultos dañados y entregándose también la hoja de reclamación de daños.";
            TarifaOrfetaCondicionVO cp7 = new TarifaOrfetaCondicionVO();
            cp7.CondicionNumero = 7;
            cp7.CondicionInformacion = "AVISO LEGAL: En cumplimiento del Reglamento 2016/679 (RGPD), del Parlamento Europeo y del Consejo, de 27 de abril de 2016, y lo dispuesto en la Ley Orgánica 3/2018, de 5 de diciembre (LOPDGDD), le comunicamos que sus datos serán tratados por CONSOLIDADA con CIF: B00000000 en base a la relación fenlarexl que tiene con nosotros, y le enviaremos publicidad sobre nuestros servicios. Tiene derecho a acceder, rectificar y suprimir los datos, así como otros derechos, como se explica en la Política de privacidad que tiene a su disposición en www.transportes-modelo.example";
            TarifaOrfetaCondicionVO cp8 = new TarifaOrfetaCondicionVO();
            cp8.CondicionNumero = 8;
            cp8.CondicionInformacion = "Por cada transporte adicional (no consolidado) recibirá un descuento especial para este tipo de servicio.";
            TarifaOrfetaCondicionVO cp9 = new TarifaOrfetaCondicionVO();
            cp9.CondicionNumero = 9;
            cp9.CondicionInformacion = "Para envíos de IB y MS hay que sumar horas (K).";
            TarifaOrfetaCondicionVO cp10 = new TarifaOrfetaCondicionVO();
            cp10.CondicionNumero = 10;
            cp10.CondicionInformacion = "Dispondrá de póliza de responsabilidad civil y en caso de daños o pérdida la indemnización se limita a 12,55 euros por bulto y albarán.";
            TarifaOrfetaCondicionVO cp11 = new TarifaOrfetaCondicionVO();
            cp11.CondicionNumero = 11;
            cp11.CondicionInformacion = "Por otra parte ha de tenerse en cuenta que estas mercancías van sin seguro y en virtud de la legislación vigente (Art. 41 de la Ley 15/2009 de 11 de noviembre de Contratos de Transporte) la responsabilidad del transportista queda limitada a 5.000 unidades de cuenta por cada unidad de carga (4€ x 1,1907€ x 1.056 días - dia de retardo en la entrega = 5,027,97 €), en que el valor de la unidad de cuenta a 23 de septiembre de 2023 es de 1,19080 Euros así mismo en caso de retardo en la entrega aunque el Art 47 de la mencionada ley, fije una serie de limitaciones que te hayan ocasionado menoscabo a tu empresa  no queda cubierta por la consolidada y se exime de cualquier responsabilidad que pueda derivarse de intoxicación de alimentos ya que en al propia mercancía no se especifica esa advertencia ni fecha de consumo ni caducidad de la mercancía. Cuando se produzca alguna de las circunstancias previstas, ésta se mencionará en el albarán de Transportes Modelo (SLU).";
            TarifaOrfetaCondicionVO cp12 = new TarifaOrfetaCondicionVO();
            cp12.CondicionNumero = 12;
            cp12.CondicionInformacion = "El cliente cede los derechos de reclamación en caso de servicio a la consolidada que será la única autorizada para resolver cualquier incidencia. Borrador a número final al finalizar el trabajo. No se reembolsarán rescisiones de contrato, pretratamiento de productos, o servicios en los que ya se hayan iniciado los trabajos. Contratar un servicio supone que se aceptan todos estos puntos y condiciones generales.";
            TarifaOrfetaCondicionVO cp13 = new TarifaOrfetaCondicionVO();
            cp13.CondicionNumero = 13;
            cp13.CondicionInformacion = "La Consolidada ha puesto la diligencia debida en evitar perjuicios por daño o pérdida, excluyendo expresamente los perjuicios o los daños o gastos derivados de retrasos, siempre que la consolidada demuestre que ha tomado todo lo razonable posible, según las circunstancias, para evitar el daño o para impedir las consecuencias de los mismos, susceptible de ser asegurada por cuenta propia o por cuenta expresa del remitente. Solo los valores de la tarifa y el valor de mercancía marcan un seguro del 8%. El cálculo es complejo porque en esa tarifa ya sabemos los kilos y en el valor mercancía ya sabemos lo devengado el consignatario.";
            // Conditions are added in numeric order, which is the order in which Grabar saves
            // them.
            CondiLista.Add(cp1);
            CondiLista.Add(cp2);
            CondiLista.Add(cp3);
            CondiLista.Add(cp4);
            CondiLista.Add(cp5);
            CondiLista.Add(cp6);
            CondiLista.Add(cp7);
            CondiLista.Add(cp8);
            CondiLista.Add(cp9);
            CondiLista.Add(cp10);
            CondiLista.Add(cp11);
            CondiLista.Add(cp12);
            CondiLista.Add(cp13);

            // Nine article notes follow. Each pairs a comma-separated list of article codes with
            // one zone key and two note lines. Several notes share a zone key: five use the
            // peninsular key, two the Canarias key, and one each the Baleares and Ceuta-Melilla
            // keys, each with its own article list.
            TarifaOrfetaArticuloNotaVO TaON1 = new TarifaOrfetaArticuloNotaVO();
            TaON1.Articulos = "001, 002, 007, 008, 009";
            TaON1.Zonas = "T_ZETA_PENINSULAR";
            TaON1.Nota1 = "ZONA TERRITORIAL DE LA PENÍNSULA";
            TaON1.Nota2 = "ESTA TARIFA SERÁ APLICADA EN LA ZONA TERRITORIAL DE LA PENÍNSULA";
            TarifaOrfetaArticuloNotaVO TaON2 = new TarifaOrfetaArticuloNotaVO();
            TaON2.Articulos = "001, 006, 010, 011, 013";
            TaON2.Zonas = "T_ZETA_PENINSULAR";
            TaON2.Nota1 = "ZONA TERRITORIAL DE LA PENÍNSULA";
            TaON2.Nota2 = "ESTA TARIFA SERÁ APLICADA EN LA ZONA TERRITORIAL DE LA PENÍNSULA";
            TarifaOrfetaArticuloNotaVO TaON3 = new TarifaOrfetaArticuloNotaVO();
            TaON3.Articulos = "001, 006, 008, 009, 011";
            TaON3.Zonas = "T_ZETA_PENINSULAR";
            TaON3.Nota1 = "ZONA TERRITORIAL DE LA PENÍNSULA";
            TaON3.Nota2 = "ESTA TARIFA SERÁ APLICADA EN LA ZONA TERRITORIAL DE LA PENÍNSULA";
            TarifaOrfetaArticuloNotaVO TaON4 = new TarifaOrfetaArticuloNotaVO();
            TaON4.Articulos = "001, 006, 008, 009, 011, 012, 013";
            TaON4.Zonas = "T_ZETA_PENINSULAR";
            TaON4.Nota1 = "ZONA TERRITORIAL DE LA PENÍNSULA";
            TaON4.Nota2 = "ESTA TARIFA SERÁ APLICADA EN LA ZONA TERRITORIAL DE LA PENÍNSULA";
            TarifaOrfetaArticuloNotaVO TaON5 = new TarifaOrfetaArticuloNotaVO();
            TaON5.Articulos = "002, 007, 008, 011";
            TaON5.Zonas = "T_ZETA_PENINSULAR";
            TaON5.Nota1 = "ZONA TERRITORIAL DE LA PENÍNSULA";
            TaON5.Nota2 = "ESTA TARIFA SERÁ APLICADA EN LA ZONA TERRITORIAL DE LA PENÍNSULA";
            TarifaOrfetaArticuloNotaVO TaON6 = new TarifaOrfetaArticuloNotaVO();
            TaON6.Articulos = "002, 007, 008, 011, 012";
            TaON6.Zonas = "T_ZETA_BALEARES";
            TaON6.Nota1 = "ZONA TERRITORIAL DE BALEARES";
            TaON6.Nota2 = "ESTA TARIFA SERÁ APLICADA EN LA ZONA TERRITORIAL DE BALEARES";
            TarifaOrfetaArticuloNotaVO TaON7 = new TarifaOrfetaArticuloNotaVO();
            TaON7.Articulos = "002, 007, 008, 011, 012";
            TaON7.Zonas = "T_ZETA_CANARIAS";
            TaON7.Nota1 = "ZONA TERRITORIAL DE CANARIAS";
            TaON7.Nota2 = "ESTA TARIFA SERÁ APLICADA EN LA ZONA TERRITORIAL DE CANARIAS";
            TarifaOrfetaArticuloNotaVO TaON8 = new TarifaOrfetaArticuloNotaVO();
            TaON8.Articulos = "001, 006, 007, 008, 009, 010, 011, 013";
            TaON8.Zonas = "T_ZETA_CANARIAS";
            TaON8.Nota1 = "ZONA TERRITORIAL DE CANARIAS";
            TaON8.Nota2 = "ESTA TARIFA SERÁ APLICADA EN LA ZONA TERRITORIAL DE CANARIAS";
            TarifaOrfetaArticuloNotaVO TaON9 = new TarifaOrfetaArticuloNotaVO();
            TaON9.Articulos = "001, 006";
            TaON9.Zonas = "T_ZETA_CEUTA_MELILLA";
            TaON9.Nota1 = "ZONA TERRITORIAL DE CEUTA Y MELILLA";
            TaON9.Nota2 = "ESTA TARIFA SERÁ APLICADA EN LA ZONA TERRITORIAL DE CEUTA Y MELILLA";


            // Notes are added in the order they were built, TaON1 to TaON9, and Grabar saves them
            // in that order.
            NotasLista.Add(TaON1);
            NotasLista.Add(TaON2);
            NotasLista.Add(TaON3);
            NotasLista.Add(TaON4);
            NotasLista.Add(TaON5);
            NotasLista.Add(TaON6);
            NotasLista.Add(TaON7);
            NotasLista.Add(TaON8);
            NotasLista.Add(TaON9);

            p.Titulo = "Tarifa Base";
            // The three include lists come from helpers that query active codes and cut the joined
            // text to 1024 characters. If a query fails, the helper shows its error and the field
            // gets an empty string, but the offer is still built and saved.
            p.ArticulosIncluir = ArticulosPuentes();
            p.CargosIncluir = AriculosCargos();
            p.ZonasIncluir = Zonas();
            p.MargenSuperior = 190;
            p.MargenInferior = 190;

            // Article groups are plain comma-separated code strings. Groups 5 to 8 are set empty,
            // together with their names below, so four named groups are defined.
            p.Grupo1Articulos = "001, 002, 004, 005, 006, 007, 008";
            p.Grupo2Articulos = "001, 006, 007, 008, 009, 012, 011, 013";
            p.Grupo3Articulos = "001, 006, 007, 008, 009, 012, 011, 013";
            p.Grupo4Articulos = "009, 010, 011, 012, 011, 012, 013";
            p.Grupo5Articulos = string.Empty;
            p.Grupo6Articulos = string.Empty;
            p.Grupo7Articulos = string.Empty;
            p.Grupo8Articulos = string.Empty;

            p.Grupo1Nombre = "URGENCIAS Y TARIFAS ESPECIALES";
            p.Grupo2Nombre = "TARIFAS DE PORTE PAGADO";
            p.Grupo3Nombre = "TARIFAS DE PORTE PAGADO BALEARES";
            p.Grupo4Nombre = "OTRAS TARIFAS/CARGOS ESPECIALES";
            p.Grupo5Nombre = string.Empty;
            p.Grupo6Nombre = string.Empty;
            p.Grupo7Nombre = string.Empty;
            p.Grupo8Nombre = string.Empty;

            // Insurance, declared-value, cash-on-delivery and surcharge amounts are fixed here.
            // Values given as double literals are cast to Decimal, so for example (Decimal)4.50
            // gives 4.5.
            p.SeguroPorcentaje = 8;
            p.SeguroMaximoValorExpedicion = (Decimal)1200;
            p.ValorDeclaradoPorcentaje = 1;
            p.ValorMercanciaHastaMaximo = (Decimal)6000;
            p.CoberturaRDkg = (Decimal)4.50;
            p.ReembolsoPorcentaje = 5;
            p.ReembolsoMinimo = (Decimal)3.12;
            p.ReembolsoMaximo = (Decimal)60;
            p.SabadoCargo = (Decimal)3.65;
            p.RecogidasFueraPlaza = (Decimal)3.76;
            p.KilometrosCargo = (Decimal)0.55;
            p.ConfirmacionEntregaPOD = (Decimal)4.68;
            p.SegundaEntregaCargo = (Decimal)3.95;
            p.TercerasEntregasEnRutaCargo = (Decimal)3.65;


            // Creado and Modificado each take their own DateTime.Now reading, so they can differ
            // by the short time between the two calls.
            p.Activo = true;
            p.Creado = DateTime.Now;
            p.Modificado = DateTime.Now;

            // Saves what was just built through the overridden Grabar, called directly rather than
            // through any base-form mechanism.
            Grabar();

        }

        /// <summary>
        /// Grabar.
        /// </summary>
        public override void Grabar()
        {
            // Saves the offer first, then each condition, then each note, using the objects left
            // in the fields by the base-tariff click. Without that click ofBll is still null, and
            // this call throws NullReferenceException.
            ResultVO<TarifaOfertaConfigVO> r = ofBll.Grabar(p);
            if (!r.Ok)
            {
                // The failure is handed to MsgE with this caption and execution continues. A
                // failed offer save therefore does not stop the conditions and notes from being
                // saved.
                r.MsgE("Error al grabar.");
            }
            else
            {
                // If the form was opened with ShowDialog, setting DialogResult makes WinForms
                // close it after the current handler returns. Every successful save in the loops
                // below assigns the same value again.
                DialogResult = DialogResult.OK;
            }

            // Each condition is saved with its own call. A failure is reported for that item and
            // the loop moves on, so some conditions can be saved while others are not.
            for (int i = 0; i < CondiLista.Count; i++)
            {
                ResultVO<TarifaOrfetaCondicionVO> rC = ConBll.Grabar(CondiLista[i]);
                if (!rC.Ok)
                {
                    rC.MsgE("Error al grabar.");
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
            }

            // Notes are saved the same way, one call per item, after all conditions have been
            // attempted.
            for (int i = 0; i < NotasLista.Count; i++)
            {
                ResultVO<TarifaOrfetaArticuloNotaVO> rN = NotsBll.Grabar(NotasLista[i]);
                if (!rN.Ok)
                {
                    rN.MsgE("Error al grabar.");
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
            }

            // This box is reached after both loops whatever the individual results were, and it
            // follows any error reports raised above.
            XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reads the active bridge-article codes as one string. On failure it shows the message and
        /// returns an empty string, so the caller still receives a string.
        /// </summary>
        private string ArticulosPuentes()
        {
            ArticulosPuentesBLL bll = new ArticulosPuentesBLL();
            ResultVO<String> rv = bll.CodigosActivos();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            // The result is cut to its first 1024 characters. A 1500-character list keeps
            // characters 0 to 1023, which can split the last code in two.
            if (rv.Value.Length > 1024) rv.Value = rv.Value.Substring(0, 1024);
            return rv.Value;
        }

        /// <summary>
        /// Builds the charges list from two CodigosActivos calls on separate
        /// ArticulosCargoManualBLL instances. An error in either call shows its message and returns
        /// an empty string, skipping any later work.
        /// </summary>
        private string AriculosCargos()
        {
            ArticulosCargoManualBLL bllM = new ArticulosCargoManualBLL();
            ResultVO<String> rvM = bllM.CodigosActivos();
            if (!rvM.Ok)
            {
                XtraMessageBox.Show(rvM.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

            ArticulosCargoManualBLL bllC = new ArticulosCargoManualBLL();
            ResultVO<String> rvC = bllC.CodigosActivos();
            if (!rvC.Ok)
            {
                XtraMessageBox.Show(rvC.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

            // The two values are joined with one comma: "A" and "B" give "A,B", and an empty first
            // value gives a result that starts with a comma. The same 1024-character cap as in
            // ArticulosPuentes then applies to the combined text.
            String cx = rvM.Value + ","+ rvC.Value;
            if (cx.Length > 1024) cx = cx.Substring(0, 1024);
            return cx;
        }

        /// <summary>
        /// Returns the active zone codes as one string in which each code is preceded by a vertical
        /// bar. On failure it shows the message and returns an empty string.
        /// </summary>
        private string Zonas()
        {
            ZonasBLL bll = new ZonasBLL();
            ResultVO<String[]> rv = bll.ListadoCodigosActivos();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            string cx = String.Empty;
            // Each code is prefixed with the bar rather than followed by it. ["Z1","Z2"] therefore
            // gives "|Z1|Z2" with a leading bar, and an empty array gives an empty string.
            for (int i = 0; i < rv.Value.Length; i++)
            {
                cx += "|" + rv.Value[i];
            }

            // Cut to 1024 characters, like the other include lists.
            if (cx.Length > 1024) cx = cx.Substring(0, 1024);
            return cx;
        }

        /// <summary>
        /// Runs eleven independent UPDATE statements on albaranes, one per TelmedorClienteCodigo
        /// value, and shows a message box after each. A full run therefore opens eleven boxes.
        /// </summary>
        private void simpleButtonTarifaPorcentajeMaximo_Click(object sender, EventArgs e)
        {
            // Each statement only raises the percentage. Rows already at or above the target are
            // excluded by the last condition, and only rows with Activo=1 and EstatusSimple below
            // 6 are touched. A row at 5 becomes 7, while a row at 9 stays 9.
            ResultVO<bool> rv1 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='06' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv1.Ok)
            {
                XtraMessageBox.Show(rv1.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (1).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Only this statement uses 8, both as the new value and as the threshold, so for its
            // code rows below 8 are raised to 8.
            ResultVO<bool> rv2 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=8 WHERE TelmedorClienteCodigo='09' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<8");
            if (!rv2.Ok)
            {
                XtraMessageBox.Show(rv2.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The handler does not stop when a statement fails. The error is shown and the next
            // statement still runs.
            ResultVO<bool> rv3 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='17' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv3.Ok)
            {
                XtraMessageBox.Show(rv3.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            ResultVO<bool> rv4 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='20' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv4.Ok)
            {
                XtraMessageBox.Show(rv4.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            ResultVO<bool> rv5 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='24' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv5.Ok)
            {
                XtraMessageBox.Show(rv5.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            ResultVO<bool> rv6 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='26' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv6.Ok)
            {
                XtraMessageBox.Show(rv6.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            ResultVO<bool> rv7 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='39' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv7.Ok)
            {
                XtraMessageBox.Show(rv7.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            ResultVO<bool> rv8 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='49' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv8.Ok)
            {
                XtraMessageBox.Show(rv8.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            ResultVO<bool> rv9 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='56' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv9.Ok)
            {
                XtraMessageBox.Show(rv9.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            ResultVO<bool> rv10 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='69' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv10.Ok)
            {
                XtraMessageBox.Show(rv10.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            ResultVO<bool> rv11 = SistemaBLL.ExecutarQuery("UPDATE albaranes SET TarifaPorcentajePortes=7 WHERE TelmedorClienteCodigo='72' AND Activo=1 AND EstatusSimple<6 AND TarifaPorcentajePortes<7");
            if (!rv11.Ok)
            {
                XtraMessageBox.Show(rv11.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito (2).", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the province, region and autonomous-community data, and
        /// reloads it only if the deletion succeeded.
        /// </summary>
        private void simpleButtonEspanaProvinciasRegiones_Click(object sender, EventArgs e)
        {
            string msgEspanhol = "Actualizará las provincias, regiones y CCAA";
            if (XtraMessageBox.Show(msgEspanhol, "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            ResultVO rv=SistemaBLL.EspanaProvinciasRegionesBorrar();
            if(!rv.Ok)
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // The reload is reached only after a successful delete, so a failed delete stops
                // before it. Neither step shows a success message.
                ResultVO rv2 = FACT.Ensayo.EnsayoDAL.ProvinciasPrimeraVez();
                if (!rv2.Ok)
                {
                    XtraMessageBox.Show(rv2.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// A single call with no confirmation prompt. The result selects the error or the success
        /// box.
        /// </summary>
        private void simpleButtonNombreContacto_Click(object sender, EventArgs e)
        {
            ResultVO<bool> rv = SistemaBLL.NombreContactoEnDepartamento();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern as the previous handler: one call and no confirmation prompt.
        /// </summary>
        private void simpleButtonClienteCodigoEliminarEspacios_Click(object sender, EventArgs e)
        {
            ResultVO<bool> rv = SistemaBLL.ClienteCodigoEliminarEspacios();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonEliminarCerosIzquierdaEnClientesArticulosYTarifas_Click(object sender, EventArgs e)
        {
            // The text mixes Append and AppendLine. The first two sentences therefore run together
            // on one line, and the later ones start new lines.
            StringBuilder msg = new StringBuilder();
            msg.Append("Tabla de clientes, ciudades y tarifas.");
            msg.Append("Elimina los ceros a la izquierda de los campos que no e sun NIF/CIF, solo son campos alfanuméricos.");
            msg.AppendLine("Antes de llamar a la función de eliminar ceros, se comprobará que ninguno de ellos tenga a la izquierda la letra con quita ceros directamente.");
            msg.AppendLine("Porque si no serían símblos el NULL y el 0.");
            msg.AppendLine("");
            msg.Append("¿Quieres eliminar los ceros a la izquierda de los tarifas, clientes y artículos?");
            // Uses the standard WinForms MessageBox with Yes/No. Any answer other than Yes returns
            // before the BLL call.
            DialogResult d = MessageBox.Show(msg.ToString(), "INFORMACIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (d != DialogResult.Yes) return;
            ResultVO<bool> rv = SistemaBLL.EliminarCerosIzquierdaEnClientesArticulosYTarifas();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonInsertTLXtoRuta1_Click(object sender, EventArgs e)
        {
            // The route code is whatever AEntero returns for the selector's Valor. A result of
            // zero or less ends the handler without any message.
            int cx = u.c.Uc.AEntero(codigosCtrlTLXRutaOrigen.Valor);
            if (cx <= 0) return;
            ResultVO<bool> rv = SistemaBLL.InsertarEnRuta1DesdeTourline(cx);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("Operación realizada con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonEliminaDobleEspaciosRuta1_Click(object sender, EventArgs e)
        {
            ResultVO<bool> rv = SistemaBLL.PoblcionesCallejeroQuitarDobleEspacio();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonImportarINE_Click(Object sender, EventArgs e)
        {
            // Opens the import form modelessly with this form as owner. Both forms stay usable,
            // the owned form stays above this one, and the click returns at once.
            Beltatra.FACT.Forms.Rutas.Callejero.INE.INEForm frm = new Forms.Rutas.Callejero.INE.INEForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            // Clearing frm affects only the local variable captured by this lambda. No field keeps
            // a reference to the opened form.
            frm.FormClosed += (s, ev) =>
            {
                frm = null;
            };
            frm.Show();
        }

        private void simpleButtonImportarDistritoPostal_Click(Object sender, EventArgs e)
        {
            // Unlike the import above, this form is shown with ShowDialog. The click handler waits
            // until it closes, and this form is blocked meanwhile.
            Beltatra.FACT.Forms.Rutas.Callejero.DistritoPostalForm frm = new Forms.Rutas.Callejero.DistritoPostalForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.FormClosed += (s, ev) =>
            {
                frm = null;
            };
            frm.ShowDialog();
        }

        private void simpleButtonTourlineExpressArticulos_Click(object sender, EventArgs e)
        {
            // Same selector-to-integer pattern as the other route actions. A non-positive code
            // stops the handler silently before the Tools call.
            Int32 TipoRutaOrigenCodigo = u.c.Uc.AEntero(codigosCtrlRutaAgregarTLX.Valor);
            if (TipoRutaOrigenCodigo <= 0) return;

            ResultVO rv = Tools.TourlineExpressArticulos(TipoRutaOrigenCodigo);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonEliminarCalDelCallejero_Click(object sender, EventArgs e)
        {
            // Uses its own route selector, so the routes chosen for the other actions have no
            // effect here. A non-positive code returns without a message.
            Int32 TipoRutaOrigenCodigo = u.c.Uc.AEntero(codigosCtrlRutaEliminarCAL.Valor);
            if (TipoRutaOrigenCodigo <= 0) return;
            ResultVO<bool> rv = SistemaBLL.TourlineCallejeroEliminarCAL(TipoRutaOrigenCodigo);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonArticulosYEstadosRuta_Click(object sender, EventArgs e)
        {
            // A non-positive route code returns before any platform object is created.
            Int32 TipoRutaOrigenCodigo = u.c.Uc.AEntero(codigosCtrlRutaAgregarArtEst.Valor);
            if (TipoRutaOrigenCodigo <= 0) return;
            
            // Crear picks the service object for the given route code. If it fails, the error is
            // shown and nothing further runs.
            ResultVO<IPlataformaServicios> rv1 = PlataformaServicios.Crear(TipoRutaOrigenCodigo);
            if (!rv1.Ok)
            {
                XtraMessageBox.Show(rv1.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IPlataformaServicios plataforma = rv1.Value ;

            // This local p hides the TarifaOfertaConfigVO field of the same name within this
            // method. One ProgresoVO gathers errors and alerts across both steps below.
            ProgresoVO p = new ProgresoVO();

            // Articles are created before route states. A failed result from either call shows its
            // own caption, calls Final and stops, so states are not attempted after an article
            // failure.
            ResultVO rv = plataforma.ArticulosDeRutaCrear(TipoRutaOrigenCodigo, p);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, "CREANDO ARTÍCULOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                p.Final();
                return;
            }

            rv = plataforma.RutaEstadosCrear(TipoRutaOrigenCodigo, p);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, "CREANDO ESTADOS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                p.Final();
                return;
            }
            
            // Final is called before the counts are read. Errors take precedence over alerts, and
            // the success box appears only when both counts are zero. For example, no errors and
            // two alerts show the alert text.
            p.Final(); 
            if (p.ErroresCantidad() > 0)
            {
                XtraMessageBox.Show(p.Errores(), Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (p.AlertasCantidad() > 0)
            {
                XtraMessageBox.Show(p.Alertas(), "Alertas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else XtraMessageBox.Show("Operación realizada con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void simpleButtonCRMValoresIniciales_Click(object sender, EventArgs e)
        {
            // One call to the CRM start-up data routine. The outcome selects the error or the
            // success box.
            ResultVO rv = Tools.CrmDatosInicioPrimeraVez();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SCWF(ProgresoVO p)
        {
            // Shows the DevExpress wait form over this form, with fade-out but no fade-in.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);
            // Every PropertyChanged on the progress object forwards the whole object to the wait
            // form through SendCommand. The handler stays attached to this ProgresoVO, and callers
            // create a new one for each click.
            p.PropertyChanged += (a, b) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, p);
            };
        }

        private void simpleButtonCopiarEstados_Click(object sender, EventArgs _e)
        {
            // The progress object is created before SCWF so that the wait form can subscribe to
            // it. The copy then runs synchronously inside this click handler while the wait form
            // shows updates.
            ProgresoVO p = new ProgresoVO();
            SCWF(p);

            EstadosBLL BLL = new EstadosBLL();
            ResultVO rv = BLL.CopiarEstados2AlbaranEstados(p);

            // Final and then SCWC(null) run before the result is examined, so the outcome box
            // appears after the wait sequence has ended.
            p.Final();
            SCWC(null);

            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonCrearEstadosPropios_Click(object sender, EventArgs e)
        {
            // Same wait-form sequence as the state copy, wrapped around the creation of the fixed
            // own states.
            ProgresoVO p = new ProgresoVO();
            SCWF(p);

            EstadoPropiosBLL BLL = new EstadoPropiosBLL();
            ResultVO rv = BLL.CrearEstadosPropiosFijos(p);

            p.Final();
            SCWC(null);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonBorrarIndices_Click(object sender, EventArgs e)
        {
            ResultVO rv = SistemaBLL.BorrarIndicesTelmedor();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // On success, Procesados from the result is appended to the fixed text as the
                // count reported by the index deletion.
                XtraMessageBox.Show(String.Format("Índices borrados, Operación se realizó con éxito.  {0}", rv.Procesados), "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonCodigoFact_Click(object sender, EventArgs e)
        {
            // Loads configuration record 1, replaces its TelmedorClienteCodigo with the typed
            // number and saves it. On success it updates the in-memory configuration and the text
            // box.
            ConfiguracionesBLL bll = new ConfiguracionesBLL();
            ResultVO<ConfiguracionVO> rv = bll.BuscarPorId(1);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // PadLeft fills to six characters with zeros: "482" becomes "000482", an empty box
            // gives "000000", and text already six or more characters long is kept unchanged.
            rv.Value.TelmedorClienteCodigo = textEditCodigoFact.Text.PadLeft(6, '0');
            ResultVO r = bll.Grabar(rv.Value);
            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The in-memory copy reached through u.c.Configuracion and the text box are
                // updated only after the save succeeds. A failed save leaves both as they were.
                u.c.Configuracion.TelmedorClienteCodigo = rv.Value.TelmedorClienteCodigo;
                textEditCodigoFact.Text = rv.Value.TelmedorClienteCodigo;
            }
        }

        private void simpleButtonCambiarCodigoCliente_Click(object sender, EventArgs e)
        {
            // The handler asks for one confirmation, plus a second one when combining is checked.
            // It then passes both raw texts and the checkbox state to CambiarCodigoClientes.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("En caso de haber cometido un error de escritura y cambiar un código de cliente.");
            sb.Append("Los códigos de clientes solo se pueden cambiar desde directamente");
            sb.AppendLine(" de clientes / albaranes y tarifas y si ton tienen albaranes activos");
            sb.AppendLine();
            sb.Append("En este caso fuerza a cambiar el código del cliente, de todos los albaranes");
            sb.AppendLine(" del paise y desconsiderando si están activos (incluso despues del histórico de los 6 meses).");
            sb.AppendLine();
            sb.AppendLine("Solo cambiar el código del cliente.");
            sb.AppendLine();
            sb.AppendLine("Si algo va mal restaurar la copia de seguridad de la base de datos.");

            DialogResult d = MessageBox.Show(sb.ToString(), "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (d != DialogResult.Yes) return;

            // The second prompt appears only when the combine checkbox is ticked. Declining either
            // prompt returns before any change is made.
            if (checkBoxCombinarClientes.Checked)
            {
                sb = new StringBuilder();
                sb.AppendLine("Si el código del ciente es el 9999 1 261 226, se cambiará por el código original actual indicado en ejemplo el 482.");
                sb.AppendLine("Es decir se cambiará el código de código provisional indicado a la izquierda por el código izquierda.");
                sb.AppendLine();
                sb.Append("Si un código indicado a la izquierda no existe como provisional o no es un código provisional, no cambiará");
                sb.AppendLine(" de código y no producirá un error.");
                sb.AppendLine();
                sb.Append("Los códigos de cliente originales que se indiquen y no tengan ningún código en provisional, ");
                sb.AppendLine(" se creará un cliente nuevo con el código indicado de cliente.");

                d = MessageBox.Show(sb.ToString(), "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (d != DialogResult.Yes) return;
            }

            // The two texts are passed exactly as typed, with no trimming or padding in this
            // handler.
            ResultVO rv = SistemaBLL.CambiarCodigoClientes(textEditCombinarClientesOriginal.Text, textEditCombinarClientesNuevo.Text, checkBoxCombinarClientes.Checked);
            if (!rv.Ok)
            {
                MessageBox.Show(rv.Message + Environment.NewLine + "No se cambiaron los códigos de clientes indicados.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show("La operación se realizó con exito.\r\nComo mínimo hay 2 códigos de clientes distintos en base datos.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void simpleButtonErrorTransmisionCTT_Click(object sender, EventArgs e)
        {
            // Runs three transmission corrections one after another. Each result gets its own box,
            // a failure does not stop the next call, and each success shows that call's
            // Procesados.
            ResultVO rv = SistemaBLL.CorregirErrorTransmisionCTT();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"La Operación se realizó con éxito.  {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            rv = SistemaBLL.CorregirErrorTransmisionEnvialia();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("Operació realitzada amb èxit.  " + rv.Procesados.ToString(), "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            rv = SistemaBLL.CorregirErrorTransmisionTIPSA();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("Operació realitzada amb èxit.  " + rv.Procesados.ToString(), "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonCompletarSeguimineto_Click(object sender, EventArgs e)
        {
            // On success, Procesados from the result is shown as the updated count.
            ResultVO rv = SistemaBLL.CompletarSeguimiento();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonComisionesGeslogic_Click(object sender, EventArgs e)
        {
            // Creates the tariff BLL and a progress object and opens the wait form. It then runs
            // the commission calculation and, on success, shows how many items the returned list
            // holds.
            TarifaFenlarexlesBLL bll = new TarifaFenlarexlesBLL();
            ProgresoVO p = new ProgresoVO();
            SCWF(p);

            EstadoPropiosBLL BLL = new EstadoPropiosBLL();
            ResultVO<List<InformeComisionesFenlarexlesVO>> rv = bll.ComisionesModoGeslogic(p);

            p.Final();
            SCWC(null);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Value.Count}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonSintetizaPobla_Click(object sender, EventArgs e)
        {
            // Progress reported during the population synthesis reaches the wait form through this
            // ProgresoVO.
            ProgresoVO p = new ProgresoVO();
            SCWF(p);

            EstadoPropiosBLL BLL = new EstadoPropiosBLL();
            ResultVO rv = SistemaBLL.SintetizarPoblacionesEnCanalizaciones(p, 0);
            
            p.Final();
            SCWC(null);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonPaises_Click(object sender, EventArgs e)
        {
            ProgresoVO p = new ProgresoVO();
            SCWF(p);

            EstadoPropiosBLL BLL = new EstadoPropiosBLL();
            // Deletes the countries table and reloads it only after a successful delete. rv then
            // holds the reload result, so the box reports whichever step ran last. The ProgresoVO
            // here only drives the wait form, since neither call receives it.
            ResultVO rv = SistemaBLL.BorrarTablaPaises();
            if (rv.Ok)
                rv = FACT.Ensayo.EnsayoDAL.PaisesPrimeraVez();

            p.Final();
            SCWC(null);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonInternacionalAPuente_Click(object sender, EventArgs e)
        {
            ProgresoVO p = new ProgresoVO();
            SCWF(p);

            EstadoPropiosBLL BLL = new EstadoPropiosBLL();
            // The progress object is passed to the conversion so that its updates reach the wait
            // form.
            ResultVO rv = SistemaBLL.CambiaTransitoInternacionalAPuente(p);

            p.Final();
            SCWC(null);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void checkBoxVerTarifaTipo_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void simpleButtonMarcarEstDocComoTransmitido_Click(object sender, EventArgs e)
        {
            // The second and third sentences are joined with no space, because Append comes before
            // AppendLine. The update runs only after a Yes answer.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Revisa los estados de todos los albaranes activos");
            sb.Append("Cuando el estado esté documentado y el estado no sea Sí Aceptar,");
            sb.AppendLine("marcar el estado como transmitido.");
            DialogResult d = MessageBox.Show(sb.ToString(), "INFORMACIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (d != DialogResult.Yes) return;
            ResultVO rv = SistemaBLL.MarcarEstadosDocumentadosComoTransmitidos();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonCorreccionDeDesconsolidacion_Click(object sender, EventArgs e)
        {
            // Warns before the forced correction on AlbaranesBLL. Procesados is shown on success.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Con esta corrección eliminarás todos los albaranes de desconsolidación.");
            sb.AppendLine("");
            sb.Append("Se regenerarán la tarifa de todos los albaranes activos");
            sb.AppendLine(" y se verificará que los albaranes estén en la consolidación correcta");
            DialogResult d = MessageBox.Show(sb.ToString(), "INFORMACIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (d != DialogResult.Yes) return;
            AlbaranesBLL bll = new AlbaranesBLL();
            ResultVO rv = bll.CorreccionForzadaDeAlbaranesMalDesconsolidados();
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonConvertirCCC_Click(object sender, EventArgs e)
        {
            // The info box is cleared before the call. A failed result leaves it empty, and no
            // dialog is shown for that branch.
            textBoxInfo.Text = "";
            ClientesBLL bll = new ClientesBLL();
            ResultVO rv = bll.CorregirConvertirTodosCCCaIBAN();
            if (rv.Ok)
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The result's Message goes into the read-only multiline box. XtraMessageBox.Show
                // blocks, so this happens only after the count dialog is dismissed.
                textBoxInfo.Text = rv.Message;
            }
        }


        private void simpleButtonTraspasarTarifas2023_Click(object sender, EventArgs e)
        {
            // The configured customer code is read first. Two specific values end the handler
            // before the confirmation prompt and before any transfer.
            String codfac = u.c.Configuracion.TelmedorClienteCodigo;
            StringBuilder sb = new StringBuilder();
            if (codfac == "10007" || codfac=="50182")
            {
                MessageBox.Show(sb.ToString(), "información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            sb.AppendLine("Revisa los estados de todos los albaranes activos");
            DialogResult d = MessageBox.Show(sb.ToString(), "INFORMACIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (d != DialogResult.Yes) return;
            ResultVO rv = SistemaBLL.TraspasoDatosTarifa(true);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButtonFacturacionPorZona_Click(object sender, EventArgs e)
        {
            // Same code guard as the tariff transfer, followed by a Yes/No prompt and then the
            // zone configuration run under the wait form.
            String codfac = u.c.Configuracion.TelmedorClienteCodigo;
            StringBuilder sb = new StringBuilder();
            if (codfac == "10007" || codfac == "50182")
            {
                MessageBox.Show(sb.ToString(), "información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            sb.AppendLine("Afegirà zones operatives en albarans i codis contraboanfora.");
            DialogResult d = MessageBox.Show(sb.ToString(), "INFORMACIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (d != DialogResult.Yes) return;

            ProgresoVO p = new ProgresoVO();
            SCWF(p);
            // The call receives the progress object and true, and SCWC(null) follows before the
            // outcome box is shown.
            ResultVO rv = SistemaBLL.ConfigurarBaseFacturacionPorZonas(p, true);
            SCWC(null);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(rv.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show($"La Operación se realizó con éxito.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Same pattern as the CCC conversion. The info box is cleared first, and only a
            // successful result shows the count and writes its Message there.
            textBoxInfo.Text = "";
            ResultVO rv = SistemaBLL.ConversionExpress19GLS();
            if (rv.Ok)
            {
                XtraMessageBox.Show($"Seguimientos actualizaos {rv.Procesados}", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxInfo.Text = rv.Message;
            }
        }
    }
}
