/*
 * Shows the vehicle list from VehiculosBLL.ListadoReducido in a list box and reports the user's
 * choice to the caller through events. Ini sets the selection mode and the AgregarVacio flag, and
 * that flag only takes effect if Ini runs before Load fills the list. Each selection change runs
 * Seleccionar, which keeps either p (single mode) or Listado (multiple mode) in step with the list
 * box. Accepting by button or by double click raises AlAceptar or AlAceptarVarios with that state,
 * then closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Trafico
{
    public class VehiculosForm : BaseForm
    {
        /// <summary>
        /// Items picked in multiple mode. Seleccionar clears and refills this same instance on each
        /// selection change, and this is the list passed to AlAceptarVarios.
        /// </summary>
        private List<CodDescVO> Listado;
        private VehiculosBLL bll;
        private bool SeleccionMultiple = false;
        private bool AgregarVacio = false;
        /// <summary>
        /// Current choice in single mode; null when nothing is selected.
        /// </summary>
        private CodDescVO p;
        public event Action<CodDescVO> AlAceptar;
        public event Action<List<CodDescVO>> AlAceptarVarios;

        private List<string> MensajerosCodigos;

        private ListBoxControl listBoxControl1;
        private SimpleButton simpleButtonSeleccionar;
        private BindingSource BindingSource1;
        private LabelControl labelControlTitulo;
        private SimpleButton simpleButtonVehiculosDeseleccion;
        private SimpleButton simpleButtonVehiculosSeleccion;
        private IContainer components = null;

        public VehiculosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        private void MesajerosForm_Load(object sender, EventArgs e)
        {
            Listado = new List<CodDescVO>();
            bll = new VehiculosBLL();
            Datos();
        }

        /// <summary>
        /// Switches the list box between MultiSimple and One selection, and shows the select-all
        /// and clear buttons only in multiple mode. PonerCodigo reads AgregarVacio during Load, so
        /// it matters only when this runs before the form is shown.
        /// </summary>
        internal void Ini(BindingList<DistribucionVO> _Lst = null, bool _SeleccionMultiple = false, bool _AgregarVacio = false)
        {
            this.SeleccionMultiple = _SeleccionMultiple;
            this.AgregarVacio = _AgregarVacio;

            if (SeleccionMultiple)
            {
                listBoxControl1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
                simpleButtonVehiculosSeleccion.Visible = true;
                simpleButtonVehiculosDeseleccion.Visible = true;
            }
            else
            {
                listBoxControl1.SelectionMode = System.Windows.Forms.SelectionMode.One;
                simpleButtonVehiculosSeleccion.Visible = false;
                simpleButtonVehiculosDeseleccion.Visible = false;
            }
        }

        /// <summary>
        /// If the call fails, MsgE shows the error and the list stays empty.
        /// </summary>
        private void Datos()
        {
            var vo = new ResultVO<BindingList<CodDescVO>>();
            using (new WaitCursor(this))
            {
                vo = bll.ListadoReducido(true);
            }

            if (vo.Ok)
            {
                BindingSource1.DataSource = PonerCodigo(vo.Value);
            }
            else
            {
                vo.MsgE("Obtener la lista de Vehiculos");
            }
        }

        /// <summary>
        /// Rewrites each Descripcion in place as code plus description, so Codigo "V1" with
        /// Descripcion "Van" is listed as "V1 | Van". The optional NINGUNO entry, with an empty
        /// code, is appended afterwards and gets no prefix.
        /// </summary>
        private BindingList<CodDescVO> PonerCodigo(BindingList<CodDescVO> v)
        {
            for (int i = 0; i < v.Count; i++)
            {
                v[i].Descripcion = v[i].Codigo + " | " + v[i].Descripcion;
            }

            if (AgregarVacio)
                v.Add(new CodDescVO("", "NINGUNO"));

            return v;
        }

        /// <summary>
        /// In multiple mode the event fires only for a non-empty selection, and in single mode only
        /// when p is set. The form closes with OK either way, so accepting with nothing chosen
        /// still returns OK.
        /// </summary>
        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            if (SeleccionMultiple)
            {
                if (Listado != null && Listado.Count > 0)
                    AlAceptarVarios?.Invoke(Listado);
            }
            else
            {
                if(p != null)
                    AlAceptar?.Invoke(p);
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Rebuilds the selection from scratch on every call. In multiple mode it keeps only items
        /// whose exact type is CodDescVO.
        /// </summary>
        private void Seleccionar()
        {
            Listado.Clear();
            if (SeleccionMultiple)
            {

                for (int i = 0; i < listBoxControl1.SelectedItems.Count; i++)
                {
                    if (listBoxControl1.SelectedItems[i].GetType() == typeof(CodDescVO))
                    {
                        Listado.Add((CodDescVO)listBoxControl1.SelectedItems[i]);
                    }
                }
            }
            else
            {
                p = (CodDescVO)listBoxControl1.SelectedItem;
            }
        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Seleccionar();          
        }

        private void listBoxControl1_DoubleClick(object sender, EventArgs e)
        {
            // Refreshes the selection first, so the double-clicked item is included before the
            // same accept logic as the button runs.
            Seleccionar();            
            if (SeleccionMultiple)
            {
                if (Listado != null && Listado.Count > 0)
                    AlAceptarVarios?.Invoke(Listado);
            }
            else
            {
                if (p != null)
                    AlAceptar?.Invoke(p);
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// Selects every item. Its button is visible only in multiple mode, as set by Ini.
        /// </summary>
        private void simpleButtonMensajerosSeleccion_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxControl1.ItemCount; i++)
            {
                listBoxControl1.SetSelected(i, true);
            }
        }

        /// <summary>
        /// Clears the selection of every item, undoing the select-all handler.
        /// </summary>
        private void simpleButtonMensajerosDeseleccion_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxControl1.ItemCount; i++)
            {
                listBoxControl1.SetSelected(i, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list displays Descripcion and uses Codigo as its value. Both selection buttons start
        /// hidden until Ini shows them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VehiculosForm));
            listBoxControl1 = new ListBoxControl();
            BindingSource1 = new BindingSource(components);
            simpleButtonSeleccionar = new SimpleButton();
            labelControlTitulo = new LabelControl();
            simpleButtonVehiculosDeseleccion = new SimpleButton();
            simpleButtonVehiculosSeleccion = new SimpleButton();
            ((ISupportInitialize)listBoxControl1).BeginInit();
            ((ISupportInitialize)BindingSource1).BeginInit();
            SuspendLayout();
            // 
            // listBoxControl1
            // 
            listBoxControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listBoxControl1.Appearance.Font = new System.Drawing.Font("", 10f);
            listBoxControl1.Appearance.Options.UseFont = true;
            listBoxControl1.Cursor = Cursors.Default;
            listBoxControl1.DataSource = BindingSource1;
            listBoxControl1.DisplayMember = nameof(CodDescVO.Descripcion);
            listBoxControl1.Location = new System.Drawing.Point(13, 44);
            listBoxControl1.Name = "listBoxControl1";
            listBoxControl1.Size = new System.Drawing.Size(245, 289);
            listBoxControl1.TabIndex = 0;
            listBoxControl1.ValueMember = nameof(CodDescVO.Codigo);
            listBoxControl1.SelectedIndexChanged += new EventHandler(listBoxControl1_SelectedIndexChanged);
            listBoxControl1.DoubleClick += new EventHandler(listBoxControl1_DoubleClick);
            // 
            // BindingSource1
            // 
            BindingSource1.DataSource = typeof(CodDescVO);
            // 
            // simpleButtonSeleccionar
            // 
            simpleButtonSeleccionar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButtonSeleccionar.ImageOptions.Image = Properties.Resources.Seleccionar16;
            simpleButtonSeleccionar.Location = new System.Drawing.Point(167, 338);
            simpleButtonSeleccionar.Name = "simpleButtonSeleccionar";
            simpleButtonSeleccionar.Size = new System.Drawing.Size(91, 23);
            simpleButtonSeleccionar.TabIndex = 1;
            simpleButtonSeleccionar.Text = "";
            simpleButtonSeleccionar.Click += new EventHandler(simpleButtonAceptar_Click);
            // 
            // labelControlTitulo
            // 
            labelControlTitulo.Appearance.Font = new System.Drawing.Font("", 10f, System.Drawing.FontStyle.Bold);
            labelControlTitulo.Appearance.Options.UseFont = true;
            labelControlTitulo.Appearance.Options.UseTextOptions = true;
            labelControlTitulo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControlTitulo.AutoSizeMode = LabelAutoSizeMode.None;
            labelControlTitulo.Location = new System.Drawing.Point(13, 11);
            labelControlTitulo.Name = "labelControlTitulo";
            labelControlTitulo.Size = new System.Drawing.Size(245, 26);
            labelControlTitulo.TabIndex = 2;
            labelControlTitulo.Text = "";
            // 
            // simpleButtonVehiculosDeseleccion
            // 
            simpleButtonVehiculosDeseleccion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            simpleButtonVehiculosDeseleccion.Location = new System.Drawing.Point(85, 338);
            simpleButtonVehiculosDeseleccion.Name = "simpleButtonVehiculosDeseleccion";
            simpleButtonVehiculosDeseleccion.Size = new System.Drawing.Size(66, 23);
            simpleButtonVehiculosDeseleccion.TabIndex = 4;
            simpleButtonVehiculosDeseleccion.Text = "";
            simpleButtonVehiculosDeseleccion.ToolTip = "";
            simpleButtonVehiculosDeseleccion.Visible = false;
            simpleButtonVehiculosDeseleccion.Click += new EventHandler(simpleButtonMensajerosDeseleccion_Click);
            // 
            // simpleButtonVehiculosSeleccion
            // 
            simpleButtonVehiculosSeleccion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            simpleButtonVehiculosSeleccion.Location = new System.Drawing.Point(13, 338);
            simpleButtonVehiculosSeleccion.Name = "simpleButtonVehiculosSeleccion";
            simpleButtonVehiculosSeleccion.Size = new System.Drawing.Size(66, 23);
            simpleButtonVehiculosSeleccion.TabIndex = 3;
            simpleButtonVehiculosSeleccion.Text = "";
            simpleButtonVehiculosSeleccion.ToolTip = "";
            simpleButtonVehiculosSeleccion.Visible = false;
            simpleButtonVehiculosSeleccion.Click += new EventHandler(simpleButtonMensajerosSeleccion_Click);
            // 
            // VehiculosForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(270, 373);
            Controls.Add(simpleButtonVehiculosDeseleccion);
            Controls.Add(simpleButtonVehiculosSeleccion);
            Controls.Add(labelControlTitulo);
            Controls.Add(simpleButtonSeleccionar);
            Controls.Add(listBoxControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "VehiculosForm";
            Text = "";
            Load += new EventHandler(MesajerosForm_Load);
            ((ISupportInitialize)listBoxControl1).EndInit();
            ((ISupportInitialize)BindingSource1).EndInit();
            ResumeLayout(false);
        }
    }
}
