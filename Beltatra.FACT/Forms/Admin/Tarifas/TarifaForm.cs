/*
 * Edits one tariff record: it loads the record by id, shows its code, name, active flag, priority,
 * type, km threshold and notes, and hands every charge field to the embedded charges control. A
 * caller sets the id with Ini(long) before the form loads, and the Load handler then runs Ini(),
 * which fetches the data, enables or locks controls by record state (new, editing, or based on
 * another tariff) and checks that the code is unique. The working object p, the snapshot Clon and
 * IdActual are shared by every method. Saving a new record keeps the form open and expands it,
 * while saving an existing one closes it with OK. Closing compares p against the snapshot and
 * offers to save any changes.
 */
using System;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Ctrls.Prioridad;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;

using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;
using DevExpress.XtraEditors;


namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaForm : BaseForm
    {

        /// <summary>
        /// Created in Ini(); Datos, Grabar and Validar all depend on it, so it must exist before
        /// any of them runs.
        /// </summary>
        private TarifasBLL Bl;
        private UbConvert Uc;
        /// <summary>
        /// Shows the duplicate-code error next to TextBoxCodigo; Validar sets it and clears it with
        /// an empty string.
        /// </summary>
        private DXErrorProvider EP;
        
        /// <summary>
        /// Zero means a new record; it becomes the saved record's id after the first successful
        /// save.
        /// </summary>
        private long IdActual = 0;
        public TarifaVO p;
        public TarifaVO Clon;//Para validar a la hora de cerrar

        /// <summary>
        /// Filled by Datos from p.BasadaEn and read only by DatosBasadoEn, so Datos must run first.
        /// </summary>
        private string TarifaCodigBasadaEn = string.Empty;
        //EN EL DISEÑADOR NO CTRLS (Para que saque el Campo Codigo)
        public TarifaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            // Tag is set to a window value from PesonaVentanaEn right after the components are
            // built.
            Tag = PesonaVentanaEn.Tarifas_Clientes;
        }
        public void Ini(long _Id)
        {
            // Only stores the id; loading happens later in the Load handler, so this must be
            // called before the form is shown.
            IdActual = _Id;
        }
        private void TarifaForm_Load(object sender, EventArgs e)
        {
            // Ini() has to run before VisibleFrm and the mask setup, because it creates the
            // business object and fills p.
            Ini();


            // An existing record shows the status bar and the larger size; a new one gets the
            // compact layout.
            if (IdActual > 0)
            {

                VisibleFrm(true);
                

            }
            else
            {

                VisibleFrm(false);
            }

            TextBoxCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            TextBoxCodigo.Focus();
        }
        private void TarifaForm_Shown(object sender, EventArgs e)
        {
            // The designer leaves the migration notes box hidden; it is shown only when the user
            // code equals "admin". Leer still writes the box's text back for every user, so loaded
            // notes are kept unchanged.
            if (u.c.Usuario.Codigo == "admin")
                textEditNotasDeMigracion.Visible = true;
        }
        private void Ini()
        {
            Uc = new UbConvert();
            Bl = new TarifasBLL();
            EP = new DXErrorProvider();

            // The same allowed-character setting also goes into TextBoxCodigo.Mascara in the Load
            // handler after Ini returns.
            TextBoxCodigo.Properties.Mask.EditMask = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;


            // Order matters: Datos sets p, ControlesGestionar branches on p.BasadaEn and p.Id, and
            // Validar reads the controls that Datos filled.
            Datos();
            ControlesGestionar();
            Validar();

            comboBoxEditTipo.Visible = u.c.Configuracion.TarifaTipoVer;
        }

        private void codigosCtrlTarifas_Cambio(string _Codigo, string _Descripcion)
        {
        }

        private void Datos()
        {

            // If the lookup fails, an error is shown and an empty TarifaVO is used, so p is never
            // null for later steps.
            ResultVO<TarifaVO> Ok = Bl.BuscarPorId(IdActual);
            if (Ok.Ok)
            {
                p = Ok.Value;
                // The snapshot is taken before Poner runs, because Poner may change p, for example
                // by filling a blank priority.
                Clonar(p);
                Poner(Ok.Value);
                TarifaCodigBasadaEn = p.BasadaEn;
                tarifCargosAdicCtrl.Poner(Ok.Value);

            }
            else
            {
                Ok.MsgE("366D2-B35DA");
                p = new TarifaVO();
                Clonar(p);
            }
        }

        /// <summary>
        /// Se trata de tarifas que son iguales a la tarifa base, por lo tanto no se editan ni se componen los datos, sale esta ventana, vemos la tarifa a la que pertenece y no se modifica ninguan de estas pestañas, salvo APLICA A
        /// </summary>
        private void DatosBasadoEn()
        {
            //La TARIFA BASE

            TarifasBLL blTarifa = new TarifasBLL();
            // Loads the base tariff by the code saved in TarifaCodigBasadaEn and shows its charges
            // read-only in the charges control.
            ResultVO<TarifaVO> Ok = blTarifa.BuscarPorCodigo(TarifaCodigBasadaEn);
            if (Ok.Ok)
            {

                tarifCargosAdicCtrl.Poner(Ok.Value);
                tarifCargosAdicCtrl.Enabled = false;
            }
            else
            {
                Ok.MsgE("366D2-B35DA");
            }
        }

        public override void Grabar()
        {

            // Leer copies the controls into p first, so both the error list check and the save see
            // the current screen values.
            Leer();

            if (Ct.ErroresListado.Count > 0)
            {

                XtraMessageBox.Show(Ct.CMsg, "366D2-916E3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!tarifCargosAdicCtrl.ArticulosValidar())
            {

                XtraMessageBox.Show("366D2-3BC87", "366D2-916E3", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Validar calls Leer again and then checks that the code is unique; a clash marks
                // the code box and stops the save.
                if (!Validar())
                    return;


                // A maximum left at zero is stored as 99999 before saving. For example, a
                // PortesSeguroMaximo of 0 is saved as 99999, while 50 stays 50. The same rule
                // applies to all seven maximum fields.
                if (p.RecargoFijoPieFacturaMaximo == 0) p.RecargoFijoPieFacturaMaximo = 99999;
                if (p.ReembolsoComisionMaximo == 0) p.ReembolsoComisionMaximo = 99999;
                if (p.ValorDeclaradoSeguroMaximo == 0) p.ValorDeclaradoSeguroMaximo = 99999;
                if (p.PortesSeguroMaximo == 0) p.PortesSeguroMaximo = 99999;
                if (p.AnticiposComisionMaximo == 0) p.AnticiposComisionMaximo = 99999;
                if (p.CombustibleMaximo == 0) p.CombustibleMaximo = 99999;
                if (p.CargoLibreAdicionalMaximo == 0) p.CargoLibreAdicionalMaximo = 99999;

                ResultVO<TarifaVO> Ok = Bl.Grabar(p);
                if (Ok.Ok)
                {

                    p = Ok.Value;
                    Clonar(p);

                    // For a new record the form stays open: it shows the new id and dates,
                    // switches ControlesGestionar to edit mode (which enables the charges control)
                    // and expands the window. Charges can therefore only be edited after the first
                    // save.
                    if (IdActual == 0)
                    {
                        p = Ok.Value;
                        Clonar(p);
                        Poner(p);


                        IdActual = p.Id;
                        ControlesGestionar();
                        VisibleFrm(true);


                    }
                    else

                    {
                        // For an existing record, setting DialogResult closes a modal form.
                        // OnClosing then finds p equal to the fresh snapshot, so it does not
                        // prompt.
                        u.c.RegistroGrabar(Ok.Value);
                        this.DialogResult = DialogResult.OK;
                    }
                }


                else

                {
                    // On failure Clon is not replaced; OnClosing relies on this to tell whether a
                    // save succeeded.
                    Ok.MsgE("366D2-C642E");
                }
            }

        }



        /// <summary>
        /// bar3 is the status bar that holds the id, active flag, created and modified items.
        /// </summary>
        private void VisibleFrm(bool _v)
        {
            bar3.Visible = _v; //Es la parte inferior que aloja la info de Creado y Modificado y ID
            if (_v)
            {
                Size = new Size(850, 540);
            }
            else
            {
                Size = new Size(850, 150);
            }

        }

        private void ControlesGestionar()
        {
            // The code is read-only unless the first branch below applies, that is, only for a
            // brand-new tariff that is not based on another.
            TextBoxCodigo.ReadOnly = true; //No se permite modificar por defecto el código

            //Buscamos si estas editando o creando tiene bsadaen, buscamos el id 0 o grande de 0 porque es la forma de saber si estamos editando o creando
            if ((string.IsNullOrWhiteSpace(p.BasadaEn)) && (p.Id < 1)) //Te tienes que crear seguro
            {
                TextBoxCodigo.ReadOnly = false;

                tarifCargosAdicCtrl.Enabled = false;


            }
            else if ((string.IsNullOrWhiteSpace(p.BasadaEn)) && (p.Id > 0)) //Editar
            {
                tarifCargosAdicCtrl.Enabled = true;

                // This subscription is added every time this branch runs, and ControlesGestionar
                // runs both from Ini and after a first save.
                tarifCargosAdicCtrl.AlValidar += Validar;
            }
            //Si es tarifa basada ne otra , no tenemos que dejar poner nada, salvo aplica en, y modificar alegremente el código de la que sea que vamos a editar
            else if ((!string.IsNullOrWhiteSpace(p.BasadaEn)) && (p.Id > 0)) //Y por supuesto que sea eoditar(no meter uno nuevo sin más porque es basada en)
            {
                //No se permite modificar
                tarifCargosAdicCtrl.Enabled = false;
                // A based-on tariff shows the base tariff's charges instead of its own; only the
                // header fields stay editable.
                DatosBasadoEn();
            }
            else
            {
                // Reached when BasadaEn is set but Id is below 1: both the code and the charges
                // stay locked.
                TextBoxCodigo.ReadOnly = true;

                tarifCargosAdicCtrl.Enabled = false;
            }


        }

        private void Poner(TarifaVO _p)
        {
            // Setting IdActual and p here makes the displayed record the working object for Leer
            // and Grabar.
            IdActual = _p.Id;
            p = _p;




            barStaticItemSId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("d MMM yyyy HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("d MMM yyyy HH:mm");

            TextBoxCodigo.Text = p.Codigo;
            TextBoxNombre.Text = p.Nombre;
            barCheckItemActivo.Checked = p.Activo;

            SpinEditCobrarKmAPartirDe.Value = p.CobrarKMAPartirDe;
            //PASAMOS TODOS LOS CARGOS
            tarifCargosAdicCtrl.Poner(_p);


            // A blank priority becomes "0000" on p itself before it is passed to the priority
            // control, so p can differ from what was loaded.
            if (string.IsNullOrWhiteSpace(p.PesosMedidasPrioridad)) p.PesosMedidasPrioridad = "0000";
            //Asignamos Prioridad 
            prioridad4NCtrl1.Go(p.PesosMedidasPrioridad);
            comboBoxEditTipo.Text = p.Tipo;
            textEditNotasDeMigracion.Text = p.NotasDeMigracion;
        }
        private TarifaVO Leer()
        {
            //En el caso de basadoen vacio e id superior a 1 Quiere decir que estamos editando tenemos que leer la colección de artículos.
            if ((string.IsNullOrWhiteSpace(p.BasadaEn)) && (p.Id > 0))
            {
                // When editing a tariff that is not based on another, p is replaced by the charges
                // control's value, and the header fields below are then written onto that object.
                // For a based-on tariff the charges are not read back.
                p = tarifCargosAdicCtrl.Valor();

            }

            p.Codigo = TextBoxCodigo.Text;

            p.Nombre = TextBoxNombre.Text;
            p.Activo = barCheckItemActivo.Checked;
            p.PesosMedidasPrioridad = prioridad4NCtrl1.Valor();
            p.Tipo = comboBoxEditTipo.Text;
            p.CobrarKMAPartirDe = SpinEditCobrarKmAPartirDe.Value;
            p.NotasDeMigracion = textEditNotasDeMigracion.Text;
            return p;
        }
        /// <summary>
        /// Ok serves as both the switch and the result: passing false skips the lookup and returns
        /// false. It always calls Leer first, so p reflects the screen afterwards.
        /// </summary>
        private bool Validar(bool Ok = true)
        {
            Leer();
            if (Ok)
            {
                // A failed lookup shows its message and returns false. A found record with a
                // non-zero Id counts as a clash on the code; an Id of 0 clears the error mark.
                ResultVO<TarifaVO> Encontrado = Bl.Existe(p.Codigo, p.Id);
                if (!Encontrado.Ok)
                {
                    MessageBox.Show(Encontrado.Message, "366D2-916E3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (Encontrado.Value.Id != 0)
                {
                    string errorText = string.Format("366D2-57563", p.Codigo);
                    EP.SetError(TextBoxCodigo, errorText);
                    Ok = false;
                }
                else
                {
                    EP.SetError(TextBoxCodigo, "");
                }
            }


            return Ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        public override void Cntrls()
        {
            base.Cntrls();


            // Orden starts at 0 and increases with each Ct.Add call, so the controls are
            // registered as 0, 1, 2 and so on, in the order they are written below.
            Ct.Mayuscula = u.s.MayusculasTodo;


            // Panel Control
            int Orden = 0;
            Ct.Add(TextBoxCodigo, Orden++, "366D2-D8DC4", true, "366D2-85DE3");
            Ct.Add(TextBoxNombre, Orden++, "366D2-6D0E9", true, "366D2-9B991");
            Ct.Add(tarifCargosAdicCtrl.ccRecargoFijo.TextBoxCodigo, Orden++, "366D2-3AF02", true);
            Ct.Add(tarifCargosAdicCtrl.seRecargoFijoPorcentaje, Orden++, "366D2-8B9F7", true);
            Ct.Add(tarifCargosAdicCtrl.seRecargoFijoMinimo, Orden++, "366D2-8BA14", true);
            Ct.Add(tarifCargosAdicCtrl.seRecargoFijoMaximo, Orden++, "366D2-B7D80", true);
            Ct.Add(tarifCargosAdicCtrl.ccReembolsoComision.TextBoxCodigo, Orden++, "366D2-E3AE8", true);
            Ct.Add(tarifCargosAdicCtrl.seReembolsoComisionPorcentaje, Orden++, "366D2-F8FF3", true);
            Ct.Add(tarifCargosAdicCtrl.seReembolsoComisionMinimo, Orden++, "366D2-7BA35", true);
            Ct.Add(tarifCargosAdicCtrl.seReembolsoComisionMaximo, Orden++, "366D2-AB264", true);
            Ct.Add(tarifCargosAdicCtrl.ccSeguroValorDeclarado.TextBoxCodigo, Orden++, "366D2-FB44C", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroValorDeclaradoPorcentaje, Orden++, "366D2-87E70", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroValorDeclaradoMinimo, Orden++, "366D2-A5119", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroValorDeclaradoMaximo, Orden++, "366D2-7158B", true);
            Ct.Add(tarifCargosAdicCtrl.ccSeguroPortes.TextBoxCodigo, Orden++, "366D2-B21DD", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroPortesPorcentaje, Orden++, "366D2-3CEE7", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroPortesMinimo, Orden++, "366D2-6674A", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroPortesMaximo, Orden++, "366D2-9E5E0", true);
            Ct.Add(tarifCargosAdicCtrl.ccAnticipoComision.TextBoxCodigo, Orden++, "366D2-15B82", true);
            Ct.Add(tarifCargosAdicCtrl.seAnticipoComisionPorcentaje, Orden++, "366D2-32181", true);
            Ct.Add(tarifCargosAdicCtrl.seAnticipoComisionMinimo, Orden++, "366D2-EB79E", true);
            Ct.Add(tarifCargosAdicCtrl.seAnticipoComisionMaximo, Orden++, "366D2-746C4", true);
            Ct.Add(tarifCargosAdicCtrl.ccCombustible.TextBoxCodigo, Orden++, "366D2-ED9BB", true);
            Ct.Add(tarifCargosAdicCtrl.seCombustiblePorc, Orden++, "366D2-0F6CB", true);
            Ct.Add(tarifCargosAdicCtrl.seCombustibleMini, Orden++, "366D2-BD09E", true);
            Ct.Add(tarifCargosAdicCtrl.seCombustibleMaxi, Orden++, "366D2-03A16", true);
            Ct.Add(tarifCargosAdicCtrl.ccCargoLibreAdicional.TextBoxCodigo, Orden++, "366D2-A29FF", true);
            Ct.Add(tarifCargosAdicCtrl.seCargoLibreAdicionalPorcentaje, Orden++, "366D2-EB19E", true);
            Ct.Add(tarifCargosAdicCtrl.seCargoLibreAdicionalMinimo, Orden++, "366D2-E8250", true);
            Ct.Add(tarifCargosAdicCtrl.seCargoLibreAdicionalMaximo, Orden++, "366D2-AA1F1", true);
            Ct.Add(tarifCargosAdicCtrl.ccMercanciaAltoValor.TextBoxCodigo, Orden++, "366D2-EA0F2", true);
            Ct.Add(tarifCargosAdicCtrl.seMercanciaAltoValor, Orden++, "366D2-1C54A", true);
            Ct.Add(tarifCargosAdicCtrl.ccMercanciaBajoValor.TextBoxCodigo, Orden++, "366D2-0CA02", true);
            Ct.Add(tarifCargosAdicCtrl.seMercanciaBajoValor, Orden++, "366D2-1ADA9", true);
            Ct.Add(tarifCargosAdicCtrl.ccMercanciaT2LF.TextBoxCodigo, Orden++, "366D2-E1AB8", true);
            Ct.Add(tarifCargosAdicCtrl.seMercanciaT2LF, Orden++, "366D2-60665", true);
            Ct.Add(tarifCargosAdicCtrl.ccAcuse.TextBoxCodigo, Orden++, "366D2-E7DE3", true);
            Ct.Add(tarifCargosAdicCtrl.seAcuseMini, Orden++, "366D2-EB144", true);
            Ct.Add(tarifCargosAdicCtrl.ccEscaneo.TextBoxCodigo, Orden++, "366D2-E0AC1", true);
            Ct.Add(tarifCargosAdicCtrl.seEscaneoMini, Orden++, "366D2-CC9F6", true);
            Ct.Add(tarifCargosAdicCtrl.ccGestionOrigen.TextBoxCodigo, Orden++, "366D2-E2E16", true);
            Ct.Add(tarifCargosAdicCtrl.seGestionOrigenMinimo, Orden++, "366D2-73891", true);
            Ct.Add(tarifCargosAdicCtrl.ccGestionDestino.TextBoxCodigo, Orden++, "366D2-13C6C", true);
            Ct.Add(tarifCargosAdicCtrl.seGestionDestinoMinimo, Orden++, "366D2-D95E9", true);
            Ct.Add(tarifCargosAdicCtrl.ccConControl.TextBoxCodigo, Orden++, "366D2-E095D", true);
            Ct.Add(tarifCargosAdicCtrl.seConControlMini, Orden++, "366D2-AC83A", true);
            Ct.Add(tarifCargosAdicCtrl.ccLibreFijo.TextBoxCodigo, Orden++, "366D2-6583A", true);
            Ct.Add(tarifCargosAdicCtrl.seLibreFijo, Orden++, "366D2-864E3", true);
            Ct.Add(tarifCargosAdicCtrl.ccAnticipoFacturar.TextBoxCodigo, Orden++, "366D2-3AF02", true);

            // The status bar's last item (Campo) shows the description passed to AlDescribirCampo.
            Ct.AlDescribirCampo += _Descripcion => barStaticItemCampo.Caption = _Descripcion;
            // Bars[0] is bar2 and its first link is the Grabar button, so that button receives the
            // focus.
            Ct.AlSerUltimo += _c => barManager1.Bars[0].ItemLinks[0].Focus();
            Ct.AlErroresEncontrar += _d => { };
            Ct.Foco();

        }

        /// <summary>
        /// SI le damos al botón de cerrar, si algo ha cambiado mostrará un mensaje preregrantadno si deseamso grabar los cambios
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {

            // Leer updates p so that the comparison sees any unsaved edits.
            Leer();
            ResultVO Ok = Util.Comparacion(p, Clon);
            if (!Ok.Ok)
            {


                if (XtraMessageBox.Show("366D2-91233", "366D2-791D9", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If validation fails, closing is cancelled so the user can fix the code.
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    TarifaVO ClonAntes = Clon;
                    Grabar();
                    // Clonar, which runs only after a successful save, replaces Clon with a new
                    // object. An unchanged reference therefore means the save failed, and the form
                    // stays open.
                    if (ReferenceEquals(Clon, ClonAntes))
                        e.Cancel = true;
                }
            }

        }

        private void Clonar(TarifaVO _p)
        {
            // Clone gives the snapshot as its own object, separate from p, and each call replaces
            // the previous one.
            Clon = (TarifaVO)_p.Clone();
        }
    }
}
