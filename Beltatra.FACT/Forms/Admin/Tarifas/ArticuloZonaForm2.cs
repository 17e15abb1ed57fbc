/*
 * Edits one tariff line, the set of charges for an article between an origin and a destination
 * zone with a transit type, in a modal dialog. The caller sets the Id and tariff code through the
 * public Ini, then Load creates or loads p, shows it through Poner and validates it, and Leer
 * copies the editors back into that same p. For new lines Transito keeps Trn in step with the two
 * zones, and Leer stores Trn as the line's transit. Saving passes the field rules registered in
 * Cntrls, then Validar, then a business existence check, before Bl.Grabar. Clon is retaken after
 * each load and save, so OnClosing can offer to save edits that differ from it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class ArticuloZonaForm2 : BaseForm
    {
        /// <summary>
        /// Values below 1 mean a new line that has not been saved.
        /// </summary>
        private long IdActual = 0;
        /// <summary>
        /// Set by the public Ini. It is copied into a new line in Datos and into the blank line
        /// that Grabar(false) starts, so every line entered here belongs to this tariff.
        /// </summary>
        private string TarifaCodigo = string.Empty;

        /// <summary>
        /// Every data call goes through Bl: TarifaLineaBuscarPorId in Datos, Existe in Validar,
        /// BuscarTarifaLineaExiste in both save buttons and Grabar in Grabar(bool).
        /// </summary>
        TarifaLineasBLL Bl;
        UbConvert Uc;

        /// <summary>
        /// Validar uses EP to set and clear the error marks beside the article and origin code
        /// boxes.
        /// </summary>
        DXErrorProvider EP;

        /// <summary>
        /// p is the line being edited. Leer writes the editors into it and Poner shows it.
        /// </summary>
        public TarifaLineaVO p;

        /// <summary>
        /// Written only through Clonar. OnClosing reads it as the baseline for p.
        /// </summary>
        public TarifaLineaVO Clon;

        /// <summary>
        /// Trn is the transit type that Leer saves with the line. It is derived from the zones only
        /// while the line is new.
        /// </summary>
        private TransitoTipoEn Trn;

        /// <summary>
        /// The base form is built with the Complejo form type. Tag carries the Tarifas_Clientes
        /// window value for the base form.
        /// </summary>
        public ArticuloZonaForm2()
            : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();

            Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        /// <summary>
        /// Must be called before the form is shown. Load reads IdActual to choose between creating
        /// and loading, and TarifaCodigo becomes the tariff of a new line.
        /// </summary>
        public void Ini(long _Id, long _TarifaId, string _TarifaCodigo)
        {
            // Only the Id and tariff code are stored here. Loading waits until the form's Load
            // event.
            IdActual = _Id;
            TarifaCodigo = _TarifaCodigo;
        }

        /// <summary>
        /// List types and upper-casing are set before Ini, because Ini fills the pickers through
        /// Poner.
        /// </summary>
        private void ArticuloZonaForm_Load(object sender, EventArgs e)
        {
            // The article picker lists ArticulosPuente and both zone pickers list Zonas. The
            // designer leaves all three as SinDeterminar until this point.
            codigosGestorArticulos.TipoListado = CualEn.ArticulosPuente;
            codigosGestorZonasOrigen.TipoListado = CualEn.Zonas;
            codigosGestorZonasDestino.TipoListado = CualEn.Zonas;

            // Only the article and origin pickers take the upper-case setting. The destination
            // picker keeps the false value set in the designer.
            codigosGestorArticulos.EnMayuscula = u.s.MayusculasTodo;
            codigosGestorZonasOrigen.EnMayuscula = u.s.MayusculasTodo;

            codigosGestorZonasOrigen.TodasLasOpciones = true;
            codigosGestorZonasDestino.TodasLasOpciones = true;

            // This is the private parameterless overload. It builds Bl and EP and then loads p,
            // using the values the public Ini stored.
            Ini();
            // Marks missing or duplicate codes on the loaded or blank line before the user starts
            // typing.
            Validar();

            // These handlers are attached only after Ini and Validar, so the zone values Poner
            // assigns during loading cannot reach Transito. The origin default set in Shown comes
            // after this point.
            codigosGestorZonasOrigen.AlCambiar += delegate (string a, string b)
            {
                // Each change to either zone recomputes the transit type and its label while the
                // line is new.
                Transito();
            };

            codigosGestorZonasDestino.AlCambiar += delegate (string a, string b)
            {
                Transito();
            };
        }

        private void ArticuloZonaForm_Shown(object sender, System.EventArgs e)
        {
            // Controls[0] is the code box inside the article picker, where editing starts.
            codigosGestorArticulos.Controls[0].Focus();
            // A new line starts with its origin zone set to the first of the user's most used
            // zones. This runs after the zone handlers exist, so it can recompute the transit type.
            if (IdActual < 1)
            {
                // Split on a space takes the first code. For example, "01 05" gives "01". An empty
                // setting gives an empty code, because Split then returns a single empty element.
                codigosGestorZonasOrigen.Valor = u.s.ZonasMasUtilizadas.Split(' ')[0];
            }
        }

        private void Ini()
        {
            // Ini must run before anything calls Validar, which uses Bl and EP.
            Uc = new UbConvert();
            // Bl must exist before Datos runs, because Datos uses it to load a saved line.
            Bl = new TarifaLineasBLL();
            EP = new DXErrorProvider();

            // Datos fills p and the editors. Validar then sets the first error marks.
            Datos();
            Validar();
        }

        /// <summary>
        /// A saved line (Id &gt; 0) keeps the transit type loaded from the database. A new line
        /// recomputes it from both zones, but only when both codes are non-empty; otherwise Trn
        /// keeps its previous value. p is null only when loading failed.
        /// </summary>
        private void Transito()
        {
            if (p == null) return;

            if (p.Id > 0) //Si esta creado,lo asigno desde la liena de la tarifa
            {
                // For a saved line Trn was set from the stored value in Datos, so this writes back
                // the same type and the label is left as Poner set it.
                p.Transito = Trn;
            }
            else
            {
                string zonaO = codigosGestorZonasOrigen.Valor;
                string zonaD = codigosGestorZonasDestino.Valor;

                if (zonaO != "" && zonaD != "")
                {
                    // Example: with origin "A" and destination still empty, no call is made and
                    // the label shows whatever Trn already held.
                    Trn = AlbaranesBLL.TransitoDeterminar(zonaO, zonaD);
                }

                // Only new lines refresh the label here. Poner writes it for saved lines.
                labelControlTransito.Text = Trn.ToString();
            }
        }

        /// <summary>
        /// IdActual &lt; 1 starts a new line in the current tariff with Local transit. Otherwise
        /// the line is loaded by Id, and Trn takes the stored transit type so Transito keeps it.
        /// </summary>
        private void Datos()
        {
            if (IdActual < 1)
            {
                // The new line gets the tariff code and Local transit before Poner shows it.
                p = new TarifaLineaVO();
                p.TarifaCodigo = TarifaCodigo;
                p.Transito = TransitoTipoEn.Local;
                Clonar(p);
                Poner();
            }
            else
            {
                // On success, Value carries the stored line, including its Id, dates and transit
                // type.
                ResultVO<TarifaLineaVO> q = Bl.TarifaLineaBuscarPorId(IdActual);
                if (q.Ok)
                {
                    p = q.Value;
                    Trn = p.Transito;
                    Clonar(p);
                    Poner();
                }
                else
                {
                    // On a failed load p stays null. Transito checks for that before touching it.
                    q.MsgE("Tarifa.Zona, Datos");
                }
                // Runs after either outcome. If the load failed, p is still null and Validar
                // returns false at once.
                Validar();
            }
        }

        /// <summary>
        /// _Salir true closes the dialog with OK after saving. False saves and then resets the form
        /// to a blank new line in the same tariff, for entering several lines in a row.
        /// </summary>
        private void Grabar(bool _Salir)
        {
            // Copies the editors into p, so the codes checked next and the values saved afterwards
            // are the ones on screen.
            Leer();

            // The three codes are checked in order, and the first unknown one is reported. The
            // destination zone is only checked here, not in Validar.
            if (!codigosGestorArticulos.Validar())
            {
                // The message quotes the code as typed in the box, so the user sees exactly what
                // was rejected.
                XtraMessageBox.Show("El código de articulo " + codigosGestorArticulos.TextBoxCodigo.Text + " no existe.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!codigosGestorZonasOrigen.Validar())
            {
                XtraMessageBox.Show("El código de zona origen " + codigosGestorZonasOrigen.TextBoxCodigo.Text + " no existe.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!codigosGestorZonasDestino.Validar())
            {
                XtraMessageBox.Show("El código de zona destino" + codigosGestorZonasDestino.TextBoxCodigo.Text + " no existe.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                TarifaLineaVO TarifaLinea = Leer();
                // Leer returns p itself, so Bl.Grabar receives the form's own instance.
                ResultVO<TarifaLineaVO> q = Bl.Grabar(Leer());
                if (q.Ok)
                {
                    p.Id = q.Value.Id;
                    // p becomes the stored line returned by Bl.Grabar, which carries the assigned
                    // Id. Clon is then retaken from it, so OnClosing sees no pending change.
                    p = q.Value;
                    Clonar(p);

                    if (_Salir)
                    {
                        // Setting DialogResult on a modal form closes it, and that runs OnClosing.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // The blank line keeps TarifaCodigo so the next line is added to the same
                        // tariff. Multiples start at 1 to satisfy the 0.01 minimum on those
                        // fields.
                        p = new TarifaLineaVO();
                        // An Id of 0 makes Poner treat the line as new. That unlocks the three key
                        // pickers and shows only the tariff code in the header.
                        p.Id = 0;
                        p.TarifaCodigo = TarifaCodigo;

                        p.InterciudadExcesoMultiplo = 1;
                        p.ExcesoMultiplo = 1;
                        p.CargoLibre2ExcesoMultiplo = 1;
                        p.RecogidaFueraPlazaExcesoMultiplo = 1;
                        Clonar(p);
                        Poner();
                    }
                }
                else
                {
                    // The save failed, so p and Clon keep the values from before the call and the
                    // form stays open.
                    q.MsgE("Tarifa.Zona,Grabar");
                }
            }
        }

        /// <summary>
        /// Zero multiples are raised to 1 because Cntrls registers every Múltiplo field with a
        /// range of 0.01 to 1000, so a stored 0 would fail field validation. New lines (Id &lt; 1)
        /// always restart all four multiples at 1 and charge kilometres at destination by default.
        /// </summary>
        private void Poner()
        {
            // Example: a stored ExcesoMultiplo of 0 becomes 1, while a stored 0.5 is kept.
            if (p.ExcesoMultiplo == 0) p.ExcesoMultiplo = 1;
            if (p.CargoLibre2ExcesoMultiplo == 0) p.CargoLibre2ExcesoMultiplo = 1;
            if (p.InterciudadExcesoMultiplo == 0) p.InterciudadExcesoMultiplo = 1;
            if (p.RecogidaFueraPlazaExcesoMultiplo == 0) p.RecogidaFueraPlazaExcesoMultiplo = 1;

            if (p.Id < 1)
            {
                p.ExcesoMultiplo = 1;
                p.CargoLibre2ExcesoMultiplo = 1;
                p.InterciudadExcesoMultiplo = 1;
                p.RecogidaFueraPlazaExcesoMultiplo = 1;

                // A new line has no article or zones yet, so the header shows only the tariff
                // code.
                labelControlTarifaCodigo.Text = p.TarifaCodigo;
                codigosGestorArticulos.SoloLectura = false;
                codigosGestorZonasOrigen.SoloLectura = false;
                codigosGestorZonasDestino.SoloLectura = false;

                p.CobrarKMEnDestino = true;
            }
            else
            {
                // For a saved line the header shows that key as [tariff, article, origin,
                // destination, transit].
                labelControlTarifaCodigo.Text = string.Format("[{0},{1},{2},{3},{4}]", p.TarifaCodigo, p.ArticuloCodigo, p.ZonaOrigenCodigo, p.ZonaDestinoCodigo, p.Transito);
                // A saved line cannot change its article, origin or destination zone. Together
                // with tariff code and transit type these form the key that Validar passes to
                // Bl.Existe.
                codigosGestorArticulos.SoloLectura = true;
                codigosGestorZonasOrigen.SoloLectura = true;
                codigosGestorZonasDestino.SoloLectura = true;
                labelControlTransito.Text = p.Transito.ToString();
            }

            // The status bar shows the Id and the created and modified times, using the general
            // short "g" date-time format.
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("g");
            barStaticItemModificado.Caption = p.Modificado.ToString("g");

            // Setting these values while loading does not reach Transito, because the AlCambiar
            // handlers are attached after Ini and Validar.
            codigosGestorArticulos.Valor = p.ArticuloCodigo;
            codigosGestorZonasOrigen.Valor = p.ZonaOrigenCodigo;
            codigosGestorZonasDestino.Valor = p.ZonaDestinoCodigo;

            // A stored value below the editor's minimum is shown as the minimum instead.
            if (p.Cubicaje < spinEditCubicaje.Properties.MinValue)
            {
                spinEditCubicaje.Value = spinEditCubicaje.Properties.MinValue;
            }
            else
            {
                spinEditCubicaje.Value = p.Cubicaje;
            }

            if (p.Cubicaje < spinEditCubicarDesde.Properties.MinValue)
            {
                spinEditCubicarDesde.Value = spinEditCubicarDesde.Properties.MinValue;
            }
            else
            {
                spinEditCubicarDesde.Value = p.CubicarDesde;
            }

            if (p.ExcesoMultiplo < spinEditExcesoMultiplo.Properties.MinValue)
            {
                spinEditExcesoMultiplo.Value = spinEditExcesoMultiplo.Properties.MinValue;
            }
            else
            {
                spinEditExcesoMultiplo.Value = p.ExcesoMultiplo;
            }

            // From here on, values are copied to the editors without comparison against the
            // editors' limits.
            checkBoxCobrarPorBulto.Checked = p.BultosCobrar;

            // The status-bar check shows the stored Activo flag. Leer does not read it back.
            barCheckItemActivo.Checked = p.Activo;

            codigosCtrlExcesoCodigo.Valor = p.ExcesoCodigo;
            spinEditExcesoPrecio.Value = p.ExcesoPrecio;
            spinEditExcesoMultiplo.Value = p.ExcesoMultiplo;

            codigosCtrlKilometrosCodigo.Valor = p.KilometrosCodigo;
            spinEditKilometrosPrecio.Value = p.KilometrosPrecio;
            checkEditCobrarKMEnOrigen.Checked = p.CobrarKMEnOrigen;
            // The two KM flags are shown and stored separately, so a line may charge kilometres at
            // origin, at destination, at both or at neither.
            checkEditCobrarKMEnDestino.Checked = p.CobrarKMEnDestino;

            codigosCtrlSabadoCodigo.Valor = p.SabadoCodigo;
            spinEditSabadoPrecio.Value = p.SabadoPrecio;

            codigosCtrlRecogidaFueraDePlazaCodigo.Valor = p.RecogidaFueraPlazaCodigo;
            spinEditRecogidaFueraDePlazaPrecio.Value = p.RecogidaFueraPlazaPrecio;
            codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Valor = p.RecogidaFueraPlazaExcesoCodigo;
            spinEditRecogidaFueraDePlazaExcesoPrecio.Value = p.RecogidaFueraPlazaExcesoPrecio;
            spinEditRecogidaFueraDePlazaExcesoMultiplo.Value = p.RecogidaFueraPlazaExcesoMultiplo;
            checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Checked = p.RecogidaFueraPlazaExcesoCobrarDesde1;

            codigosCtrlInterciudadCodigo.Valor = p.InterciudadCodigo;
            spinEditInterciudadPrecio.Value = p.InterciudadPrecio;
            codigosCtrlInterciudadExcesoCodigo.Valor = p.InterciudadExcesoCodigo;
            spinEditInterciudadExcesoPrecio.Value = p.InterciudadExcesoPrecio;
            spinEditInterciudadExcesoMultiplo.Value = p.InterciudadExcesoMultiplo;
            checkEditInterciudadExcesoCobrarDesde1.Checked = p.InterciudadExcesoCobrarDesde1;

            codigosCtrlCargoLibre1Codigo.Valor = p.CargoLibre1Codigo;
            spinEditCargoLibre1Precio.Value = p.CargoLibre1Precio;
            codigosCtrlCargoLibre2Codigo.Valor = p.CargoLibre2Codigo;
            spinEditCargoLibre2Precio.Value = p.CargoLibre2Precio;
            codigosCtrlCargoLibre2ExcesoCodigo.Valor = p.CargoLibre2ExcesoCodigo;
            spinEditCargoLibre2ExcesoPrecio.Value = p.CargoLibre2ExcesoPrecio;
            spinEditCargoLibre2ExcesoMultiplo.Value = p.CargoLibre2ExcesoMultiplo;
            checkEditCargoLibre2ExcesoCobrarDesde1.Checked = p.CargoLibre2ExcesoCobrarDesde1;

            codigosCtrlRecargoCombustibleCodigo.Valor = p.RecargoDeCombustibleCodigo;
            spinEditRecargoCombustiblePorcentaje.Value = p.RecargoDeCombustiblePorcentaje;
        }

        /// <summary>
        /// Copies every editor into p and returns that same instance, not a new one. Callers that
        /// keep the result hold p itself.
        /// </summary>
        private TarifaLineaVO Leer()
        {
            // The key fields are read first. These are the fields Validar and Bl.Existe compare
            // against other lines.
            p.ArticuloCodigo = codigosGestorArticulos.Valor;
            p.ZonaOrigenCodigo = codigosGestorZonasOrigen.Valor;
            p.ZonaDestinoCodigo = codigosGestorZonasDestino.Valor;
            // Transit comes from Trn, not from the label, so Transito must run first for a new
            // line to get the type that matches its zones.
            p.Transito = Trn;
            p.Cubicaje = spinEditCubicaje.Value;
            p.CubicarDesde = spinEditCubicarDesde.Value;
            p.ExcesoMultiplo = spinEditExcesoMultiplo.Value;
            p.ExcesoCodigo = codigosCtrlExcesoCodigo.Valor;
            p.ExcesoPrecio = spinEditExcesoPrecio.Value;
            p.ExcesoMultiplo = spinEditExcesoMultiplo.Value;
            p.KilometrosCodigo = codigosCtrlKilometrosCodigo.Valor;
            p.KilometrosPrecio = spinEditKilometrosPrecio.Value;
            p.CobrarKMEnOrigen = checkEditCobrarKMEnOrigen.Checked;
            // Each check box is stored on its own. Neither one clears the other.
            p.CobrarKMEnDestino = checkEditCobrarKMEnDestino.Checked;
            p.SabadoCodigo = codigosCtrlSabadoCodigo.Valor;
            p.SabadoPrecio = spinEditSabadoPrecio.Value;
            p.RecogidaFueraPlazaCodigo = codigosCtrlRecogidaFueraDePlazaCodigo.Valor;
            p.RecogidaFueraPlazaPrecio = spinEditRecogidaFueraDePlazaPrecio.Value;
            p.RecogidaFueraPlazaExcesoCodigo = codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Valor;
            p.RecogidaFueraPlazaExcesoPrecio = spinEditRecogidaFueraDePlazaExcesoPrecio.Value;
            p.RecogidaFueraPlazaExcesoMultiplo = spinEditRecogidaFueraDePlazaExcesoMultiplo.Value;
            p.RecogidaFueraPlazaExcesoCobrarDesde1 = checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Checked;
            p.InterciudadCodigo = codigosCtrlInterciudadCodigo.Valor;
            p.InterciudadPrecio = spinEditInterciudadPrecio.Value;
            p.InterciudadExcesoCodigo = codigosCtrlInterciudadExcesoCodigo.Valor;
            p.InterciudadExcesoPrecio = spinEditInterciudadExcesoPrecio.Value;
            p.InterciudadExcesoMultiplo = spinEditInterciudadExcesoMultiplo.Value;
            p.InterciudadExcesoCobrarDesde1 = checkEditInterciudadExcesoCobrarDesde1.Checked;
            p.CargoLibre1Codigo = codigosCtrlCargoLibre1Codigo.Valor;
            p.CargoLibre1Precio = spinEditCargoLibre1Precio.Value;
            p.CargoLibre2Codigo = codigosCtrlCargoLibre2Codigo.Valor;
            p.CargoLibre2Precio = spinEditCargoLibre2Precio.Value;
            p.CargoLibre2ExcesoCodigo = codigosCtrlCargoLibre2ExcesoCodigo.Valor;
            p.CargoLibre2ExcesoPrecio = spinEditCargoLibre2ExcesoPrecio.Value;
            p.CargoLibre2ExcesoMultiplo = spinEditCargoLibre2ExcesoMultiplo.Value;
            p.CargoLibre2ExcesoCobrarDesde1 = checkEditCargoLibre2ExcesoCobrarDesde1.Checked;
            p.RecargoDeCombustibleCodigo = codigosCtrlRecargoCombustibleCodigo.Valor;
            p.RecargoDeCombustiblePorcentaje = spinEditRecargoCombustiblePorcentaje.Value;

            // Cobrar por bulto maps to BultosCobrar. The designer's caption reads "(m3) por
            // bulto".
            p.BultosCobrar = checkBoxCobrarPorBulto.Checked;
            // Activo is always written as true, whatever the status-bar check shows.
            p.Activo = true;

            return p;
        }

        /// <summary>
        /// Returns false when the article or origin code has no description, meaning the lookup
        /// found nothing. It also returns false when another line already has the same tariff,
        /// article, zones and transit. Errors are shown beside the code boxes and cleared when they
        /// no longer apply.
        /// </summary>
        private bool Validar()
        {
            bool Ok = true;

            // Without a loaded line there is nothing to check, so false is returned. OnClosing
            // then cancels the close if the user chose to save.
            if (p == null) return false;

            // Refreshes p first, so the duplicate check uses the codes currently on screen.
            Leer();

            // An empty description from the picker is taken as a code that was not found.
            if (string.IsNullOrWhiteSpace(codigosGestorArticulos.Descripcion))
            {
                EP.SetError(codigosGestorArticulos.TextBoxCodigo, "El código de articulo no existe");
                Ok = false;
            }
            else
            {
                EP.SetError(codigosGestorArticulos.TextBoxCodigo, "");
            }

            if (string.IsNullOrWhiteSpace(codigosGestorZonasOrigen.Descripcion))
            {
                EP.SetError(codigosGestorZonasOrigen.TextBoxCodigo, "El código de zona Origen no existe");
                Ok = false;
            }
            else
            {
                EP.SetError(codigosGestorZonasOrigen.TextBoxCodigo, "");
            }

            //--- Buscar si ya existe

            if (Ok)
            {
                // The key is tariff, article, both zones and transit, together with p.Id for the
                // line being edited.
                ResultVO<TarifaLineaVO> q = Bl.Existe(p.TarifaCodigo, p.ArticuloCodigo, p.ZonaOrigenCodigo, p.ZonaDestinoCodigo, p.Transito, p.Id);
                if (!q.Ok)
                {
                    MessageBox.Show(q.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Ok is still true at this point, so a failed lookup shows its message but
                    // does not make Validar return false.
                    return Ok;
                }

                // A non-zero Id in the result means a matching line already exists. The message
                // goes on the article box so the user sees it next to the first key field.
                if (q.Value.Id != 0)
                {
                    string mensaje = string.Format("Ya existe esta tarifa {0},{1},{2},{3},{4}", p.TarifaCodigo, p.ArticuloCodigo, p.ZonaOrigenCodigo, p.ZonaDestinoCodigo, p.Transito);
                    EP.SetError(codigosGestorArticulos.TextBoxCodigo, mensaje);
                    Ok = false;
                }
                else
                {
                    EP.SetError(codigosGestorArticulos.TextBoxCodigo, "");
                }
            }

            //--- Buscar si ya existe

            return Ok;
        }

        /// <summary>
        /// The order matters. Transito runs first so Trn is current before Leer copies it into p.
        /// Then come field errors from Ct, the code and duplicate checks in Validar, and the
        /// business existence check. Only then is the line saved and the dialog closed.
        /// </summary>
        public override void Grabar()
        {
            // Recomputes Trn before anything reads it, so a new line is saved with the transit
            // type that matches its current zones.
            Transito();

            // Ct holds the per-field rules registered in Cntrls, such as the 0.01 to 1000 range on
            // the multiples. Any error blocks saving and lists them all in one message.
            if (Ct.ErroresListado.Count > 0)
            {
                // CMsg shows the collected field errors together, and nothing is saved.
                XtraMessageBox.Show(Ct.CMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (Validar())
                {
                    // Value true means the business check found a matching line. Message then
                    // explains the match and is shown as a warning.
                    var Ok = Bl.BuscarTarifaLineaExiste(Leer());
                    if (!Ok.Ok)
                    {
                        Ok.MsgE();
                        return;
                    }

                    if (Ok.Value == true)
                    {
                        MessageBox.Show(Ok.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Grabar(true) checks the three codes again before saving and closes the
                    // dialog only if the save succeeds.
                    Grabar(true);
                }
            }
        }

        private void buttonProbar_Click(object sender, EventArgs e)
        {
            // Copies the current edits into p, so the test window sees unsaved changes too.
            Leer();
            TarifaProbarForm f = new TarifaProbarForm();
            f.Owner = this;
            // Opens the test window 521 pixels to the left of this one, at the same top edge.
            f.Location = new Point(Location.X - 521, Location.Y);
            // The live p is passed, not Clon, so the test uses the values on screen.
            f.Ini(p);
            f.ShowDialog();
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the same path as the save prompt in OnClosing.
            Grabar();
        }

        /// <summary>
        /// Runs only the business existence check before Grabar(false). That method then checks the
        /// three codes before saving.
        /// </summary>
        private void barButtonItemGrabarYContinuar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The rule checks from Cntrls, Transito and Validar are not run on this path, so Trn
            // keeps the value from the last zone change.
            var Ok = Bl.BuscarTarifaLineaExiste(Leer());
            if (!Ok.Ok)
            {
                Ok.MsgE();
                return;
            }

            if (Ok.Value == true)
            {
                MessageBox.Show(Ok.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The form stays open for the next line. Clon is retaken both for the saved line and
            // for the new blank line.
            Grabar(false);
        }

        /// <summary>
        /// Orden fixes the order in which Ct moves through the fields. The multiple fields accept
        /// decimals from 0.01 to 1000. Leaving the last field moves focus to the first menu button.
        /// </summary>
        public override void Cntrls()
        {
            // The base form's controls are set up first, and then this form's fields are
            // registered in order.
            base.Cntrls();
            Ct.Mayuscula = true;

            int Orden = 0;
            // Orden++ numbers the fields as they are added. For example, the article is 0, origin
            // 1, destination 2 and Cubicaje 3.
            Ct.Add(codigosGestorArticulos.TextBoxCodigo, Orden++, "Artículo", true, "Introduzca el código del articulo puente", true);
            Ct.Add(codigosGestorZonasOrigen.TextBoxCodigo, Orden++, "Origen", true, "Introduzca el código zona origen", true);
            Ct.Add(codigosGestorZonasDestino.TextBoxCodigo, Orden++, "Destino", true, "Introduzca el código zona destino", true);
            Ct.Add(spinEditCubicaje, Orden++, "Cubicaje", true);
            Ct.Add(spinEditCubicarDesde, Orden++, "Cubicar desde", true);
            Ct.Add(checkBoxCobrarPorBulto, Orden++, "Cobrar por bulto", true);

            Ct.Add(codigosCtrlExcesoCodigo.TextBoxCodigo, Orden++, "Art.exceso", true);
            Ct.Add(spinEditExcesoPrecio, Orden++, "Exceso €", true);
            // The same 0.01 to 1000 decimal range is registered for all four Múltiplo editors. The
            // designer values set to 1 in Poner and Grabar(false) sit inside it.
            Ct.Add(spinEditExcesoMultiplo, Orden++, "Múltiplo", true, "Introduzca el precio", new decimal(0.01), new decimal(1000), TipoEn.Decimal, true);

            Ct.Add(codigosCtrlKilometrosCodigo.TextBoxCodigo, Orden++, "Art.kilometro", true);
            Ct.Add(spinEditKilometrosPrecio, Orden++, "Kilómetro €", true);
            // Only the origin KM check box is registered. checkEditCobrarKMEnDestino is outside
            // this sequence.
            Ct.Add(checkEditCobrarKMEnOrigen, Orden++, "Cobrar KM", true);

            Ct.Add(codigosCtrlSabadoCodigo.TextBoxCodigo, Orden++, "Art.Sábado", true);
            Ct.Add(spinEditSabadoPrecio, Orden++, "Sábado €", true);

            Ct.Add(codigosCtrlRecogidaFueraDePlazaCodigo.TextBoxCodigo, Orden++, "Art. recogida", true);
            Ct.Add(spinEditRecogidaFueraDePlazaPrecio, Orden++, "Recogida €", true);
            Ct.Add(codigosCtrlRecogidaFueraDePlazaExcesoCodigo.TextBoxCodigo, Orden++, "Art.exceso", true);
            Ct.Add(spinEditRecogidaFueraDePlazaExcesoPrecio, Orden++, "Exceso €", true);
            Ct.Add(spinEditRecogidaFueraDePlazaExcesoMultiplo, Orden++, "Múltiplo", true, "Introduzca el precio", new decimal(0.01), new decimal(1000), TipoEn.Decimal, true);
            Ct.Add(checkEditRecogidaFueraDePlazaExcesoCobrarDesde1, Orden++, "Incluido el bulto", true);

            Ct.Add(codigosCtrlInterciudadCodigo.TextBoxCodigo, Orden++, "Art. Interciudad", true);
            Ct.Add(spinEditInterciudadPrecio, Orden++, "Precio €", true);
            Ct.Add(codigosCtrlInterciudadExcesoCodigo.TextBoxCodigo, Orden++, "Art. exceso", true);
            Ct.Add(spinEditInterciudadExcesoPrecio, Orden++, "Exceso €", true);
            Ct.Add(spinEditInterciudadExcesoMultiplo, Orden++, "Múltiplo", true, "Introduzca el precio", new decimal(0.01), new decimal(1000), TipoEn.Decimal, true);
            Ct.Add(checkEditInterciudadExcesoCobrarDesde1, Orden++, "Incluido el bulto", true);

            Ct.Add(codigosCtrlCargoLibre1Codigo.TextBoxCodigo, Orden++, "Art.C.libre", true);
            Ct.Add(spinEditCargoLibre1Precio, Orden++, "Cr.libre €", true);
            Ct.Add(codigosCtrlCargoLibre2Codigo.TextBoxCodigo, Orden++, "Art.C.libre", true);
            Ct.Add(spinEditCargoLibre2Precio, Orden++, "Cr.libre €", true);
            Ct.Add(codigosCtrlCargoLibre2ExcesoCodigo.TextBoxCodigo, Orden++, "Art.exceso", true);
            Ct.Add(spinEditCargoLibre2ExcesoPrecio, Orden++, "Exceso €", true);
            Ct.Add(spinEditCargoLibre2ExcesoMultiplo, Orden++, "Múltiplo", true, "Introduzca el precio", new decimal(0.01), new decimal(1000), TipoEn.Decimal, true);
            Ct.Add(checkEditCargoLibre2ExcesoCobrarDesde1, Orden++, "Incluido el bulto", true);

            Ct.Add(codigosCtrlRecargoCombustibleCodigo.TextBoxCodigo, Orden++, "Art.recargo", true);
            Ct.Add(spinEditRecargoCombustiblePorcentaje, Orden++, "Recargo %", true);

            // The status bar's Campo item shows the description of each field as it is described.
            Ct.AlDescribirCampo += delegate (string _Descripcion) { barStaticItemCampo.Caption = _Descripcion; };
            // The first item on the main bar is Grabar y salir, so finishing the last field lands
            // on saving.
            Ct.AlSerUltimo += delegate (BaseControl a) { barManager1.Bars[0].ItemLinks[0].Focus(); };
            // This handler has an empty body, so nothing here reacts when errors are reported.
            Ct.AlErroresEncontrar += delegate (string _d) { };

            // Focus starts on the first field registered, the article code box.
            Ct.Foco(); // comienzo desde el primero
        }

        /// <summary>
        /// Leer refreshes p so it can be compared with the snapshot in Clon. Any difference asks
        /// whether to save. Answering yes with invalid data cancels the close so the user can
        /// correct it. Answering no closes without saving.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // If loading failed there is nothing to compare, so the form closes without a prompt.
            if (p == null) return;

            Leer();

            // A result that is not Ok means p and Clon differ in some value. That counts as
            // unsaved changes.
            ResultVO a = Util.Comparacion(p, Clon);
            if (!a.Ok)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Grabamos los cambios?", "Zonas", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Invalid codes or a duplicate key keep the form open, with the error marks
                    // visible.
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Grabar runs the full save path. After a successful save Clon matches p, so
                    // this prompt does not reappear.
                    Grabar();
                    // Every stop inside Grabar (field errors, an existence match or a failed save)
                    // leaves DialogResult unset, so the close is cancelled.
                    if (DialogResult != System.Windows.Forms.DialogResult.OK)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clon is the baseline that OnClosing compares p against. It is refreshed after every load
        /// and every successful save so saved data never counts as a pending change.
        /// </summary>
        private void Clonar(TarifaLineaVO _p)
        {
            // The baseline is taken from the Clone of the given line, not from a later Leer.
            Clon = (TarifaLineaVO)_p.Clone();
        }

        /// <summary>
        /// Leaving the article or origin box revalidates at once, so error marks and the duplicate
        /// warning update while editing.
        /// </summary>
        private void codigosGestorArticulos_Leave(object sender, EventArgs e)
        {
            // Validar calls Leer first, so leaving the box also copies every editor into p.
            Validar();
        }

        private void codigosGestorZonasOrigen_Leave(object sender, EventArgs e)
        {
            Validar();
        }
    }

    partial class ArticuloZonaForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns barManager1, which was created with it. Disposing it here releases
            // the bars before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticuloZonaForm2));
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.codigosGestorZonasOrigen = new FACT.Ctrls.CodigosCtrl();
            this.codigosGestorArticulos = new FACT.Ctrls.CodigosCtrl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonProbar = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxCobrarPorBulto = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrabarYContinuar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProbar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.labelControlTarifaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCubicaje = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditCubicarDesde = new DevExpress.XtraEditors.SpinEdit();
            this.codigosGestorZonasDestino = new FACT.Ctrls.CodigosCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTransito = new DevExpress.XtraEditors.LabelControl();
            this.spinEditInterciudadPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlInterciudadCodigo = new FACT.Ctrls.CodigosCtrl();
            this.spinEditSabadoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditCargoLibre1Precio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRecogidaFueraDePlazaPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditKilometrosPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRecargoCombustiblePorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditExcesoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlSabadoCodigo = new FACT.Ctrls.CodigosCtrl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCargoLibre1Codigo = new FACT.Ctrls.CodigosCtrl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRecogidaFueraDePlazaCodigo = new FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlRecargoCombustibleCodigo = new FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlKilometrosCodigo = new FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlExcesoCodigo = new FACT.Ctrls.CodigosCtrl();
            this.spinEditExcesoMultiplo = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRecogidaFueraDePlazaExcesoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo = new FACT.Ctrls.CodigosCtrl();
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCargoLibre2ExcesoCobrarDesde1 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditCargoLibre2ExcesoMultiplo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditCargoLibre2ExcesoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCargoLibre2ExcesoCodigo = new FACT.Ctrls.CodigosCtrl();
            this.spinEditCargoLibre2Precio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCargoLibre2Codigo = new FACT.Ctrls.CodigosCtrl();
            this.checkEditInterciudadExcesoCobrarDesde1 = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditInterciudadExcesoMultiplo = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditInterciudadExcesoPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlInterciudadExcesoCodigo = new FACT.Ctrls.CodigosCtrl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCobrarKMEnOrigen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCobrarKMEnDestino = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCobrarPorBulto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicarDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabadoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre1Precio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometrosPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecargoCombustiblePorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoMultiplo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre2ExcesoCobrarDesde1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2ExcesoMultiplo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2ExcesoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2Precio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterciudadExcesoCobrarDesde1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadExcesoMultiplo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadExcesoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKMEnOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKMEnDestino.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(46, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Zona Origen";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(69, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Artículo";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(58, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "Zona Dest";
            // 
            // codigosGestorZonasOrigen
            // 
            this.codigosGestorZonasOrigen.ClienteCodigoFiltro = null;
            this.codigosGestorZonasOrigen.CodigoRuta = 0;
            this.codigosGestorZonasOrigen.CompletarConCeros = null;
            this.codigosGestorZonasOrigen.EnMayuscula = false;
            this.codigosGestorZonasOrigen.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosGestorZonasOrigen.FormularioPadre = null;
            this.codigosGestorZonasOrigen.Location = new System.Drawing.Point(108, 88);
            this.codigosGestorZonasOrigen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorZonasOrigen.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorZonasOrigen.Name = "codigosGestorZonasOrigen";
            this.codigosGestorZonasOrigen.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorZonasOrigen.SoloLectura = false;
            this.codigosGestorZonasOrigen.TabIndex = 1;
            this.codigosGestorZonasOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorZonasOrigen.Valor = "";
            this.codigosGestorZonasOrigen.Leave += new System.EventHandler(this.codigosGestorZonasOrigen_Leave);
            // 
            // codigosGestorArticulos
            // 
            this.codigosGestorArticulos.ClienteCodigoFiltro = null;
            this.codigosGestorArticulos.CodigoRuta = 0;
            this.codigosGestorArticulos.CompletarConCeros = null;
            this.codigosGestorArticulos.EnMayuscula = false;
            this.codigosGestorArticulos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosGestorArticulos.FormularioPadre = null;
            this.codigosGestorArticulos.Location = new System.Drawing.Point(108, 62);
            this.codigosGestorArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorArticulos.Name = "codigosGestorArticulos";
            this.codigosGestorArticulos.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorArticulos.SoloLectura = false;
            this.codigosGestorArticulos.TabIndex = 0;
            this.codigosGestorArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorArticulos.Valor = "";
            this.codigosGestorArticulos.Leave += new System.EventHandler(this.codigosGestorArticulos_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 58;
            this.label3.Text = "Cubicar desde (litros)";
            // 
            // buttonProbar
            // 
            this.buttonProbar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Probar16;
            this.buttonProbar.Location = new System.Drawing.Point(775, 117);
            this.buttonProbar.Name = "buttonProbar";
            this.buttonProbar.Size = new System.Drawing.Size(81, 23);
            this.buttonProbar.TabIndex = 59;
            this.buttonProbar.TabStop = false;
            this.buttonProbar.Text = "Probar";
            this.buttonProbar.Visible = false;
            this.buttonProbar.Click += new System.EventHandler(this.buttonProbar_Click);
            // 
            // checkBoxCobrarPorBulto
            // 
            this.checkBoxCobrarPorBulto.Location = new System.Drawing.Point(755, 32);
            this.checkBoxCobrarPorBulto.Name = "checkBoxCobrarPorBulto";
            this.checkBoxCobrarPorBulto.Properties.Caption = "(m3) por bulto";
            this.checkBoxCobrarPorBulto.Size = new System.Drawing.Size(101, 20);
            this.checkBoxCobrarPorBulto.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(755, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 26);
            this.label5.TabIndex = 62;
            this.label5.Text = "Si no se marca, se cobrará 1 cubicaje por cada bulto más lo que sobre <i>Desde</i>" +
    ".";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItemId,
            this.barStaticItem3,
            this.barStaticItemCreado,
            this.barStaticItem5,
            this.barStaticItemModificado,
            this.barCheckItemActivo,
            this.barButtonItemGrabar,
            this.barButtonItemGrabarYContinuar,
            this.barButtonItemProbar,
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 12;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menú";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabarYContinuar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menú";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "&Grabar y salir";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemGrabarYContinuar
            // 
            this.barButtonItemGrabarYContinuar.Caption = "Grabar y continuar";
            this.barButtonItemGrabarYContinuar.Id = 9;
            this.barButtonItemGrabarYContinuar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabarYContinuar.Name = "barButtonItemGrabarYContinuar";
            this.barButtonItemGrabarYContinuar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabarYContinuar_ItemClick);
            // 
            // barButtonItemProbar
            // 
            this.barButtonItemProbar.Caption = "Probar";
            this.barButtonItemProbar.Id = 10;
            this.barButtonItemProbar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Probar16;
            this.barButtonItemProbar.Name = "barButtonItemProbar";
            this.barButtonItemProbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "0";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "| Creado:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "[Creado]";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "| Mod:";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "[Creado]";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 11;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(1018, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 706);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(1018, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 682);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1018, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 682);
            // 
            // labelControlTarifaCodigo
            // 
            this.labelControlTarifaCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlTarifaCodigo.Appearance.Options.UseFont = true;
            this.labelControlTarifaCodigo.Location = new System.Drawing.Point(111, 37);
            this.labelControlTarifaCodigo.Name = "labelControlTarifaCodigo";
            this.labelControlTarifaCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlTarifaCodigo.TabIndex = 70;
            this.labelControlTarifaCodigo.Text = "NO001";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(39, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 69;
            this.labelControl1.Text = "Código Tarifa:";
            // 
            // spinEditCubicaje
            // 
            this.spinEditCubicaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCubicaje.Location = new System.Drawing.Point(172, 32);
            this.spinEditCubicaje.Name = "spinEditCubicaje";
            this.spinEditCubicaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCubicaje.Properties.Mask.EditMask = "F2";
            this.spinEditCubicaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCubicaje.Size = new System.Drawing.Size(80, 20);
            this.spinEditCubicaje.TabIndex = 6;
            // 
            // spinEditCubicarDesde
            // 
            this.spinEditCubicarDesde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCubicarDesde.Location = new System.Drawing.Point(172, 75);
            this.spinEditCubicarDesde.Name = "spinEditCubicarDesde";
            this.spinEditCubicarDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCubicarDesde.Properties.Mask.EditMask = "F2";
            this.spinEditCubicarDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCubicarDesde.Size = new System.Drawing.Size(80, 20);
            this.spinEditCubicarDesde.TabIndex = 7;
            // 
            // codigosGestorZonasDestino
            // 
            this.codigosGestorZonasDestino.ClienteCodigoFiltro = null;
            this.codigosGestorZonasDestino.CodigoRuta = 0;
            this.codigosGestorZonasDestino.CompletarConCeros = null;
            this.codigosGestorZonasDestino.EnMayuscula = false;
            this.codigosGestorZonasDestino.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosGestorZonasDestino.FormularioPadre = null;
            this.codigosGestorZonasDestino.Location = new System.Drawing.Point(108, 114);
            this.codigosGestorZonasDestino.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosGestorZonasDestino.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosGestorZonasDestino.Name = "codigosGestorZonasDestino";
            this.codigosGestorZonasDestino.Size = new System.Drawing.Size(330, 20);
            this.codigosGestorZonasDestino.SoloLectura = false;
            this.codigosGestorZonasDestino.TabIndex = 2;
            this.codigosGestorZonasDestino.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosGestorZonasDestino.Valor = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(42, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "Zona Destino";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.spinEditCubicaje);
            this.groupControl2.Controls.Add(this.label3);
            this.groupControl2.Controls.Add(this.spinEditCubicarDesde);
            this.groupControl2.Location = new System.Drawing.Point(476, 30);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(266, 110);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Cubicaje";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(153, 26);
            this.labelControl3.TabIndex = 81;
            this.labelControl3.Text = "Si el cubicaje es inferior a cubicar desde, se cobrará <i>este</i> precio por bult" +
    "o";
            // 
            // labelControlTransito
            // 
            this.labelControlTransito.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlTransito.Location = new System.Drawing.Point(108, 144);
            this.labelControlTransito.Name = "labelControlTransito";
            this.labelControlTransito.Size = new System.Drawing.Size(134, 18);
            this.labelControlTransito.TabIndex = 93;
            this.labelControlTransito.Text = "Campo";
            // 
            // spinEditInterciudadPrecio
            // 
            this.spinEditInterciudadPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditInterciudadPrecio.Location = new System.Drawing.Point(467, 445);
            this.spinEditInterciudadPrecio.Name = "spinEditInterciudadPrecio";
            this.spinEditInterciudadPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInterciudadPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInterciudadPrecio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditInterciudadPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditInterciudadPrecio.TabIndex = 117;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(153, 445);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 119;
            this.labelControl4.Text = "Precio Int.Ciudad:";
            // 
            // codigosCtrlInterciudadCodigo
            // 
            this.codigosCtrlInterciudadCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlInterciudadCodigo.CodigoRuta = 0;
            this.codigosCtrlInterciudadCodigo.CompletarConCeros = null;
            this.codigosCtrlInterciudadCodigo.EnMayuscula = false;
            this.codigosCtrlInterciudadCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlInterciudadCodigo.FormularioPadre = null;
            this.codigosCtrlInterciudadCodigo.Location = new System.Drawing.Point(215, 445);
            this.codigosCtrlInterciudadCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlInterciudadCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlInterciudadCodigo.Name = "codigosCtrlInterciudadCodigo";
            this.codigosCtrlInterciudadCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlInterciudadCodigo.SoloLectura = false;
            this.codigosCtrlInterciudadCodigo.TabIndex = 115;
            this.codigosCtrlInterciudadCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlInterciudadCodigo.Valor = "";
            // 
            // spinEditSabadoPrecio
            // 
            this.spinEditSabadoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSabadoPrecio.Location = new System.Drawing.Point(467, 282);
            this.spinEditSabadoPrecio.Name = "spinEditSabadoPrecio";
            this.spinEditSabadoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSabadoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditSabadoPrecio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditSabadoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditSabadoPrecio.TabIndex = 113;
            // 
            // spinEditCargoLibre1Precio
            // 
            this.spinEditCargoLibre1Precio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCargoLibre1Precio.Location = new System.Drawing.Point(467, 530);
            this.spinEditCargoLibre1Precio.Name = "spinEditCargoLibre1Precio";
            this.spinEditCargoLibre1Precio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCargoLibre1Precio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCargoLibre1Precio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditCargoLibre1Precio.Size = new System.Drawing.Size(84, 20);
            this.spinEditCargoLibre1Precio.TabIndex = 110;
            // 
            // spinEditRecogidaFueraDePlazaPrecio
            // 
            this.spinEditRecogidaFueraDePlazaPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRecogidaFueraDePlazaPrecio.Location = new System.Drawing.Point(467, 351);
            this.spinEditRecogidaFueraDePlazaPrecio.Name = "spinEditRecogidaFueraDePlazaPrecio";
            this.spinEditRecogidaFueraDePlazaPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecogidaFueraDePlazaPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecogidaFueraDePlazaPrecio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditRecogidaFueraDePlazaPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecogidaFueraDePlazaPrecio.TabIndex = 107;
            // 
            // spinEditKilometrosPrecio
            // 
            this.spinEditKilometrosPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilometrosPrecio.Location = new System.Drawing.Point(467, 244);
            this.spinEditKilometrosPrecio.Name = "spinEditKilometrosPrecio";
            this.spinEditKilometrosPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilometrosPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilometrosPrecio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditKilometrosPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditKilometrosPrecio.TabIndex = 103;
            // 
            // spinEditRecargoCombustiblePorcentaje
            // 
            this.spinEditRecargoCombustiblePorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRecargoCombustiblePorcentaje.Location = new System.Drawing.Point(467, 643);
            this.spinEditRecargoCombustiblePorcentaje.Name = "spinEditRecargoCombustiblePorcentaje";
            this.spinEditRecargoCombustiblePorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecargoCombustiblePorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecargoCombustiblePorcentaje.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditRecargoCombustiblePorcentaje.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditRecargoCombustiblePorcentaje.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecargoCombustiblePorcentaje.TabIndex = 101;
            // 
            // spinEditExcesoPrecio
            // 
            this.spinEditExcesoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditExcesoPrecio.Location = new System.Drawing.Point(467, 202);
            this.spinEditExcesoPrecio.Name = "spinEditExcesoPrecio";
            this.spinEditExcesoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditExcesoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditExcesoPrecio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditExcesoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditExcesoPrecio.TabIndex = 99;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(172, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 116;
            this.label6.Text = "Precio:";
            // 
            // codigosCtrlSabadoCodigo
            // 
            this.codigosCtrlSabadoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlSabadoCodigo.CodigoRuta = 0;
            this.codigosCtrlSabadoCodigo.CompletarConCeros = null;
            this.codigosCtrlSabadoCodigo.EnMayuscula = false;
            this.codigosCtrlSabadoCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlSabadoCodigo.FormularioPadre = null;
            this.codigosCtrlSabadoCodigo.Location = new System.Drawing.Point(215, 282);
            this.codigosCtrlSabadoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSabadoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSabadoCodigo.Name = "codigosCtrlSabadoCodigo";
            this.codigosCtrlSabadoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlSabadoCodigo.SoloLectura = false;
            this.codigosCtrlSabadoCodigo.TabIndex = 112;
            this.codigosCtrlSabadoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlSabadoCodigo.Valor = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(142, 533);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 13);
            this.labelControl5.TabIndex = 114;
            this.labelControl5.Text = "Cargo Libre 1:";
            // 
            // codigosCtrlCargoLibre1Codigo
            // 
            this.codigosCtrlCargoLibre1Codigo.ClienteCodigoFiltro = null;
            this.codigosCtrlCargoLibre1Codigo.CodigoRuta = 0;
            this.codigosCtrlCargoLibre1Codigo.CompletarConCeros = null;
            this.codigosCtrlCargoLibre1Codigo.EnMayuscula = false;
            this.codigosCtrlCargoLibre1Codigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlCargoLibre1Codigo.FormularioPadre = null;
            this.codigosCtrlCargoLibre1Codigo.Location = new System.Drawing.Point(215, 530);
            this.codigosCtrlCargoLibre1Codigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCargoLibre1Codigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCargoLibre1Codigo.Name = "codigosCtrlCargoLibre1Codigo";
            this.codigosCtrlCargoLibre1Codigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlCargoLibre1Codigo.SoloLectura = false;
            this.codigosCtrlCargoLibre1Codigo.TabIndex = 108;
            this.codigosCtrlCargoLibre1Codigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlCargoLibre1Codigo.Valor = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Location = new System.Drawing.Point(88, 354);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(118, 13);
            this.labelControl6.TabIndex = 111;
            this.labelControl6.Text = "Recogida Fuera Plaza:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(159, 247);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(49, 13);
            this.labelControl7.TabIndex = 109;
            this.labelControl7.Text = "Kilómetros:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(42, 646);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(166, 13);
            this.labelControl8.TabIndex = 106;
            this.labelControl8.Text = "Recargo Combustible del Precio:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(106, 205);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 13);
            this.labelControl9.TabIndex = 105;
            this.labelControl9.Text = "Excesos de Bultos:";
            // 
            // codigosCtrlRecogidaFueraDePlazaCodigo
            // 
            this.codigosCtrlRecogidaFueraDePlazaCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.CodigoRuta = 0;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.CompletarConCeros = null;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.EnMayuscula = false;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.FormularioPadre = null;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.Location = new System.Drawing.Point(215, 351);
            this.codigosCtrlRecogidaFueraDePlazaCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRecogidaFueraDePlazaCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRecogidaFueraDePlazaCodigo.Name = "codigosCtrlRecogidaFueraDePlazaCodigo";
            this.codigosCtrlRecogidaFueraDePlazaCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlRecogidaFueraDePlazaCodigo.SoloLectura = false;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.TabIndex = 104;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlRecogidaFueraDePlazaCodigo.Valor = "";
            // 
            // codigosCtrlRecargoCombustibleCodigo
            // 
            this.codigosCtrlRecargoCombustibleCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlRecargoCombustibleCodigo.CodigoRuta = 0;
            this.codigosCtrlRecargoCombustibleCodigo.CompletarConCeros = null;
            this.codigosCtrlRecargoCombustibleCodigo.EnMayuscula = false;
            this.codigosCtrlRecargoCombustibleCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlRecargoCombustibleCodigo.FormularioPadre = null;
            this.codigosCtrlRecargoCombustibleCodigo.Location = new System.Drawing.Point(215, 643);
            this.codigosCtrlRecargoCombustibleCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRecargoCombustibleCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRecargoCombustibleCodigo.Name = "codigosCtrlRecargoCombustibleCodigo";
            this.codigosCtrlRecargoCombustibleCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlRecargoCombustibleCodigo.SoloLectura = false;
            this.codigosCtrlRecargoCombustibleCodigo.TabIndex = 100;
            this.codigosCtrlRecargoCombustibleCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlRecargoCombustibleCodigo.Valor = "";
            // 
            // codigosCtrlKilometrosCodigo
            // 
            this.codigosCtrlKilometrosCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlKilometrosCodigo.CodigoRuta = 0;
            this.codigosCtrlKilometrosCodigo.CompletarConCeros = null;
            this.codigosCtrlKilometrosCodigo.EnMayuscula = false;
            this.codigosCtrlKilometrosCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlKilometrosCodigo.FormularioPadre = null;
            this.codigosCtrlKilometrosCodigo.Location = new System.Drawing.Point(215, 244);
            this.codigosCtrlKilometrosCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlKilometrosCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlKilometrosCodigo.Name = "codigosCtrlKilometrosCodigo";
            this.codigosCtrlKilometrosCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlKilometrosCodigo.SoloLectura = false;
            this.codigosCtrlKilometrosCodigo.TabIndex = 102;
            this.codigosCtrlKilometrosCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlKilometrosCodigo.Valor = "";
            // 
            // codigosCtrlExcesoCodigo
            // 
            this.codigosCtrlExcesoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlExcesoCodigo.CodigoRuta = 0;
            this.codigosCtrlExcesoCodigo.CompletarConCeros = null;
            this.codigosCtrlExcesoCodigo.EnMayuscula = false;
            this.codigosCtrlExcesoCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlExcesoCodigo.FormularioPadre = null;
            this.codigosCtrlExcesoCodigo.Location = new System.Drawing.Point(215, 202);
            this.codigosCtrlExcesoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlExcesoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlExcesoCodigo.Name = "codigosCtrlExcesoCodigo";
            this.codigosCtrlExcesoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlExcesoCodigo.SoloLectura = false;
            this.codigosCtrlExcesoCodigo.TabIndex = 98;
            this.codigosCtrlExcesoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlExcesoCodigo.Valor = "";
            // 
            // spinEditExcesoMultiplo
            // 
            this.spinEditExcesoMultiplo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditExcesoMultiplo.Location = new System.Drawing.Point(561, 202);
            this.spinEditExcesoMultiplo.Name = "spinEditExcesoMultiplo";
            this.spinEditExcesoMultiplo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditExcesoMultiplo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditExcesoMultiplo.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditExcesoMultiplo.Size = new System.Drawing.Size(84, 20);
            this.spinEditExcesoMultiplo.TabIndex = 124;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(467, 183);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 118;
            this.label10.Text = "Precio";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(561, 189);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(88, 13);
            this.labelControl10.TabIndex = 125;
            this.labelControl10.Text = "Cobrar bultos desde:";
            // 
            // spinEditRecogidaFueraDePlazaExcesoMultiplo
            // 
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Location = new System.Drawing.Point(561, 377);
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Name = "spinEditRecogidaFueraDePlazaExcesoMultiplo";
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecogidaFueraDePlazaExcesoMultiplo.TabIndex = 129;
            // 
            // spinEditRecogidaFueraDePlazaExcesoPrecio
            // 
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Location = new System.Drawing.Point(467, 377);
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Name = "spinEditRecogidaFueraDePlazaExcesoPrecio";
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditRecogidaFueraDePlazaExcesoPrecio.TabIndex = 127;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(29, 380);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(177, 13);
            this.labelControl11.TabIndex = 128;
            this.labelControl11.Text = "Exceso de bultos Recogida Fuera Plaza:";
            // 
            // codigosCtrlRecogidaFueraDePlazaExcesoCodigo
            // 
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.CodigoRuta = 0;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.CompletarConCeros = null;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.EnMayuscula = false;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.FormularioPadre = null;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Location = new System.Drawing.Point(215, 377);
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Name = "codigosCtrlRecogidaFueraDePlazaExcesoCodigo";
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.SoloLectura = false;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.TabIndex = 126;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Valor = "";
            // 
            // checkEditRecogidaFueraDePlazaExcesoCobrarDesde1
            // 
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Location = new System.Drawing.Point(651, 377);
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.MenuManager = this.barManager1;
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Name = "checkEditRecogidaFueraDePlazaExcesoCobrarDesde1";
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Properties.Caption = "Bulto cobrar desde 1";
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Size = new System.Drawing.Size(187, 20);
            this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.TabIndex = 130;
            // 
            // checkEditCargoLibre2ExcesoCobrarDesde1
            // 
            this.checkEditCargoLibre2ExcesoCobrarDesde1.Location = new System.Drawing.Point(651, 585);
            this.checkEditCargoLibre2ExcesoCobrarDesde1.MenuManager = this.barManager1;
            this.checkEditCargoLibre2ExcesoCobrarDesde1.Name = "checkEditCargoLibre2ExcesoCobrarDesde1";
            this.checkEditCargoLibre2ExcesoCobrarDesde1.Properties.Caption = "Bulto cobrar desde 1";
            this.checkEditCargoLibre2ExcesoCobrarDesde1.Size = new System.Drawing.Size(187, 20);
            this.checkEditCargoLibre2ExcesoCobrarDesde1.TabIndex = 138;
            // 
            // spinEditCargoLibre2ExcesoMultiplo
            // 
            this.spinEditCargoLibre2ExcesoMultiplo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCargoLibre2ExcesoMultiplo.Location = new System.Drawing.Point(561, 585);
            this.spinEditCargoLibre2ExcesoMultiplo.Name = "spinEditCargoLibre2ExcesoMultiplo";
            this.spinEditCargoLibre2ExcesoMultiplo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCargoLibre2ExcesoMultiplo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCargoLibre2ExcesoMultiplo.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditCargoLibre2ExcesoMultiplo.Size = new System.Drawing.Size(84, 20);
            this.spinEditCargoLibre2ExcesoMultiplo.TabIndex = 137;
            // 
            // spinEditCargoLibre2ExcesoPrecio
            // 
            this.spinEditCargoLibre2ExcesoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCargoLibre2ExcesoPrecio.Location = new System.Drawing.Point(467, 585);
            this.spinEditCargoLibre2ExcesoPrecio.Name = "spinEditCargoLibre2ExcesoPrecio";
            this.spinEditCargoLibre2ExcesoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCargoLibre2ExcesoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCargoLibre2ExcesoPrecio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditCargoLibre2ExcesoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditCargoLibre2ExcesoPrecio.TabIndex = 135;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(75, 588);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(131, 13);
            this.labelControl12.TabIndex = 136;
            this.labelControl12.Text = "Exceso de bultos Cargo Libre 2:";
            // 
            // codigosCtrlCargoLibre2ExcesoCodigo
            // 
            this.codigosCtrlCargoLibre2ExcesoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlCargoLibre2ExcesoCodigo.CodigoRuta = 0;
            this.codigosCtrlCargoLibre2ExcesoCodigo.CompletarConCeros = null;
            this.codigosCtrlCargoLibre2ExcesoCodigo.EnMayuscula = false;
            this.codigosCtrlCargoLibre2ExcesoCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlCargoLibre2ExcesoCodigo.FormularioPadre = null;
            this.codigosCtrlCargoLibre2ExcesoCodigo.Location = new System.Drawing.Point(215, 585);
            this.codigosCtrlCargoLibre2ExcesoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCargoLibre2ExcesoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCargoLibre2ExcesoCodigo.Name = "codigosCtrlCargoLibre2ExcesoCodigo";
            this.codigosCtrlCargoLibre2ExcesoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlCargoLibre2ExcesoCodigo.SoloLectura = false;
            this.codigosCtrlCargoLibre2ExcesoCodigo.TabIndex = 134;
            this.codigosCtrlCargoLibre2ExcesoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlCargoLibre2ExcesoCodigo.Valor = "";
            // 
            // spinEditCargoLibre2Precio
            // 
            this.spinEditCargoLibre2Precio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditCargoLibre2Precio.Location = new System.Drawing.Point(467, 559);
            this.spinEditCargoLibre2Precio.Name = "spinEditCargoLibre2Precio";
            this.spinEditCargoLibre2Precio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCargoLibre2Precio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCargoLibre2Precio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditCargoLibre2Precio.Size = new System.Drawing.Size(84, 20);
            this.spinEditCargoLibre2Precio.TabIndex = 132;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.Location = new System.Drawing.Point(142, 562);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(64, 13);
            this.labelControl13.TabIndex = 133;
            this.labelControl13.Text = "Cargo Libre 2:";
            // 
            // codigosCtrlCargoLibre2Codigo
            // 
            this.codigosCtrlCargoLibre2Codigo.ClienteCodigoFiltro = null;
            this.codigosCtrlCargoLibre2Codigo.CodigoRuta = 0;
            this.codigosCtrlCargoLibre2Codigo.CompletarConCeros = null;
            this.codigosCtrlCargoLibre2Codigo.EnMayuscula = false;
            this.codigosCtrlCargoLibre2Codigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlCargoLibre2Codigo.FormularioPadre = null;
            this.codigosCtrlCargoLibre2Codigo.Location = new System.Drawing.Point(215, 559);
            this.codigosCtrlCargoLibre2Codigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCargoLibre2Codigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCargoLibre2Codigo.Name = "codigosCtrlCargoLibre2Codigo";
            this.codigosCtrlCargoLibre2Codigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlCargoLibre2Codigo.SoloLectura = false;
            this.codigosCtrlCargoLibre2Codigo.TabIndex = 131;
            this.codigosCtrlCargoLibre2Codigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlCargoLibre2Codigo.Valor = "";
            // 
            // checkEditInterciudadExcesoCobrarDesde1
            // 
            this.checkEditInterciudadExcesoCobrarDesde1.Location = new System.Drawing.Point(651, 471);
            this.checkEditInterciudadExcesoCobrarDesde1.MenuManager = this.barManager1;
            this.checkEditInterciudadExcesoCobrarDesde1.Name = "checkEditInterciudadExcesoCobrarDesde1";
            this.checkEditInterciudadExcesoCobrarDesde1.Properties.Caption = "Bulto cobrar desde 1";
            this.checkEditInterciudadExcesoCobrarDesde1.Size = new System.Drawing.Size(187, 20);
            this.checkEditInterciudadExcesoCobrarDesde1.TabIndex = 143;
            // 
            // spinEditInterciudadExcesoMultiplo
            // 
            this.spinEditInterciudadExcesoMultiplo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditInterciudadExcesoMultiplo.Location = new System.Drawing.Point(561, 471);
            this.spinEditInterciudadExcesoMultiplo.Name = "spinEditInterciudadExcesoMultiplo";
            this.spinEditInterciudadExcesoMultiplo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInterciudadExcesoMultiplo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInterciudadExcesoMultiplo.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditInterciudadExcesoMultiplo.Size = new System.Drawing.Size(84, 20);
            this.spinEditInterciudadExcesoMultiplo.TabIndex = 142;
            // 
            // spinEditInterciudadExcesoPrecio
            // 
            this.spinEditInterciudadExcesoPrecio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditInterciudadExcesoPrecio.Location = new System.Drawing.Point(467, 471);
            this.spinEditInterciudadExcesoPrecio.Name = "spinEditInterciudadExcesoPrecio";
            this.spinEditInterciudadExcesoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditInterciudadExcesoPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditInterciudadExcesoPrecio.Properties.MaskSettings.Set("mask", "F2");
            this.spinEditInterciudadExcesoPrecio.Size = new System.Drawing.Size(84, 20);
            this.spinEditInterciudadExcesoPrecio.TabIndex = 140;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(33, 474);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(173, 13);
            this.labelControl14.TabIndex = 141;
            this.labelControl14.Text = "Exceso de bultos Interciudad/Ciudad:";
            // 
            // codigosCtrlInterciudadExcesoCodigo
            // 
            this.codigosCtrlInterciudadExcesoCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlInterciudadExcesoCodigo.CodigoRuta = 0;
            this.codigosCtrlInterciudadExcesoCodigo.CompletarConCeros = null;
            this.codigosCtrlInterciudadExcesoCodigo.EnMayuscula = false;
            this.codigosCtrlInterciudadExcesoCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activos;
            this.codigosCtrlInterciudadExcesoCodigo.FormularioPadre = null;
            this.codigosCtrlInterciudadExcesoCodigo.Location = new System.Drawing.Point(215, 471);
            this.codigosCtrlInterciudadExcesoCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlInterciudadExcesoCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlInterciudadExcesoCodigo.Name = "codigosCtrlInterciudadExcesoCodigo";
            this.codigosCtrlInterciudadExcesoCodigo.Size = new System.Drawing.Size(244, 20);
            this.codigosCtrlInterciudadExcesoCodigo.SoloLectura = false;
            this.codigosCtrlInterciudadExcesoCodigo.TabIndex = 139;
            this.codigosCtrlInterciudadExcesoCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.codigosCtrlInterciudadExcesoCodigo.Valor = "";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(554, 646);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(376, 13);
            this.labelControl15.TabIndex = 144;
            this.labelControl15.Text = "Si este porcentaje está a 0 no se aplicará. Recargo aplicable en Interciudad.";
            // 
            // checkEditCobrarKMEnOrigen
            // 
            this.checkEditCobrarKMEnOrigen.Location = new System.Drawing.Point(561, 244);
            this.checkEditCobrarKMEnOrigen.MenuManager = this.barManager1;
            this.checkEditCobrarKMEnOrigen.Name = "checkEditCobrarKMEnOrigen";
            this.checkEditCobrarKMEnOrigen.Properties.Caption = "En Origen";
            this.checkEditCobrarKMEnOrigen.Size = new System.Drawing.Size(77, 20);
            this.checkEditCobrarKMEnOrigen.TabIndex = 149;
            // 
            // checkEditCobrarKMEnDestino
            // 
            this.checkEditCobrarKMEnDestino.EditValue = true;
            this.checkEditCobrarKMEnDestino.Location = new System.Drawing.Point(634, 244);
            this.checkEditCobrarKMEnDestino.MenuManager = this.barManager1;
            this.checkEditCobrarKMEnDestino.Name = "checkEditCobrarKMEnDestino";
            this.checkEditCobrarKMEnDestino.Properties.Caption = "En Destino";
            this.checkEditCobrarKMEnDestino.Size = new System.Drawing.Size(77, 20);
            this.checkEditCobrarKMEnDestino.TabIndex = 154;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(215, 511);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(131, 13);
            this.labelControl16.TabIndex = 159;
            this.labelControl16.Text = "Precios INTERCIUDAD/CIUDAD";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(215, 426);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(306, 13);
            this.labelControl17.TabIndex = 160;
            this.labelControl17.Text = "Precios RECOGIDA FUERA DE PLAZA (NO ES CIUDAD PARA SERVICIO)";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(215, 332);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(295, 13);
            this.labelControl18.TabIndex = 161;
            this.labelControl18.Text = "Precios de entrega en plaza (PERTENECIENTE A UNA CIUDAD)";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(554, 285);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(311, 13);
            this.labelControl19.TabIndex = 162;
            this.labelControl19.Text = "Precios excesos bulto (se cobrarán todos los bultos que lo contengan)";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(561, 364);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(88, 13);
            this.labelControl20.TabIndex = 163;
            this.labelControl20.Text = "Cobrar bultos desde:";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(561, 458);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(88, 13);
            this.labelControl21.TabIndex = 164;
            this.labelControl21.Text = "Cobrar bultos desde:";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(561, 572);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(88, 13);
            this.labelControl22.TabIndex = 165;
            this.labelControl22.Text = "Cobrar bultos desde:";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(215, 669);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(676, 13);
            this.labelControl23.TabIndex = 170;
            this.labelControl23.Text = "Recargo Libre, cargos que suman en numeración de cargo libre pero su finalidad es" +
    " distinto al cargo libre sin preconfigurar.";
            // 
            // ArticuloZonaForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 728);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.checkEditCobrarKMEnDestino);
            this.Controls.Add(this.checkEditCobrarKMEnOrigen);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.checkEditInterciudadExcesoCobrarDesde1);
            this.Controls.Add(this.spinEditInterciudadExcesoMultiplo);
            this.Controls.Add(this.spinEditInterciudadExcesoPrecio);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.codigosCtrlInterciudadExcesoCodigo);
            this.Controls.Add(this.checkEditCargoLibre2ExcesoCobrarDesde1);
            this.Controls.Add(this.spinEditCargoLibre2ExcesoMultiplo);
            this.Controls.Add(this.spinEditCargoLibre2ExcesoPrecio);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.codigosCtrlCargoLibre2ExcesoCodigo);
            this.Controls.Add(this.spinEditCargoLibre2Precio);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.codigosCtrlCargoLibre2Codigo);
            this.Controls.Add(this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1);
            this.Controls.Add(this.spinEditRecogidaFueraDePlazaExcesoMultiplo);
            this.Controls.Add(this.spinEditRecogidaFueraDePlazaExcesoPrecio);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.spinEditExcesoMultiplo);
            this.Controls.Add(this.spinEditInterciudadPrecio);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.codigosCtrlInterciudadCodigo);
            this.Controls.Add(this.spinEditSabadoPrecio);
            this.Controls.Add(this.spinEditCargoLibre1Precio);
            this.Controls.Add(this.spinEditRecogidaFueraDePlazaPrecio);
            this.Controls.Add(this.spinEditKilometrosPrecio);
            this.Controls.Add(this.spinEditRecargoCombustiblePorcentaje);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.spinEditExcesoPrecio);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.codigosCtrlSabadoCodigo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.codigosCtrlCargoLibre1Codigo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.codigosCtrlRecogidaFueraDePlazaCodigo);
            this.Controls.Add(this.codigosCtrlRecargoCombustibleCodigo);
            this.Controls.Add(this.codigosCtrlKilometrosCodigo);
            this.Controls.Add(this.codigosCtrlExcesoCodigo);
            this.Controls.Add(this.labelControlTransito);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.codigosGestorZonasDestino);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControlTarifaCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBoxCobrarPorBulto);
            this.Controls.Add(this.buttonProbar);
            this.Controls.Add(this.codigosGestorArticulos);
            this.Controls.Add(this.codigosGestorZonasOrigen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(507, 626);
            this.Name = "ArticuloZonaForm2";
            this.Text = "Tarifa";
            this.Load += new System.EventHandler(this.ArticuloZonaForm_Load);
            this.Shown += new System.EventHandler(this.ArticuloZonaForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCobrarPorBulto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicarDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSabadoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre1Precio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometrosPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecargoCombustiblePorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcesoMultiplo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogidaFueraDePlazaExcesoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibre2ExcesoCobrarDesde1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2ExcesoMultiplo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2ExcesoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCargoLibre2Precio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterciudadExcesoCobrarDesde1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadExcesoMultiplo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterciudadExcesoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKMEnOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobrarKMEnDestino.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label4;
        /// <summary>
        /// The origin zone picker. Its Leave event runs Validar and its AlCambiar handler runs
        /// Transito.
        /// </summary>
        private FACT.Ctrls.CodigosCtrl codigosGestorZonasOrigen;
        /// <summary>
        /// The article picker. Shown gives focus to its first child control, and Validar marks its
        /// code box for both an unknown code and a duplicate key.
        /// </summary>
        private FACT.Ctrls.CodigosCtrl codigosGestorArticulos;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.SimpleButton buttonProbar;
        private DevExpress.XtraEditors.CheckEdit checkBoxCobrarPorBulto;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        /// <summary>
        /// Poner writes p.Id here, so a new line shows 0 until the first save.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        /// <summary>
        /// Shows the stored Activo flag. Leer always saves the line as active.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        /// <summary>
        /// The first link on bar1. Cntrls moves focus to it after the last registered field.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabarYContinuar;
        /// <summary>
        /// The header label. It shows the tariff code for a new line and the full bracketed key for
        /// a saved one.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditCubicaje;
        private DevExpress.XtraEditors.SpinEdit spinEditCubicarDesde;
        /// <summary>
        /// The destination zone picker. Its AlCambiar handler runs Transito, but the designer
        /// attaches no Leave handler to it.
        /// </summary>
        private FACT.Ctrls.CodigosCtrl codigosGestorZonasDestino;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Written by Transito while the line is new and by Poner for a saved line.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlTransito;
        /// <summary>
        /// Visibility Never hides this bar item. buttonProbar is also created with Visible false.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemProbar;
        /// <summary>
        /// Receives each field description through the AlDescribirCampo handler set in Cntrls.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        /// <summary>
        /// The price and code editors from here on are public fields. Within this form they are
        /// read only in Leer and written only in Poner.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spinEditInterciudadPrecio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public FACT.Ctrls.CodigosCtrl codigosCtrlInterciudadCodigo;
        public DevExpress.XtraEditors.SpinEdit spinEditSabadoPrecio;
        public DevExpress.XtraEditors.SpinEdit spinEditCargoLibre1Precio;
        public DevExpress.XtraEditors.SpinEdit spinEditRecogidaFueraDePlazaPrecio;
        public DevExpress.XtraEditors.SpinEdit spinEditKilometrosPrecio;
        /// <summary>
        /// The designer caps this percentage at 100. The label next to it says that 0 means no
        /// surcharge.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spinEditRecargoCombustiblePorcentaje;
        public DevExpress.XtraEditors.SpinEdit spinEditExcesoPrecio;
        private DevExpress.XtraEditors.LabelControl label6;
        public FACT.Ctrls.CodigosCtrl codigosCtrlSabadoCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public FACT.Ctrls.CodigosCtrl codigosCtrlCargoLibre1Codigo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public FACT.Ctrls.CodigosCtrl codigosCtrlRecogidaFueraDePlazaCodigo;
        public FACT.Ctrls.CodigosCtrl codigosCtrlRecargoCombustibleCodigo;
        public FACT.Ctrls.CodigosCtrl codigosCtrlKilometrosCodigo;
        public FACT.Ctrls.CodigosCtrl codigosCtrlExcesoCodigo;
        private DevExpress.XtraEditors.CheckEdit checkEditInterciudadExcesoCobrarDesde1;
        public DevExpress.XtraEditors.SpinEdit spinEditInterciudadExcesoMultiplo;
        public DevExpress.XtraEditors.SpinEdit spinEditInterciudadExcesoPrecio;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public FACT.Ctrls.CodigosCtrl codigosCtrlInterciudadExcesoCodigo;
        private DevExpress.XtraEditors.CheckEdit checkEditCargoLibre2ExcesoCobrarDesde1;
        public DevExpress.XtraEditors.SpinEdit spinEditCargoLibre2ExcesoMultiplo;
        public DevExpress.XtraEditors.SpinEdit spinEditCargoLibre2ExcesoPrecio;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public FACT.Ctrls.CodigosCtrl codigosCtrlCargoLibre2ExcesoCodigo;
        public DevExpress.XtraEditors.SpinEdit spinEditCargoLibre2Precio;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public FACT.Ctrls.CodigosCtrl codigosCtrlCargoLibre2Codigo;
        private DevExpress.XtraEditors.CheckEdit checkEditRecogidaFueraDePlazaExcesoCobrarDesde1;
        public DevExpress.XtraEditors.SpinEdit spinEditRecogidaFueraDePlazaExcesoMultiplo;
        public DevExpress.XtraEditors.SpinEdit spinEditRecogidaFueraDePlazaExcesoPrecio;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public FACT.Ctrls.CodigosCtrl codigosCtrlRecogidaFueraDePlazaExcesoCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Poner writes it twice. It is registered in Cntrls with the 0.01 to 1000 range.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spinEditExcesoMultiplo;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        /// <summary>
        /// Only this KM check box is registered with Cntrls.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditCobrarKMEnOrigen;
        /// <summary>
        /// The designer checks it by default, and Poner also sets CobrarKMEnDestino to true for new
        /// lines.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditCobrarKMEnDestino;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// A static note below the fuel surcharge fields. No code reads or changes it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl23;
    }
}
