/*
 * Shows active companies (SociedadVO) in a grid and reports the chosen one through this form's
 * events. On load it restores the saved window size and position, binds a BindingList to the grid,
 * and wires a grid helper whose enter and select events are forwarded to this form's subscribers.
 * It then fills the list from the business layer. Closing saves the window bounds back to
 * settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;
using Beltatra.Commons.Dvx;

using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.BLL;
using Beltatra.Commons.VO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Controls;


namespace Beltatra.FACT.Forms.Admin.Sociedad
{
    public partial class SociedadesListadoForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// The one list bound to both the grid and the grid helper; Datos refills it in place so
        /// both keep this instance.
        /// </summary>
        BindingList<SociedadVO> Listado;
        SociedadesListadoGridTools Gt;


        public SociedadesListadoForm()
            : base(DvxFormTipoEn.Simple)
        {
            InitializeComponent();
        }

        #region Eventos

        public event Action<SociedadVO> AlEntrar;
        
        public event Action<SociedadVO> AlSeleccionar;

        #endregion



        private void ListadoMiniForm_Load(object sender, EventArgs e)
        {
            Size = u.s.VenSociedadListado.Tamano;
            Location = u.s.VenSociedadListado.Ubicacion;
            // A saved size under 100 px in either dimension falls back to the default, e.g. a
            // saved 0x0 becomes 570x580.
            if (Size.Height < 100 || Size.Width < 100)
            {
                Size = new System.Drawing.Size(570, 580);
            }

            Listado = new BindingList<SociedadVO>();
            DataGridListado.DataSource = Listado;

            Gt = new SociedadesListadoGridTools();
            Gt.Ini(gridView1, Listado, Beltatra.FACT.u.c.AdminGrdiCopiar, false, "");
            // The dialog closes with OK only when AlEntrar has a subscriber; without one, entering
            // a row does nothing.
            Gt.AlEntrar += _O =>
            {
                if (AlEntrar != null)
                {
                    AlEntrar(_O);
                    DialogResult = DialogResult.OK;
                }
            };
            Gt.AlSeleccionar += _O => { if (AlSeleccionar != null) AlSeleccionar(_O); };
            Gt.AlSeleccionarVariosCantidad += _Os =>
            {
            };
            Datos();
        }


        private void Datos()
        {
            SociedadesBLL Bll = new SociedadesBLL();
            var listaBll = Bll.ListadoActivos();
            // On failure the error is shown and the list keeps its earlier rows; on success it is
            // cleared and refilled.
            if (!listaBll.Ok)
            {
                XtraMessageBox.Show(listaBll.Message, Reportes.Aplicacion.App.NombreCorto, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Listado.Clear();
                for (int i = 0; i < listaBll.Value.Count; i++)
                {
                    Listado.Add(listaBll.Value[i]);
                }
            }
        }

        private void ListadoMiniForm_Shown(object sender, EventArgs e)
        {
            if (this.gridView1.IsFindPanelVisible)
            {
                // Takes the first control named "FindControl" found recursively, so typing goes
                // straight into the search box.
                FindControl fc = this.gridView1.GridControl.Controls.Find("FindControl", true)[0] as FindControl;
                fc.FindEdit.Focus();
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Same rule as entering a row: no subscriber means the form stays open.
            if (AlEntrar != null)
            {
                AlEntrar(Gt.Seleccion);
                DialogResult = DialogResult.OK;
            }
        }

        private void ListadoMiniForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While minimized, RestoreBounds gives the normal-state size and location, so the
            // minimized bounds are not saved.
            bool minimizada = this.WindowState == FormWindowState.Minimized;
            u.s.VenSociedadListado.Tamano = minimizada ? this.RestoreBounds.Size : this.Size;
            u.s.VenSociedadListado.Ubicacion = minimizada ? this.RestoreBounds.Location : this.Location;
            BeltatraApp.SettingsGrabar();
        }
    }

    internal class SociedadesListadoGridTools : GridToolsBase3<Beltatra.FACT.VO.SociedadVO>
    {
        public SociedadesListadoGridTools()
            : base()
        {

        }
    }
}
