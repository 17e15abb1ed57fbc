using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using u = Beltatra.FACT.u;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using a = System.ComponentModel.ComponentResourceManager;
using String = System.String;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin;
using Exts = Beltatra.Commons.DvxExtensiones.Exts;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.Forms.Articulos
{
    /// <summary>
    /// Proporciona una interfaz de usuario para seleccionar artículos
    /// </summary>
    public partial class ArticulosMiniForm 
        : BaseForm
    {
        BindingList<ArticuloVO> Listado;
        ArticulosMiniGridTools Gt;
        ArticulosBLL bll;
        
        /// <summary>
        /// Inicializa una nueva instancia de esta clase.
        /// </summary>
        public ArticulosMiniForm() : base(DvxFormTipoEn.Simple)
        {
            InitializeComponent();

            this.Tag = Admin.Personal.PesonaVentanaEn.Articulos;
        }

        /// <summary>
        /// Inicializa una nueva instancia de esta clase.
        /// </summary>
        public ArticulosMiniForm(bool _multiselect) : base(DvxFormTipoEn.Simple)
        {
            InitializeComponent();

            this.Tag = Admin.Personal.PesonaVentanaEn.Articulos;

            // Overrides the designer setting, which turns multi-selection on.
            gridView1.OptionsSelection.MultiSelect = _multiselect;
        }

        public event Action<ArticuloVO> AlEntrar;
        public event Action<ArticuloVO> AlSeleccionar;

        private void ListadoMiniForm_Load(object sender, EventArgs e)
        {
            this.Size = u.s.VenArtMini.Tamano;
            this.Location = u.s.VenArtMini.Ubicacion;

            // A stored size under 100 on either side, such as 0×0 from unset settings, would leave
            // an unusable window, so 480×600 is used instead.
            if (this.Size.Height < 100 || this.Size.Width < 100)
            {
                this.Size = new Size(480, 600);
            }

            // si no existe Bll lo creamos
            if (bll == null) bll = new ArticulosBLL();
            // Sin el new, salta error cuando se el manejador de eventos (nullPointerreference)
            Listado = new BindingList<ArticuloVO>();
            // Clase de herramientas para manejar tabla
            Gt = new ArticulosMiniGridTools();
            // Ini receives the list created just above; Datos later assigns a different instance
            // to Listado.
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, false);

            Gt.AlEntrar += (_O) =>
            {
                // The form closes with OK only when someone listens to AlEntrar; otherwise
                // entering a row does nothing here.
                if (AlEntrar != null)
                {
                    this.AlEntrar(_O);  // No cambiar a AlEntrar?.Invoke por problemas de compatbilidad con .net

                    DialogResult = DialogResult.OK;
                }
            };
            Gt.AlSeleccionar += (_O) =>
            {
                AlSeleccionar?.Invoke(_O);
            };
            Gt.AlSeleccionarVarios += (_Os) =>
        {
        };

            // Cargamos los datos de la capa de datos
            Datos();
            // Establecemos el source del gridcontrol
            DataGridListado.DataSource = Listado;
        }

        /// <summary>
        /// Loads the active items through bll, so it must run after Load has created bll and the
        /// empty Listado.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<ArticuloVO>> LisRes = new ResultVO<BindingList<ArticuloVO>>();

            // wait cursor
            using (new WaitCursor(this))
            {
                // Only the call to the data layer runs under the wait cursor.
                LisRes = bll.ListadoActivos();
            }

            // Si hay errores notificamos
            if (!LisRes.Ok)
            {
                // On failure the message is shown and Listado stays the empty list from Load, so
                // the grid shows no rows.
                LisRes.MsgE("Al cargar datos");

                return;
            }

            // Referenciamos el listado con el del bindingsource
            // Si se crea uno nuevo y no encadenamos se pierde la seleccion en el ajuste de precio
            this.Listado = LisRes.Value;
            bindingSource1.DataSource = this.Listado;
        }

        private void ListadoMiniForm_Shown(object sender, EventArgs e)
        {
            // Si tiene panel lo seleccionamos
            if (gridView1.IsFindPanelVisible)
            {
                // The [0] index requires a child control named FindControl to exist while the find
                // panel is visible.
                FindControl FormBuscador = gridView1.GridControl.Controls.Find("FindControl", true)[0] as FindControl;
                FormBuscador.FindEdit.Focus();
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Without an AlEntrar subscriber the button neither raises anything nor closes the
            // form.
            if (AlEntrar != null)
            {
                AlEntrar(Gt.Seleccion); // No cambiar a AlEntrar?.Invoke por problemas de compatbilidad con .net

                DialogResult = DialogResult.OK;
            }
        }
        // Se produce al cerrar el formulario
        private void ListadoMiniForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Guardar tamaño de la ventana
            u.s.VenArtMini.Tamano = this.Size;
            u.s.VenArtMini.Ubicacion = this.Location;

            // Saved after both values are assigned, so the next Load reads back this size and
            // position.
            BeltatraApp.SettingsGrabar();
        }

    }

    /// <summary>
    /// Herramientas para este gid 
    /// </summary>
    class ArticulosMiniGridTools : GridToolsBase<ArticuloVO>
    {
    }
}
