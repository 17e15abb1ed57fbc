/*
 * Lets the user paste client codes for a group and returns them as group lines. Ini must run
 * first: it stores the group and loads the active clients through ClientesBLL. Leaving the memo
 * turns its text into a de-duplicated code array. Grabar turns each code into a line, fills in the
 * client name from the loaded list, raises AlAceptar, and closes with OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using static Beltatra.Commons.DvxExtensiones.Exts;

namespace Beltatra.FACT.Forms.Admin.Grupos
{
    public class GruposCodigosPegarForm : BaseForm
    {
        #region "Init"

        private GrupoVO g;
        private ClientesBLL b;
        private string[] ClientesCodigos;
        private BindingList<CliVO> ClientesListado;

        public GruposCodigosPegarForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Simple)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before showing the form. It creates the business object before Datos uses it,
        /// and it starts with an empty list so that name lookups still work if loading fails.
        /// </summary>
        public void Ini(GrupoVO _Grupo)
        {
            g = _Grupo;
            b = new ClientesBLL();
            ClientesListado = new BindingList<CliVO>();
            Datos();
        }

        #endregion "Init"

        #region "Ev"

        /// <summary>
        /// Raised once, with the built lines, only when at least one line exists.
        /// </summary>
        public event Action<BindingList<GrupoLineaVO>> AlAceptar;

        #endregion "Ev"

        #region "Ctrls"

        /// <summary>
        /// Line breaks and tabs become spaces, then the text is split and blanks are dropped. For
        /// example, "A1\r\nb2\tA1" becomes ["A1","b2"]. Distinct compares case-sensitively, so "A1"
        /// and "a1" are both kept.
        /// </summary>
        private void memoEditClientesCodigos_Leave(object sender, EventArgs e)
        {
            List<string> lst = new List<string>();
            memoEditClientesCodigos.Text = memoEditClientesCodigos.Text.
                                            Replace(Environment.NewLine, " ").
                                            Replace("\r", " ").
                                            Replace("\n", " ").
                                            Replace("\t", " ");

            var t = memoEditClientesCodigos.Text.Split(' ');
            foreach (var a in t)
            {
                if (string.IsNullOrWhiteSpace(a)) { continue; }
                lst.Add(a);
            }
            ClientesCodigos = lst.Distinct().ToArray();
        }

        private BindingList<GrupoLineaVO> Leer()
        {
            var lin = new BindingList<GrupoLineaVO>();
            for (int i = 0; i < ClientesCodigos.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(ClientesCodigos[i])) { continue; }
                var x = new GrupoLineaVO();
                x.GrupoCodigo = g.Codigo;
                x.ClienteCodigo = ClientesCodigos[i];
                x.ClienteNombre = ClienteNombre(ClientesCodigos[i]);
                lin.Add(x);
            }
            return lin;
        }

        /// <summary>
        /// Scans the list in order and compares codes ignoring case. It returns the first match's
        /// RazonSocial, or an empty string when no code matches.
        /// </summary>
        private string ClienteNombre(string v)
        {
            for (int i = 0; i < ClientesListado.Count; i++)
            {
                if (v.ToLower() == ClientesListado[i].Codigo.ToLower())
                {
                    return ClientesListado[i].RazonSocial;
                }
            }
            return "";
        }

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            var i = Leer();
            // With no codes, an error is shown and the dialog stays open.
            if (i.Count < 1)
            {
                XtraMessageBox.Show("No hay clientes.", "Verifique", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Handlers get the lines before the dialog closes.
            AlAceptar?.Invoke(i);
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion "Ctrls"

        #region "Metodos"

        /// <summary>
        /// On failure the message is shown and ClientesListado keeps its previous empty list, so
        /// every name comes out empty.
        /// </summary>
        private void Datos()
        {
            var r = new ResultVO<BindingList<CliVO>>();
            r = b.ListadoCLIPorActivo(null);
            if (!r.Ok) { r.MsgE(); return; }
            ClientesListado = r.Value;
        }

        #endregion "Metodos"

        #region "Designer"

        private MemoEdit memoEditClientesCodigos;
        private LabelControl labelControl1;
        private SimpleButton simpleButtonGrabar;
        private IContainer components = null;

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
            memoEditClientesCodigos = new MemoEdit();
            labelControl1 = new LabelControl();
            simpleButtonGrabar = new SimpleButton();
            ((ISupportInitialize)memoEditClientesCodigos.Properties).BeginInit();
            SuspendLayout();
            // 
            // memoEditClientesCodigos
            // 
            memoEditClientesCodigos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            memoEditClientesCodigos.Location = new Point(13, 38);
            memoEditClientesCodigos.Name = "memoEditClientesCodigos";
            memoEditClientesCodigos.Size = new Size(406, 245);
            memoEditClientesCodigos.TabIndex = 0;
            memoEditClientesCodigos.Leave += new EventHandler(memoEditClientesCodigos_Leave);
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(13, 13);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(92, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Códigos de clientes:";
            // 
            // simpleButtonGrabar
            // 
            simpleButtonGrabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButtonGrabar.Location = new Point(344, 289);
            simpleButtonGrabar.Name = "simpleButtonGrabar";
            simpleButtonGrabar.Size = new Size(75, 23);
            simpleButtonGrabar.TabIndex = 7;
            simpleButtonGrabar.Text = "Grabar";
            simpleButtonGrabar.Click += new EventHandler(simpleButtonGrabar_Click);
            // 
            // GruposCodigosPegarForm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(431, 324);
            Controls.Add(simpleButtonGrabar);
            Controls.Add(labelControl1);
            Controls.Add(memoEditClientesCodigos);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GruposCodigosPegarForm";
            Text = "Pegar códigos de clientes";
            ((ISupportInitialize)memoEditClientesCodigos.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion "Designer"
    }
}
