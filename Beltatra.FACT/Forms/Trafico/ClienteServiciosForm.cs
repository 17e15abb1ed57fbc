/*
 * Lets the user pick a client code and a day, then loads three lists for them through LLamadasBLL
 * (urbanos, envios and recogida requests) into three read-only grids side by side. The lists,
 * business objects and grid helpers are all created in the Load handler, so every other method
 * assumes Load has already run. Entering a row, or pressing a bar's open button, looks the row's
 * Numero up through the matching BLL and opens that record's detail form as a modal dialog. Each
 * grid has its own toolbar whose Offset follows the grid's left edge.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class ClienteServiciosForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Serves both the single-call lookup and all three listings in Datos.
        /// </summary>
        private LLamadasBLL bll;
        private GridToolsBase3<UniversalVO> GtUrb;
        private GridToolsBase3<UniversalVO> GtEnv;
        private GridToolsBase3<UniversalVO> GtRec;

        /// <summary>
        /// These same instances are bound to the binding sources and handed to the grid helpers, so
        /// Datos clears and refills them instead of replacing them, keeping every binding pointed
        /// at the live list.
        /// </summary>
        private BindingList<UniversalVO> Urbanos;
        private BindingList<UniversalVO> Envios;
        private BindingList<UniversalVO> Recogidas;
        /// <summary>
        /// Cast from MdiParent in Load; the new-envio button goes through it, so the form needs to
        /// be shown as a child of an MDIRibbonParent.
        /// </summary>
        private MDIRibbonParent Padre;

        private RecogidasBLL RBll;

        AlbaranesBLL ABll;

        /// <summary>
        /// Only builds the controls; the BLL objects and lists are created later, in the Load
        /// handler.
        /// </summary>
        public ClienteServiciosForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        private void ClienteServiciosForm_Load(object sender, EventArgs e)
        {
            bll = new LLamadasBLL();
            ABll = new AlbaranesBLL();
            RBll = new RecogidasBLL();
            // Starts the date at today, so the year check in Datos passes unless the user clears
            // the editor.
            dateEdit1.EditValue = DateTime.Now;

            Padre = (MDIRibbonParent)this.MdiParent;

            Urbanos = new BindingList<UniversalVO>();
            Envios = new BindingList<UniversalVO>();
            Recogidas = new BindingList<UniversalVO>();

            // Replaces the design-time typeof(UniversalVO) sources with the live lists.
            bindingSourceUrbanos.DataSource = Urbanos;
            bindingSourceEnvios.DataSource = Envios;
            bindingSourceRecogidas.DataSource = Recogidas;

            // urbano

            GtUrb = new GridToolsBase3<UniversalVO>();
            // Each grid helper gets its view and the very list that view is bound to.
            GtUrb.Ini(this.gridViewUrbanos, Urbanos, u.c.AdminGrdiCopiar, false, "");
            // Entering a row opens its call; selecting one shows its Numero in the status bar.
            GtUrb.AlEntrar += _o => LLamadaAbrir(_o);
            GtUrb.AlSeleccionar += _o => barStaticItemUrbano.Caption = _o.Numero.ToString();


            // envio
            GtEnv = new GridToolsBase3<UniversalVO>();
            GtEnv.Ini(this.gridViewEnvios, Envios, u.c.AdminGrdiCopiar, false, "");
            GtEnv.AlEntrar += _o => EnvioAbrir(_o);
            GtEnv.AlSeleccionar += _o => barStaticItemEnvio.Caption = _o.Numero.ToString();

            // recogida
            GtRec = new GridToolsBase3<UniversalVO>();
            GtRec.Ini(this.gridViewRecogidas, Recogidas, u.c.AdminGrdiCopiar, false, "");
            GtRec.AlEntrar += _o => RecogidaAbrir(_o);
            GtRec.AlSeleccionar += _o => barStaticItemRecogida.Caption = _o.Numero.ToString();

            barUrbanos.OptionsBar.DrawDragBorder = false;
            barEnvios.OptionsBar.DrawDragBorder = false;
            barRecogidas.OptionsBar.DrawDragBorder = false;

            // Places each toolbar over its grid; with the designer layout the offsets are 2, 378
            // and 744. The Move handlers keep them aligned when the splitters shift the grids.
            barUrbanos.Offset = gridControlUrbanos.Location.X;
            barEnvios.Offset = gridControlEnvios.Location.X;
            barRecogidas.Offset = gridControlRecogidas.Location.X;

        }

        /// <summary>
        /// Looks the request up by Numero, shows the BLL message on failure, otherwise opens
        /// RecogidaForm for the found Id as a modal dialog owned by this form.
        /// </summary>
        private void RecogidaAbrir(UniversalVO _o)
        {
            ResultVO<RecogidaVO> rs = RBll.BuscarPorRecogida(_o.Numero);

            if ( ! rs.Ok )
            {
                XtraMessageBox.Show(this, rs.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Beltatra.FACT.Forms.Recogidas.RecogidaForm f = new Beltatra.FACT.Forms.Recogidas.RecogidaForm();
                f.Ini(rs.Value.Id);
                f.Owner = this;
                f.ShowDialog();
            }

        }

        private void EnvioAbrir(UniversalVO _o)
        {
            // Same pattern for envios: the Numero is resolved to an albaran Id, which
            // AlbaranFormV2 opens in Modificar mode.
            ResultVO<AlbaranVO> rs = ABll.BuscarPorAlbaran(_o.Numero);

            if (!rs.Ok)
            {
                XtraMessageBox.Show(this, rs.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Albaranes.AlbaranFormV2 f = new Albaranes.AlbaranFormV2();
                f.Ini(Albaranes.FormularioModoEn.Modificar, rs.Value.Id, 0, null, null, null, null, false, false, false, false);
                f.Owner = this;
                f.ShowDialog();
            }

        }

        /// <summary>
        /// Unlike the other two open methods, returns early on failure instead of using an else
        /// branch.
        /// </summary>
        private void LLamadaAbrir(UniversalVO _o)
        {
            ResultVO<LLamadaVO> rs = bll.BuscarPorNumero(_o.Numero);

            if ( ! rs.Ok )
            {
                XtraMessageBox.Show(this, rs.Message , Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LLamadaForm frm = new LLamadaForm();
            frm.Ini(rs.Value.Id, false);
            frm.Owner = this;
            frm.ShowDialog();
        }

        private void Datos()
        {
            // Only this list is cleared before the checks, so a rejected query empties the urbanos
            // grid while the other two keep their previous rows.
            Urbanos.Clear();

            String cod = codigosCtrl1.Valor;
            DateTime fecha = dateEdit1.DateTime.Date;

            if ( string.IsNullOrWhiteSpace(cod) )
            {
                XtraMessageBox.Show(this, "Debe seleccionar un cliente para la consulta" , Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } 
            
            // Any year below 2000 counts as no date chosen.
            if ( fecha.Year < 2000 )
            {
                XtraMessageBox.Show(this, "Debe seleccionar una fecha para la consulta", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The three listings are independent: a failing one shows its message and leaves its
            // grid empty, while the others still load.
            ResultVO<BindingList<UniversalVO>> rsUrb = bll.ListadoClienteUrbanosPorClienteFecha(cod, fecha);

            if ( ! rsUrb.Ok )
            {
                XtraMessageBox.Show(this, rsUrb.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            // Testing Ok in the loop condition keeps Value from being read when the call failed.
            for ( int i = 0; rsUrb.Ok && i < rsUrb.Value.Count; i++ )
            {
                Urbanos.Add(rsUrb.Value[i]);
            }

            // Cleared only after the urbanos listing is done, so its previous rows stay visible
            // until then.
            Envios.Clear();
            ResultVO<BindingList<UniversalVO>> rsEnv = bll.ListadoClienteEnviosPorClienteFecha(cod, fecha);

            if ( ! rsEnv.Ok )
            {
                XtraMessageBox.Show(rsEnv.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            for ( int i = 0; rsEnv.Ok && i < rsEnv.Value.Count; i++ )
            {
                Envios.Add(rsEnv.Value[i]);
            }

            Recogidas.Clear();
            ResultVO<BindingList<UniversalVO>> rsRec = bll.ListadoClienteRecogidasSolicitudPorClienteFecha(cod, fecha);

            if ( ! rsRec.Ok )
            {
                XtraMessageBox.Show(rsRec.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            for ( int i = 0; rsRec.Ok && i < rsRec.Value.Count; i++ )
            {
                Recogidas.Add(rsRec.Value[i]);
            }

        }

        private void simpleButtonConsultar_Click(object sender, EventArgs e)
        {
            Datos();
        }

        private void gridControlUrbanos_Move(object sender, EventArgs e)
        {
            // BeginUpdate/EndUpdate wrap the offset change so the bar redraws once.
            barUrbanos.BeginUpdate();
            barUrbanos.Offset = gridControlUrbanos.Location.X;
            barUrbanos.EndUpdate();

        }

        private void gridControlEnvios_Move(object sender, EventArgs e)
        {
            barEnvios.BeginUpdate();
            barEnvios.Offset = gridControlEnvios.Location.X;
            barEnvios.EndUpdate();
        }

        private void gridControlRecogidas_Move(object sender, EventArgs e)
        {
            barRecogidas.BeginUpdate();
            barRecogidas.Offset = gridControlRecogidas.Location.X;
            barRecogidas.EndUpdate();
        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Seleccion is the grid helper's current row in the urbanos grid.
            LLamadaAbrir(GtUrb.Seleccion);
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// All three refresh buttons reload all three grids, not only their own.
        /// </summary>
        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Datos();
        }

        private void barButtonItemEnviosAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EnvioAbrir(GtEnv.Seleccion);
        }

        private void barButtonItemEnvioNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Creating a new albaran is left to the MDI parent rather than opened here.
            Padre.AlbFrm_FormOpen(Albaranes.FormularioModoEn.Nuevo);
        }

        private void barButtonItemEnvioActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Datos();
        }

        private void barButtonItemSolRecogidaAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the request selected in the recogidas grid through the same path as entering
            // the row.
            RecogidaAbrir(GtRec.Seleccion);
        }

        private void barButtonItemSolNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void barButtonItemSolActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Datos();
        
        }
    }
}
