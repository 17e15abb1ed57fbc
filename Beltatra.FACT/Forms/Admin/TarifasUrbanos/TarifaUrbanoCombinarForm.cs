/*
 * Shows an urban tariff's element codes next to a multi-select list of vehicles, and turns them
 * into tariff lines for the vehicles the user selects. Callers must call Ini first. Ini stores the
 * id, and Ini2 builds the business object, the vehicle list and the grid helper, then loads the
 * tariff (Datos) and the vehicles (Datos2). On the Combinar button, Combinar reads the controls
 * back into p and builds one line per selected vehicle per non-blank element code. It hands that
 * list to AlCombinar and closes with OK. Nothing is saved here: Grabar is empty, and what happens
 * to the lines is up to AlCombinar's subscribers.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.Forms.Admin.Notas;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
  /// <summary>
  /// Combina los cargos de una tarifa de urbanos con las tarifas de los vehículos
  /// </summary>
  public partial class TarifaUrbanoCombinarForm : BaseForm
  {
    /// <summary>
    /// Zero means a new tariff: Datos then creates an empty TarifaUrbanoVO instead of querying by
    /// id.
    /// </summary>
    private long IdActual = 0;

    private TarifasUrbanosBLL Bl;

    private ErrorProvider EP;

    /// <summary>
    /// Public delegate field that receives the lines built by Combinar. Callers attach to it before
    /// the user presses Combinar; it is invoked only when at least one line was built.
    /// </summary>
    public EventHandler<List<TarifaUrbanoLineaVO>> AlCombinar;

    /// <summary>
    /// The tariff on screen. Datos sets it, Poner copies it into the controls, and Leer writes the
    /// controls back into this same object.
    /// </summary>
    private TarifaUrbanoVO p;

    /// <summary>
    /// The same instance is handed to gt in Ini2 and bound to bindingSourceListado in Datos2.
    /// Datos2 refills it in place so both keep pointing at it.
    /// </summary>
    private BindingList<VehiculoVO> Listado;

    /// <summary>
    /// Grid helper over gridView1; Combinar takes the selected vehicles from it. The designer
    /// enables MultiSelect, so several vehicles can be chosen.
    /// </summary>
    private GridToolsBase3<VehiculoVO> gt;

    public TarifaUrbanoCombinarForm()
      : base(DvxFormTipoEn.Complejo)
    {
      InitializeComponent();
    }

    /// <summary>
    /// Mostrar el formulario
    /// </summary>
    /// <param name="_Id"></param>
    /// <returns></returns>
    public void Ini(long _Id)
    {
      // The id must be stored before Ini2 runs, because Datos reads IdActual to decide between a
      // new tariff and a lookup.
      IdActual = _Id;
      Ini2();
    }//------------------------------------------

    /// <summary>
    /// Opciones al abrir el formulario
    /// </summary>
    /// <param name="_sender"></param>
    /// <param name="_e"></param>
    private void DptoForm_Load(object _sender, EventArgs _e)
    {

    }//--------------------------------

    /// <summary>
    /// Inicializaciones pasadas por parámetro
    /// </summary>
    private void Ini2()
    {
      // Bl, Listado and gt are created here, before Datos and Datos2 use them. Calling Datos or
      // Combinar before Ini would find them null.
      Bl = new TarifasUrbanosBLL();

      EP = new ErrorProvider();

      Listado = new BindingList<VehiculoVO>();
      gt = new GridToolsBase3<VehiculoVO>();
      // gt gets the Listado instance that Datos2 fills afterwards, so the grid helper sees the
      // loaded vehicles without being told again.
      gt.Ini(gridView1, Listado, true, false, "");


      Datos();
      Datos2();
    }//-----------------------------------------------

    /// <summary>
    /// Carga los datos en el formulario
    /// </summary>
    private void Datos()
    {
      if (IdActual == 0)    //Si es nuevo
      {
        p = new TarifaUrbanoVO();

        Poner();
      }
      else
      {
        // On failure an error message is shown and p is not replaced.
        ResultVO<TarifaUrbanoVO> R3 = Bl.BuscarPorId(IdActual, null);    //Recuperar datos de la BD
        if (R3.Ok)  //Devolvió datos?
        {
          p = R3.Value;
          Poner();
        }
        else
          R3.MsgE("Error al recuperar datos en Datos()");

      }
    }//-------------------------------------

    /// <summary>
    /// Recupera el listado de vehículos
    /// </summary>
    private void Datos2()
    {
      VehiculosBLL BL = new VehiculosBLL();

      // The using block restores the cursor when it is disposed, including on the early return
      // below.
      using (new WaitCursor(this))
      {

        //Recuperar relaciones
        ResultVO<BindingList<VehiculoVO>> R0 = BL.Listado(null);
        // If the vehicle list cannot be loaded, the grid stays empty. Combinar then finds no
        // selection and returns without building lines.
        if (!R0.Ok)
        {
          R0.MsgE("Error al recuperar datos en Datos()");
          return;
        }

        // The list is cleared and refilled item by item rather than replaced, keeping the instance
        // shared with gt.
        Listado.Clear();

        for (int kk = 0; kk < R0.Value.Count; kk++)
          Listado.Add(R0.Value[kk]);

        bindingSourceListado.DataSource = Listado;
      }
    }//------------------------------------

    /// <summary>
    /// No graba nada
    /// </summary>
    public override void Grabar()
    {
    }//-------------------------------

    /// <summary>
    /// Pone los datos en pantalla
    /// </summary>
    private void Poner()
    {
      if (p.Id > 0)
        textEditTarifaCodigo.ReadOnly = true;

      // The article control is not filled from p; the user must type the article code, and
      // Combinar does nothing while it is blank.
      textEditTarifaCodigo.Text = p.TarifaUrbanoCodigo;
      textEditNombre.Text = p.TarifaUrbanoNombre;
      codigosCtrlDireccion.Valor = p.DireccionCodigo;
      codigosCtrlKilometros.Valor = p.KilometrosCodigo;
      codigosCtrlTiempoEspera.Valor = p.TiempoEsperaCodigo;
      codigosCtrlExtraRadio.Valor = p.ExtraRadioCodigo;
      codigosCtrlLLuvia.Valor = p.LLuviaCodigo;
      codigosCtrlExcesoPeso.Valor = p.ExcesoPesoCodigo;
      codigosCtrlExcesoVolumen.Valor = p.ExcesoVolumenCodigo;
      codigosCtrlMozo.Valor = p.MozoCodigo;
      codigosCtrlSabado.Valor = p.SabadoCodigo;
    }//----------------------------

    /// <summary>
    /// Lee los datos
    /// </summary>
    /// <returns></returns>
    private TarifaUrbanoVO Leer()
    {
      // Copies every control into p and returns that same object. Combinar ignores the return
      // value and reads p directly.
      p.TarifaUrbanoCodigo = textEditTarifaCodigo.Text;
      p.TarifaUrbanoNombre = textEditNombre.Text;
      p.DireccionCodigo = codigosCtrlDireccion.Valor;
      p.KilometrosCodigo =codigosCtrlKilometros.Valor;
      p.TiempoEsperaCodigo = codigosCtrlTiempoEspera.Valor;
      p.ExtraRadioCodigo = codigosCtrlExtraRadio.Valor;
      p.LLuviaCodigo = codigosCtrlLLuvia.Valor;
      p.ExcesoPesoCodigo = codigosCtrlExcesoPeso.Valor;
      p.ExcesoVolumenCodigo = codigosCtrlExcesoVolumen.Valor;
      p.MozoCodigo = codigosCtrlMozo.Valor;
      p.SabadoCodigo = codigosCtrlSabado.Valor;

      return p;
    }//-----------------

    /// <summary>
    /// Controles que existen en la ventana
    /// </summary>
    public override void Cntrls()
    {
      base.Cntrls();

      Ct.Mayuscula = u.s.MayusculasTodo;    //Convertir a mayúsculas todo lo que se teclee
      Ct.Limpiar = true;

      Ct.Add(textEditTarifaCodigo, 0, "CODIGO!!", true, "Tarifa.Codigo", 1, TipoEn.Texto, true);
      Ct.Add(textEditNombre, 1, "NOMBRE!!", true, "Tarifa.Nombre", 1, TipoEn.Texto, true);
      // The article code is registered through its inner TextBoxCodigo, the same way as the nine
      // element controls that follow.
      Ct.Add(codigosCtrlArticulo.TextBoxCodigo, 2, "Código", true, "CODIGO DEL ARTÍCULO A USAR PARA COMBINAR A LAS TARIFAS DE VEHICULOS!!", 1, TipoEn.Texto, true);

      Ct.Add(codigosCtrlDireccion.TextBoxCodigo, 3, "Dirección", true);
      Ct.Add(codigosCtrlKilometros.TextBoxCodigo, 4, "Kilómetros", true);
      Ct.Add(codigosCtrlTiempoEspera.TextBoxCodigo, 5, "Tiempo en espera", true);
      Ct.Add(codigosCtrlExtraRadio.TextBoxCodigo, 6, "Extra por radio", true);
      Ct.Add(codigosCtrlLLuvia.TextBoxCodigo, 7, "Lluvia", true);
      Ct.Add(codigosCtrlExcesoPeso.TextBoxCodigo, 8, "Exceso peso", true);
      Ct.Add(codigosCtrlExcesoVolumen.TextBoxCodigo, 9, "Exceso volumen", true);
      Ct.Add(codigosCtrlMozo.TextBoxCodigo, 10, "Mozo", true);
      Ct.Add(codigosCtrlSabado.TextBoxCodigo, 11, "Sábado", true);

      Ct.AlDescribirCampo += (_d) =>
      {
      };

      // Called after every Add, so focus handling works on the full set of registered controls.
      Ct.Foco();
    }//---------------------------------------------

    /// <summary>
    /// Muestra las notas del registro
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItemNotas_ItemClick(object _Sender, DevExpress.XtraBars.ItemClickEventArgs _e)
    {
      // Notes are keyed by the tariff's GUID, so p must already be loaded by Ini when this runs.
      NotaForm NotaForm = new NotaForm();
      NotaForm.Ini(p.GUID);
      NotaForm.Owner = this;
      NotaForm.StartPosition = FormStartPosition.CenterParent;
      NotaForm.ShowDialog();
    }//-------------------------

    private void simpleButtonCombinar_Click(object _sender, EventArgs _e)
    {
      Combinar();
    }//--------------------------------

    /// <summary>
    /// Combinar la tarifa sobre los vehículos seleccionados
    /// </summary>
    private void Combinar()
    {
      List<TarifaUrbanoLineaVO> Lineas = new List<TarifaUrbanoLineaVO>();

      // The selection is read before the article check, but it is not used if that check returns.
      BindingList<VehiculoVO> Vehiculos = gt.SeleccionadosListado();
      string ArticuloCodigo = codigosCtrlArticulo.Valor;

      // A blank or whitespace article code ends the method silently: no event fires, and the form
      // stays open.
      if (string.IsNullOrWhiteSpace(ArticuloCodigo))
        return;

      // Reading the controls here means codes the user edited on screen, not only the stored ones,
      // end up in the lines.
      Leer();

      // Lines are grouped by vehicle. For each vehicle the element order is Dirección, Kilómetros,
      // Tiempo en espera, Mozo, Extra radio, Lluvia, Exceso peso, Exceso volumen, Sábado. Example:
      // 3 selected vehicles with only Kilómetros and Sábado filled give 6 lines: V1-Km, V1-Sáb,
      // V2-Km, V2-Sáb, V3-Km, V3-Sáb.
      for (int k = 0; k < Vehiculos.Count; k++)
      {
        // Element codes come from p as read from the code controls by Leer. A blank or
        // whitespace code adds no line for any vehicle.
        if (!string.IsNullOrWhiteSpace(p.DireccionCodigo))
        {
          TarifaUrbanoLineaVO Direccion = new TarifaUrbanoLineaVO();
          Direccion.TarifaCodigo = p.TarifaUrbanoCodigo;
          Direccion.ArticuloCodigo = ArticuloCodigo;
          Direccion.VehiculoCodigo = Vehiculos[k].Codigo;
          Direccion.ElementoCodigo = p.DireccionCodigo;

          Lineas.Add(Direccion);
        }

        if (!string.IsNullOrWhiteSpace(p.KilometrosCodigo))
        {
          // Each block reuses the local name Direccion; only ElementoCodigo differs between
          // blocks.
          TarifaUrbanoLineaVO Direccion = new TarifaUrbanoLineaVO();
          Direccion.TarifaCodigo = p.TarifaUrbanoCodigo;
          Direccion.ArticuloCodigo = ArticuloCodigo;
          Direccion.VehiculoCodigo = Vehiculos[k].Codigo;
          Direccion.ElementoCodigo = p.KilometrosCodigo;

          Lineas.Add(Direccion);
        }

        if (!string.IsNullOrWhiteSpace(p.TiempoEsperaCodigo))
        {
          TarifaUrbanoLineaVO Direccion = new TarifaUrbanoLineaVO();
          Direccion.TarifaCodigo = p.TarifaUrbanoCodigo;
          Direccion.ArticuloCodigo = ArticuloCodigo;
          Direccion.VehiculoCodigo = Vehiculos[k].Codigo;
          Direccion.ElementoCodigo = p.TiempoEsperaCodigo;

          Lineas.Add(Direccion);
        }

        if (!string.IsNullOrWhiteSpace(p.MozoCodigo))
        {
          TarifaUrbanoLineaVO Direccion = new TarifaUrbanoLineaVO();
          Direccion.TarifaCodigo = p.TarifaUrbanoCodigo;
          Direccion.ArticuloCodigo = ArticuloCodigo;
          Direccion.VehiculoCodigo = Vehiculos[k].Codigo;
          Direccion.ElementoCodigo = p.MozoCodigo;

          Lineas.Add(Direccion);
        }

        if (!string.IsNullOrWhiteSpace(p.ExtraRadioCodigo))
        {
          TarifaUrbanoLineaVO Direccion = new TarifaUrbanoLineaVO();
          Direccion.TarifaCodigo = p.TarifaUrbanoCodigo;
          Direccion.ArticuloCodigo = ArticuloCodigo;
          Direccion.VehiculoCodigo = Vehiculos[k].Codigo;
          Direccion.ElementoCodigo = p.ExtraRadioCodigo;

          Lineas.Add(Direccion);
        }

        if (!string.IsNullOrWhiteSpace(p.LLuviaCodigo))
        {
          TarifaUrbanoLineaVO Direccion = new TarifaUrbanoLineaVO();
          Direccion.TarifaCodigo = p.TarifaUrbanoCodigo;
          Direccion.ArticuloCodigo = ArticuloCodigo;
          Direccion.VehiculoCodigo = Vehiculos[k].Codigo;
          Direccion.ElementoCodigo = p.LLuviaCodigo;

          Lineas.Add(Direccion);
        }

        if (!string.IsNullOrWhiteSpace(p.ExcesoPesoCodigo))
        {
          TarifaUrbanoLineaVO Direccion = new TarifaUrbanoLineaVO();
          Direccion.TarifaCodigo = p.TarifaUrbanoCodigo;
          Direccion.ArticuloCodigo = ArticuloCodigo;
          Direccion.VehiculoCodigo = Vehiculos[k].Codigo;
          Direccion.ElementoCodigo = p.ExcesoPesoCodigo;

          Lineas.Add(Direccion);
        }

        if (!string.IsNullOrWhiteSpace(p.ExcesoVolumenCodigo))
        {
          TarifaUrbanoLineaVO Direccion = new TarifaUrbanoLineaVO();
          Direccion.TarifaCodigo = p.TarifaUrbanoCodigo;
          Direccion.ArticuloCodigo = ArticuloCodigo;
          Direccion.VehiculoCodigo = Vehiculos[k].Codigo;
          Direccion.ElementoCodigo = p.ExcesoVolumenCodigo;

          Lineas.Add(Direccion);
        }

        if (!string.IsNullOrWhiteSpace(p.SabadoCodigo))
        {
          TarifaUrbanoLineaVO Direccion = new TarifaUrbanoLineaVO();
          Direccion.TarifaCodigo = p.TarifaUrbanoCodigo;
          Direccion.ArticuloCodigo = ArticuloCodigo;
          Direccion.VehiculoCodigo = Vehiculos[k].Codigo;
          Direccion.ElementoCodigo = p.SabadoCodigo;

          Lineas.Add(Direccion);
        }
      }

      // No lines means either no vehicle was selected or every element code was blank. The form
      // then stays open and no event fires.
      if (Lineas.Count < 1)
        return;

      // The null-conditional call skips the invoke when nobody is attached, but the form still
      // closes with OK.
      AlCombinar?.Invoke(this, Lineas);
      DialogResult = DialogResult.OK;
      Close();
    }//----------------------
  }//Clas
}//Namespace
