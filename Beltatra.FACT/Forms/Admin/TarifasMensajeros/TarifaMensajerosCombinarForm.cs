/*
 * Builds tariff lines by crossing the vehicles selected in a grid with the element codes of one
 * loaded tariff record, then hands the list to whoever subscribed to AlCombinar. After
 * constructing the form, the caller must call Ini with a record id. Ini2 creates the business
 * object and grid helper, then Datos loads the record into p (or a new empty one for id 0) and
 * Poner shows its codes, while Datos2 fills the vehicle list. Combinar takes the element codes
 * from p rather than from the edit controls; control edits reach p only through Leer.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    public partial class TarifaMensajerosCombinarForm : BaseForm
    {
        /// <summary>
        /// Public delegate field, not an event. Combinar invokes it at most once per combine,
        /// passing this form as sender and the built lines.
        /// </summary>
        public EventHandler<List<TarifaMensajeroUrbanoLineaVO>> AlCombinar;

        /// <summary>
        /// Zero means a new, empty record. Ini sets it before Ini2 runs, so Datos sees the caller's
        /// value.
        /// </summary>
        long IdActual = 0;
        TarifaMensajerosBLL Bl;
        ErrorProvider EP;
        /// <summary>
        /// The record being combined. It stays unset until Datos runs, and also stays unset if
        /// BuscarPorId fails.
        /// </summary>
        TarifaMensajeroVO p;

        /// <summary>
        /// The same instance is handed to gt and later to the binding source. Datos2 refills it in
        /// place rather than replacing it, so both keep the same reference.
        /// </summary>
        BindingList<VehiculoVO> Listado;
        GridToolsBase3<VehiculoVO> gt;

        public TarifaMensajerosCombinarForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called after construction. Without it, Bl, gt, Listado and p are never created.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Ini2();
        }

        private void DptoForm_Load(object sender, EventArgs e)
        {

        }

        private void Ini2()
        {
            Bl = new TarifaMensajerosBLL();
            EP = new ErrorProvider();

            Listado = new BindingList<VehiculoVO>();
            gt = new GridToolsBase3<VehiculoVO>();
            // Attaches the grid view to Listado while the list is still empty. Datos2 fills it
            // afterwards.
            gt.Ini(gridView1, Listado, true,false,"");
          
            // Datos runs first so that p is set before any vehicles are shown. Both calls depend
            // on the objects created just above.
            Datos();
            Datos2();
        }

        private void Datos()
        {

            // With no id there is nothing to fetch, so a blank record is shown.
            if (IdActual == 0)
            {
                p = new TarifaMensajeroVO();

                Poner();
            }
            else
            {
                ResultVO<TarifaMensajeroVO> r = Bl.BuscarPorId(IdActual);
                if (r.Ok)
                {
                    p = r.Value;
                    Poner();
                }
                else
                {
                    // On failure a message is shown and p keeps its previous value, which is unset
                    // on the first load.
                    r.MsgE("Error al cargar los datos");
                }
            }
        }

        private void Datos2()
        {
            VehiculosBLL _Bl = new VehiculosBLL();
            // The using block disposes the wait cursor on every exit path, including the early
            // return after an error.
            using (WaitCursor wc = new WaitCursor(this))
            {
                ResultVO<BindingList<VehiculoVO>> r = _Bl.Listado();

                if (!r.Ok)
                {
                    r.MsgE("Error al cargar los datos");
                    return;
                }

                // Items are copied one by one into the existing list so that gt and the grid stay
                // bound to the same instance.
                Listado.Clear();
                for (int j = 0; j < r.Value.Count; j++)
                    Listado.Add(r.Value[j]);

                // Replaces the design-time type source with the filled list.
                bindingSourceListado.DataSource = Listado;

            }
        }

        public override void Grabar()
        {
        



        }

        private void Poner()
        {

            if (p .Id >0 ) textEditTarifaCodigo.ReadOnly = true;
           
                 
            textEditTarifaCodigo .Text = p.TarifaMensajeroCodigo;
            textEditNombre.Text = p.TarifaMensajeroNombre;
            // The article control is not filled from p. Combinar reads the article straight from
            // the control each time.
            codigosCtrlDireccion.Valor = p.DireccionCodigo;
            codigosCtrlKilometros.Valor = p.KilometrosCodigo;
            codigosCtrlTiempoEspera.Valor = p.TiempoEsperaCodigo;
            codigosCtrlExtraRadio.Valor = p.ExtraRadioCodigo;
            codigosCtrlLLuvia.Valor = p.LLuviaCodigo;
            codigosCtrlExcesoPeso.Valor = p.ExcesoPesoCodigo;
            codigosCtrlExcesoVolumen.Valor = p.ExcesoVolumenCodigo;
            codigosCtrlMozo.Valor = p.MozoCodigo;
            codigosCtrlSabado.Valor = p.SabadoCodigo;
        }

        /// <summary>
        /// The reverse of Poner. It writes the current control values back into p and returns that
        /// same instance, not a copy.
        /// </summary>
        private TarifaMensajeroVO Leer()
        {
          
            p.TarifaMensajeroCodigo = textEditTarifaCodigo.Text;
            p.TarifaMensajeroNombre = textEditNombre.Text;
            p.DireccionCodigo = codigosCtrlDireccion.Valor;
            p.KilometrosCodigo = codigosCtrlKilometros.Valor;
            p.TiempoEsperaCodigo = codigosCtrlTiempoEspera.Valor;
            p.ExtraRadioCodigo = codigosCtrlExtraRadio.Valor;
            p.LLuviaCodigo = codigosCtrlLLuvia.Valor;
            p.ExcesoPesoCodigo = codigosCtrlExcesoPeso.Valor;
            p.ExcesoVolumenCodigo = codigosCtrlExcesoVolumen.Valor;
            p.MozoCodigo = codigosCtrlMozo.Valor;
            p.SabadoCodigo = codigosCtrlSabado.Valor;

            return p;
        }

        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            // Code, name and article are registered with a message text. The nine element code
            // boxes that follow are registered without one, using indices 3 to 11 in screen order.
            Ct.Add(textEditTarifaCodigo, 0, "TarifaCodigo", true, "Obligatorio poner el código", 1, TipoEn.Texto, true);
            Ct.Add(textEditNombre, 1, "TarifaNombre", true, "Obligatorio poner el Nombre", 1, TipoEn.Texto, true);
            Ct.Add(codigosCtrlArticulo.TextBoxCodigo, 2, "Articulo", true, "Obligatorio poner el Artículo", 1, TipoEn.Texto, true);

            Ct.Add(codigosCtrlDireccion.TextBoxCodigo, 3, "Direccion", true);
            Ct.Add(codigosCtrlKilometros.TextBoxCodigo, 4, "Kilometros", true);
            Ct.Add(codigosCtrlTiempoEspera.TextBoxCodigo, 5, "TiempoEspera", true);
            Ct.Add(codigosCtrlExtraRadio.TextBoxCodigo, 6, "ExtraRadio", true);
            Ct.Add(codigosCtrlLLuvia.TextBoxCodigo, 7, "LLuvia", true);
            Ct.Add(codigosCtrlExcesoPeso.TextBoxCodigo, 8, "ExcesoPeso", true);
            Ct.Add(codigosCtrlExcesoVolumen.TextBoxCodigo, 9, "ExcesoVolumen", true);
            Ct.Add(codigosCtrlMozo.TextBoxCodigo, 10, "Mozo", true);
            Ct.Add(codigosCtrlSabado.TextBoxCodigo, 11, "Sabado", true);

            Ct.AlDescribirCampo += (_d) =>
            {
             
            };
            // Called only after all controls are registered with Ct.
            Ct.Foco();
        }

    
        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Notas.NotaForm f = new Notas.NotaForm();
            // Uses the GUID of the loaded record, so p must already be set. The note form opens
            // modally, centred over this form.
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        private void simpleButtonCombinar_Click(object sender, EventArgs e)
        {
            Combinar();
        }

        private void Combinar()
        {
            List<TarifaMensajeroUrbanoLineaVO> lr = new List<TarifaMensajeroUrbanoLineaVO>();
            // Only the vehicles the user selected in the grid are used. The grid allows multiple
            // selection.
            BindingList<VehiculoVO> s = gt.SeleccionadosListado();

            string Articulo = codigosCtrlArticulo.Valor;

            // A blank article ends the method silently: no lines are built, nothing is raised and
            // the form stays open.
            if (string.IsNullOrWhiteSpace(Articulo))
                return;

            // For each vehicle, one line is added per non-blank element code, in a fixed order:
            // Direccion, Kilometros, TiempoEspera, Mozo, ExtraRadio, LLuvia, ExcesoPeso,
            // ExcesoVolumen, Sabado. Mozo comes before ExtraRadio here, unlike on screen. Example:
            // with vehicles V1 and V2 selected and only Direccion and Kilometros set, the result
            // is V1/Direccion, V1/Kilometros, V2/Direccion, V2/Kilometros.
            for (int i = 0; i < s.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(p.DireccionCodigo))
                {
                    // Every block builds the same shape of line: the tariff code from p, the
                    // chosen article, the vehicle code, and one element code.
                    TarifaMensajeroUrbanoLineaVO l = new TarifaMensajeroUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaMensajeroCodigo;
                    l.ArticuloCodigo = Articulo;
                    l.VehiculoCodigo = s[i].Codigo;
                    l.ElementoCodigo = p.DireccionCodigo;
                    lr.Add(l);
                }

                if (!string.IsNullOrWhiteSpace(p.KilometrosCodigo))
                {
                    TarifaMensajeroUrbanoLineaVO l = new TarifaMensajeroUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaMensajeroCodigo;
                    l.ArticuloCodigo = Articulo;
                    l.VehiculoCodigo = s[i].Codigo;
                    l.ElementoCodigo = p.KilometrosCodigo;
                    lr.Add(l);
                }
                if (!string.IsNullOrWhiteSpace(p.TiempoEsperaCodigo))
                {
                    TarifaMensajeroUrbanoLineaVO l = new TarifaMensajeroUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaMensajeroCodigo;
                    l.ArticuloCodigo = Articulo;
                    l.VehiculoCodigo = s[i].Codigo;
                    l.ElementoCodigo = p.TiempoEsperaCodigo;
                    lr.Add(l);
                }
                if (!string.IsNullOrWhiteSpace(p.MozoCodigo))
                {
                    TarifaMensajeroUrbanoLineaVO l = new TarifaMensajeroUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaMensajeroCodigo;
                    l.ArticuloCodigo = Articulo;
                    l.VehiculoCodigo = s[i].Codigo;
                    l.ElementoCodigo = p.MozoCodigo;
                    lr.Add(l);
                }
                if (!string.IsNullOrWhiteSpace(p.ExtraRadioCodigo))
                {
                    TarifaMensajeroUrbanoLineaVO l = new TarifaMensajeroUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaMensajeroCodigo;
                    l.ArticuloCodigo = Articulo;
                    l.VehiculoCodigo = s[i].Codigo;
                    l.ElementoCodigo = p.ExtraRadioCodigo;
                    lr.Add(l);
                }
                if (!string.IsNullOrWhiteSpace(p.LLuviaCodigo))
                {
                    TarifaMensajeroUrbanoLineaVO l = new TarifaMensajeroUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaMensajeroCodigo;
                    l.ArticuloCodigo = Articulo;
                    l.VehiculoCodigo = s[i].Codigo;
                    l.ElementoCodigo = p.LLuviaCodigo;
                    lr.Add(l);
                }
                if (!string.IsNullOrWhiteSpace(p.ExcesoPesoCodigo))
                {
                    TarifaMensajeroUrbanoLineaVO l = new TarifaMensajeroUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaMensajeroCodigo;
                    l.ArticuloCodigo = Articulo;
                    l.VehiculoCodigo = s[i].Codigo;
                    l.ElementoCodigo = p.ExcesoPesoCodigo;
                    lr.Add(l);
                }
                if (!string.IsNullOrWhiteSpace(p.ExcesoVolumenCodigo))
                {
                    TarifaMensajeroUrbanoLineaVO l = new TarifaMensajeroUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaMensajeroCodigo;
                    l.ArticuloCodigo = Articulo;
                    l.VehiculoCodigo = s[i].Codigo;
                    l.ElementoCodigo = p.ExcesoVolumenCodigo;
                    lr.Add(l);
                }
                if (!string.IsNullOrWhiteSpace(p.SabadoCodigo))
                {
                    TarifaMensajeroUrbanoLineaVO l = new TarifaMensajeroUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaMensajeroCodigo;
                    l.ArticuloCodigo = Articulo;
                    l.VehiculoCodigo = s[i].Codigo;
                    l.ElementoCodigo = p.SabadoCodigo;
                    lr.Add(l);
                }
           
            }
            // If no vehicles are selected or every element code is blank, the method returns
            // without raising AlCombinar and leaves the form open.
            if (lr.Count < 1)
                return;

            // Subscribers receive the lines before the form closes. With no subscriber the lines
            // are discarded, yet the form still closes with OK.
            AlCombinar?.Invoke(this, lr);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
