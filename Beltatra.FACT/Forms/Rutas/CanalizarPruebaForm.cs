/*
 * Test form for route assignment: it fills the origin and destination address controls with fixed
 * sample addresses, lets CanalizarControlesTools find the route and agencies for them, and prints
 * the resulting label bitmaps on a chosen printer. The load handler creates one AlbaranVO that
 * every callback and the label button share. The tools' AlLeerInformacion event copies the current
 * client, department, article and both addresses into it. The origin and destination callbacks
 * write agency data into both the text boxes and that same object. The label button then adds the
 * package count and sends the object to PlataformaEtiqBLL.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
  public partial class CanalizarPruebaForm : DvxBase.BaseForm
  {
    #region Declaraciones

    /// <summary>
    /// Delivery note shared by all callbacks and the label button. It is created in the load
    /// handler, so it is null until the form has loaded.
    /// </summary>
    AlbaranVO Alb;
    CanalizarControlesTools CnTools;

    CallejeroRutasBLL pobBll;

    #endregion Declaraciones

    #region Constructores

    public CanalizarPruebaForm() : base(Commons.Dvx.DvxFormTipoEn.Simple)
    {
      InitializeComponent();
    }

    #endregion Constructores

    #region Metodos

    /// <summary>
    /// Sets which list each code control offers and subscribes every CnTools handler before the
    /// sample addresses are loaded.
    /// </summary>
    private void ArticuloForm_Load(object sender, EventArgs e)
    {
      pobBll = new CallejeroRutasBLL();
      codigosCtrlCliente.TipoListado = CualEn.Clientes;
      codigosCtrlDepartamentos.TipoListado = CualEn.Departamentos;
      codigosCtrlArticulos.TipoListado = CualEn.ArticulosPuente;
      codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;

      Alb = new AlbaranVO();
      CnTools = new CanalizarControlesTools();
      CnTools.Ini(direccionCtrlOrigen, direccionCtrlDestino, this, -1, true);

      // Rebuilds Alb from the controls each time the tools ask for data, so the route lookup uses
      // what is on screen now rather than what was there at load time.
      CnTools.AlLeerInformacion += () => {
        Alb.ClienteCodigo = codigosCtrlCliente.Valor;
        Alb.DepartamentoCodigo = codigosCtrlDepartamentos.Valor;
        Alb.ArticuloCodigo = codigosCtrlArticulos.Valor;
        Alb.Remitente = direccionCtrlOrigen.Valor();
        Alb.Destinatario = direccionCtrlDestino.Valor();
        CnTools.Alb = Alb;
      };

      // RutaCodigo on the tools is reset to 0 after each result has been applied, in both this
      // handler and the origin handler.
      CnTools.AlCanalizarDestino += (CanalizacionVO _o, AgenciaRutaVO _AgeCargo) => {
        Destino(_o, _AgeCargo);
        CnTools.RutaCodigo = 0;
      };

      CnTools.AlCanalizarOrigen += (CanalizacionVO _o, AgenciaRutaVO _AgeCargo) => {
        Origen(_o, _AgeCargo);
        CnTools.RutaCodigo = 0;
      };

      // The message argument is ignored. Only the route label changes, and any agency boxes filled
      // earlier stay as they were.
      CnTools.AlNoHaberCanalizacion += (_Msg) => {
        labelControlRuta.Text = "RUTA NO ENCONTRADA";
      };

      CnTools.AlLimpiarCanalizacion += () => {
        Limpiar();
      };

      Dir1();
      Dir2();

      foreach (string Impresora in PrinterSettings.InstalledPrinters)
      {
        comboBoxImpresoraTermica.Items.Add(Impresora);
      }
      // Selects the saved printer name. The combo still accepts free text, so a name that is not
      // among the installed printers is shown as typed.
      comboBoxImpresoraTermica.Text = u.s.ImpresoraTermicaNombre;
    }

    /// <summary>
    /// Narrows the department list to the chosen client, so a department is picked among that
    /// client's own.
    /// </summary>
    private void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
    {
      Alb.ClienteCodigo = codigosCtrlCliente.Valor;
      codigosCtrlDepartamentos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;
    }

    private void Limpiar()
    {
      labelControlRuta.Text = string.Empty;
      textEditAgenciaDestinoCodigo.Text = string.Empty;
      textEditAgenciaDestinoNombre.Text = string.Empty;
      textEditAgenciaDestinoTelefono.Text = string.Empty;
      textEditAgenciaOrigenCodigo.Text = string.Empty;
      textEditAgenciaOrigenNombre.Text = string.Empty;
      textEditAgenciaOrigenTelefono.Text = string.Empty;
    }

    /// <summary>
    /// A destination result fills the route label and the destination boxes. The second agency is
    /// written into Alb's origin fields but not into the origin text boxes.
    /// </summary>
    private void Destino(CanalizacionVO _o, AgenciaRutaVO _AgeCarg)
    {
      labelControlRuta.Text = string.Format("({0}){1}", _o.RutaCodigo, _o.RutaNombre);
      textEditAgenciaDestinoCodigo.Text = _o.Agencia.Codigo;
      textEditAgenciaDestinoNombre.Text = _o.Agencia.Nombre;
      textEditAgenciaDestinoTelefono.Text = _o.Agencia.Telefono;

      Alb.RutaCodigo = _o.RutaCodigo;
      Alb.AgenciaDestinoCodigo = _o.Agencia.Codigo;
      Alb.AgenciaDestinoDescripcion = _o.Agencia.Nombre;
      Alb.AgenciaDestinoTelefono = _o.Agencia.Telefono;
      Alb.AgenciaOrigenCodigo = _AgeCarg.Codigo;
      Alb.AgenciaOrigenDescripcion = _AgeCarg.Nombre;
      Alb.AgenciaOrigenTelefono = _AgeCarg.Telefono;
    }

    /// <summary>
    /// Mirror of Destino with the roles swapped. The route label and Alb.RutaCodigo are left
    /// unchanged here.
    /// </summary>
    private void Origen(CanalizacionVO _o, AgenciaRutaVO _AgeCarg)
    {
      textEditAgenciaOrigenCodigo.Text = _o.Agencia.Codigo;
      textEditAgenciaOrigenNombre.Text = _o.Agencia.Nombre;
      textEditAgenciaOrigenTelefono.Text = _o.Agencia.Telefono;

      Alb.AgenciaOrigenCodigo = _o.Agencia.Codigo;
      Alb.AgenciaOrigenDescripcion = _o.Agencia.Nombre;
      Alb.AgenciaOrigenTelefono = _o.Agencia.Telefono;
      Alb.AgenciaDestinoCodigo = _AgeCarg.Codigo;
      Alb.AgenciaDestinoDescripcion = _AgeCarg.Nombre;
      Alb.AgenciaDestinoTelefono = _AgeCarg.Telefono;
    }

    /// <summary>
    /// Fixed sample origin address used to exercise the route lookup. Dir2 does the same for the
    /// destination.
    /// </summary>
    private void Dir1()
    {
      DireccionVO Rellenar = new DireccionVO();
      Rellenar.ClienteCodigo = string.Empty;
      Rellenar.Codigo = string.Empty;
      Rellenar.Nombre = "EMPRESA 1";
      Rellenar.Provincia = "PROVINCIA";
      Rellenar.Poblacion = "POBLACION";
      Rellenar.Pais = "ESPAÑA";
      Rellenar.CodigoPostal = "28022";
      Rellenar.Via = string.Empty;
      Rellenar.Direccion = "DIRECCION";
      Rellenar.Numero = "12";
      Rellenar.Piso = string.Empty;
      Rellenar.Telefono = "987654321";
      Rellenar.Zona = string.Empty;
      Rellenar.Email = string.Empty;
      Rellenar.Web = string.Empty;
      Rellenar.Referencia1 = string.Empty;
      Rellenar.Referencia2 = string.Empty;
      Rellenar.Observaciones = string.Empty;
      Rellenar.Identificacion = string.Empty;
      direccionCtrlOrigen.Valor(Rellenar);
    }

    private void Dir2()
    {
      DireccionVO Rellenar = new DireccionVO();
      Rellenar.ClienteCodigo = string.Empty;
      Rellenar.Codigo = string.Empty;
      Rellenar.Nombre = "EMPRESA 1";
      Rellenar.Provincia = "SEVILLA";
      Rellenar.Poblacion = "ALCALA DE GUADAIRA";
      Rellenar.Pais = "ESPAÑA";
      Rellenar.CodigoPostal = "41500";
      Rellenar.Via = "CALLE";
      Rellenar.Direccion = "MAYOR";
      Rellenar.Numero = "7";
      Rellenar.Piso = string.Empty;
      Rellenar.Telefono = "987654321";
      Rellenar.Zona = string.Empty;
      Rellenar.Email = string.Empty;
      Rellenar.Web = string.Empty;
      Rellenar.Referencia1 = string.Empty;
      Rellenar.Referencia2 = string.Empty;
      Rellenar.Observaciones = string.Empty;
      Rellenar.Identificacion = string.Empty;
      direccionCtrlDestino.Valor(Rellenar);
    }

    /// <summary>
    /// Copies the current selections and package count into Alb, then asks for label bitmaps. An
    /// error box appears if generation fails or returns no images. If the printer text is blank,
    /// nothing is printed and no message is shown.
    /// </summary>
    private void ButtonEtiqueta_Click(object sender, EventArgs e)
    {
      Alb.ArticuloCodigo = codigosCtrlArticulos.Valor;
      Alb.ClienteCodigo = codigosCtrlCliente.Valor;
      Alb.DepartamentoCodigo = codigosCtrlDepartamentos.Valor;
      // The spin edit is limited to 1..99999 with an integer mask, so this cast to int loses
      // nothing.
      Alb.Bultos = (int)spinEditBultos.Value;

      PlataformaEtiqBLL EtiqBll = new PlataformaEtiqBLL();
      var Res = EtiqBll.GenerarEtiquetaBitMap(new AlbaranVO[] { Alb }, 0, true);

      if (!Res.Ok)
      {
        XtraMessageBox.Show(Res.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else if (Res.Value.Count == 0)
      {
        XtraMessageBox.Show("No se ha generado ninguna etiqueta.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else if (!string.IsNullOrWhiteSpace(comboBoxImpresoraTermica.Text))
      {
        for (int i = 0; i < Res.Value.Count; i++)
        {
          PrintImage(Res.Value[i], comboBoxImpresoraTermica.Text);
        }
      }
    }

    /// <summary>
    /// Prints one bitmap as a single portrait page. With zero margins and OriginAtMargins set, the
    /// image starts at the top-left corner of the page.
    /// </summary>
    private void PrintImage(Bitmap img, string printer)
    {
      PrintDocument Doc = new PrintDocument();
      Doc.OriginAtMargins = true;
      Doc.PrinterSettings.PrinterName = printer;
      Doc.DefaultPageSettings.Landscape = false;
      Doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
      // Smoothing and interpolation are turned off so label edges stay hard. A PageScale of 0.35
      // draws the image at 35% of the size it would otherwise have. HasMorePages is never set, so
      // each call prints exactly one page.
      Doc.PrintPage += (s, ev) => {
        ev.Graphics.SmoothingMode = SmoothingMode.None;
        ev.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
        ev.Graphics.PixelOffsetMode = PixelOffsetMode.None;
        ev.Graphics.PageScale = 0.35f;
        ev.Graphics.DrawImage(img, 0, 0);
      };
      Doc.Print();
    }

    #endregion Metodos
  }
}
