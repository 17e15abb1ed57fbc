/*
 * Lets the user pick one staff member from PersonalBLL.ListadoFenlarexles and hands that choice to
 * the caller through AlAsignar. Load creates the list and the BLL, then Datos fills the list. Each
 * selection change stores the current item in Seleccion, and the button raises the event only when
 * an item is selected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    public class CrmEmpresaAsignarForm : BaseForm
    {
        private BindingList<CodDescVO> Listado;
        private PersonalBLL bll;
        private CodDescVO Seleccion;
        public event Action<CodDescVO> AlAsignar;

        public SimpleButton buttonGrabar;
        private ListBoxControl listBoxControl1;
        private BindingSource PersonasVOBindingSource;
        private IContainer components = null;

        public CrmEmpresaAsignarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Crm;
        }

        private void PesoForm_Load(object sender, EventArgs e)
        {
            Listado = new BindingList<CodDescVO>();
            bll = new PersonalBLL();
            Datos();
        }

        /// <summary>
        /// With nothing selected, the click does nothing and the form stays open. Otherwise the
        /// event fires before DialogResult is set to OK.
        /// </summary>
        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            if (Seleccion != null)
            {
            AlAsignar?.Invoke(Seleccion);
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The fetch runs under a wait cursor. If it fails, the message is shown and the list box
        /// stays empty. Otherwise Listado is cleared, refilled item by item, and then set as the
        /// binding source's data.
        /// </summary>
        private void Datos()
        {

            using (new WaitCursor(this))
            {
                var vo = bll.ListadoFenlarexles(true);
                if (!vo.Ok)
                {
                    vo.MsgE("Obtener la lista de personal");
                    return;
                }

                Listado.Clear();
                for (int i = 0; i < vo.Value.Count; i++)
                {
                    Listado.Add(vo.Value[i]);
                }

                PersonasVOBindingSource.DataSource = Listado;
            }
        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts the selected item, which gives null when no item is selected and so keeps the
            // assign button from doing anything.
            Seleccion = (CodDescVO)listBoxControl1.SelectedItem;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            buttonGrabar = new SimpleButton();
            listBoxControl1 = new ListBoxControl();
            PersonasVOBindingSource = new BindingSource(components);
            ((ISupportInitialize)listBoxControl1).BeginInit();
            ((ISupportInitialize)PersonasVOBindingSource).BeginInit();
            SuspendLayout();
            // 
            // buttonGrabar
            // 
            buttonGrabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonGrabar.ImageOptions.Image = Properties.Resources.Seleccionar16;
            buttonGrabar.Location = new System.Drawing.Point(12, 220);
            buttonGrabar.Name = "buttonGrabar";
            buttonGrabar.Size = new System.Drawing.Size(204, 23);
            buttonGrabar.TabIndex = 84;
            buttonGrabar.Text = "";
            buttonGrabar.Click += new EventHandler(buttonGrabar_Click);
            // 
            // listBoxControl1
            // 
            listBoxControl1.Cursor = Cursors.Default;
            listBoxControl1.DataSource = PersonasVOBindingSource;
            listBoxControl1.DisplayMember = nameof(CodDescVO.Descripcion);
            listBoxControl1.Location = new System.Drawing.Point(13, 13);
            listBoxControl1.Name = "listBoxControl1";
            listBoxControl1.Size = new System.Drawing.Size(203, 201);
            listBoxControl1.TabIndex = 85;
            listBoxControl1.ValueMember = nameof(CodDescVO.Codigo);
            listBoxControl1.SelectedIndexChanged += new EventHandler(listBoxControl1_SelectedIndexChanged);
            // 
            // PersonasVOBindingSource
            // 
            PersonasVOBindingSource.DataSource = typeof(CodDescVO);
            // 
            // CrmEmpresaAsignarForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(228, 255);
            Controls.Add(listBoxControl1);
            Controls.Add(buttonGrabar);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CrmEmpresaAsignarForm";
            Text = "";
            Load += new EventHandler(PesoForm_Load);
            ((ISupportInitialize)listBoxControl1).EndInit();
            ((ISupportInitialize)PersonasVOBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
