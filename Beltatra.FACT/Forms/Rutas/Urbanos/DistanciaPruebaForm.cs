/*
 * Lets the user enter an origin and a destination, each as country, postcode and town, and look up
 * the kilometres between them. Cntrls registers the fields with Ct so that leaving any field
 * cleans its text and reruns Validar, which marks a missing origin country or postcode. Buscar
 * copies the controls into the shared DistanciaVO p through Leer and asks DistanciasBLL for
 * matches. It then either shows the single match's kilometres or opens DistanciaCanalizarListaForm
 * so the user can pick one. Ini has to be called before the form is used, since it creates the
 * objects these methods share.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    public class DistanciaPruebaForm : BaseForm
    {
        /// <summary>
        /// Search backend; Buscar calls BuscarDistancia on it.
        /// </summary>
        private DistanciasBLL Bl = null;
        /// <summary>
        /// Holds the error marks that Validar sets and clears on textEditPais1 and textEditCp1.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        /// <summary>
        /// One DistanciaVO shared by Poner, Leer and Buscar; each Leer overwrites all seven of its
        /// fields from the controls.
        /// </summary>
        private DistanciaVO p = null;

        private DevExpress.XtraEditors.TextEdit textEditPob1;
        private DevExpress.XtraEditors.LabelControl lblCntrlCodigo;
        private DevExpress.XtraEditors.TextEdit textEditCp1;
        private DevExpress.XtraEditors.TextEdit textEditCp2;
        private DevExpress.XtraEditors.TextEdit textEditPob2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        /// <summary>
        /// Serves as both input and output: Buscar resets it to 0 and then fills it from the chosen
        /// match.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditKilometros;
        private DevExpress.XtraEditors.TextEdit textEditPais2;
        private DevExpress.XtraEditors.TextEdit textEditPais1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBuscar;
        private DevExpress.XtraEditors.LabelControl labelControlEncontrados;
        private System.ComponentModel.IContainer components = null;

        // ----------------
        public DistanciaPruebaForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        // ------------------------------
        public void Ini()
        {
            // Ini must run before Buscar or Validar; until then Bl, EP and p are null.
            Bl = new Beltatra.FACT.BLL.DistanciasBLL();
            EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            p = new DistanciaVO();
        }

        // ------------------------------
        public override void Grabar()
        {
        }
        #region funcionesEspcis
        // ------------------------------
        private void Poner()
        {
            // The reverse of Leer: it writes every field of p back into its control, with the
            // kilometres set through EditValue.
            spinEditKilometros.EditValue = p.Kms;
            textEditPob1.Text = p.Pob1;
            textEditPob2.Text = p.Pob2;
            textEditCp1.Text = p.Cp1;
            textEditCp2.Text = p.Cp2;
            textEditPais1.Text = p.Pais1;
            textEditPais2.Text = p.Pais2;
        }

        // ------------------------------
        private DistanciaVO Leer()
        {
            // Kilometres are read from the spin editor's decimal Value, while Poner and Buscar
            // write EditValue.
            p.Kms = spinEditKilometros.Value;
            p.Pob1 = textEditPob1.Text;
            p.Pob2 = textEditPob2.Text;
            p.Cp1 = textEditCp1.Text;
            p.Cp2 = textEditCp2.Text;
            p.Pais1 = textEditPais1.Text;
            p.Pais2 = textEditPais2.Text;

            // Returns the same p instance on every call, not a new object.
            return p;
        }

        // ------------------------------
        private Boolean Validar()
        {
            // Both checks always run, so both fields can be marked at once; ok ends false if
            // either one fails.
            Boolean ok = true;

            // Leer refreshes p before the checks; only the origin country and postcode are
            // required, and the destination is not checked here.
            Leer();

            // Setting an empty message removes the mark left by an earlier failed check.
            if (String.IsNullOrEmpty(textEditPais1.Text)) { EP.SetError(textEditPais1, Ut.RC.GetString("p400906")); ok = false; } else EP.SetError(textEditPais1, "");
            if (String.IsNullOrEmpty(textEditCp1.Text)) { EP.SetError(textEditCp1, Ut.RC.GetString("p400945")); ok = false; } else EP.SetError(textEditCp1, "");

            return ok;
        }
        #endregion

        #region Botonera
        // --------------------------
        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }
        #endregion

        #region CNTRLS
        // ------------------------------
        public override void Cntrls()
        {
            // The base setup runs first; the fields are then registered as 0 to 6, origin country,
            // postcode and town, then destination, then kilometres. The country and postcode
            // entries pass two more arguments than the town and kilometre entries.
            base.Cntrls();

            // Alta de los campos obligatorios o no
            Ct.Mayuscula = Util.MayusculasTodo;
            Ct.Add(textEditPais1, 0, Ut.RC.GetString("p401002"), true, Ut.RC.GetString("p114156"), true);
            Ct.Add(textEditCp1, 1, Ut.RC.GetString("p401029"), true, Ut.RC.GetString("p114156"), true);
            Ct.Add(textEditPob1, 2, Ut.RC.GetString("p401060"), true);
            Ct.Add(textEditPais2, 3, Ut.RC.GetString("p401083"), true, Ut.RC.GetString("p114156"), true);
            Ct.Add(textEditCp2, 4, Ut.RC.GetString("p401110"), true, Ut.RC.GetString("p114156"), true);
            Ct.Add(textEditPob2, 5, Ut.RC.GetString("p401141"), true);
            Ct.Add(spinEditKilometros, 6, Ut.RC.GetString("p82359"), true);

            // Si queremos una función que reciba todos los mensajes que son enviados
            // para saber en que campo estamos, podemos usar AlDescribirCampo
            Ct.AlDescribirCampo += _Descripcion =>
            {
            };

            // Cuando el ultimo campo es comprobado, podemos cerrar el formulario
            // o volver al primero para recomenzar
            Ct.AlSerUltimo += _c =>
            {
            };

            // On leaving any field, text is cleaned only when the control's type is exactly
            // TextEdit, so spinEditKilometros is skipped; then Validar runs, so the error marks
            // follow every edit.
            Ct.AlSalir += (_c, _Descripcion) =>
            {
                // De este modo limpiamos el contenido de todos los controles
                if (_c.GetType() == typeof(DevExpress.XtraEditors.TextEdit)) _c.Text = _c.Text.LimpiarNivel2();

                Validar();
            };

            // Called only after every handler above is attached.
            Ct.Foco();
        }

        #endregion
        private void Buscar()
        {
            // Kilometres go back to 0 first, so a failed search, or one with no matches, never
            // leaves the distance from an earlier search on screen.
            spinEditKilometros.EditValue = 0;
            // If BuscarDistancia reports failure, the method returns with this reset text still on
            // the label.
            labelControlEncontrados.Text = Ut.RC.GetString("p14646");
            // Leer copies the fields into p, so the search also carries Kms, which is 0 at this
            // point.
            ResultVO<BindingList<DistanciaVO>> loRes = Bl.BuscarDistancia(Leer());
            if (!loRes.Ok) return;

            // The match count is formatted into the resource string; for example, three matches
            // put 3 into it.
            labelControlEncontrados.Text = String.Format(Ut.RC.GetString("p401164"), loRes.Value.Count);

            // From here the branches go by Procesados, while the label above shows Value.Count.
            if (loRes.Procesados < 1) return;

            // For example, with Procesados of 1 the first item's Kms, say 12.5, goes straight into
            // the spin editor and no list is shown.
            if (loRes.Procesados == 1)
            {
                spinEditKilometros.EditValue = loRes.Value[0].Kms;
                return;
            }

            // With two or more matches the user picks one from a list.
            Canalizar(loRes.Value);
        }

        /// <summary>
        /// Wired to the button's Click in InitializeComponent.
        /// </summary>
        private void simpleButtonBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }
        /// <summary>
        /// Shows the matches as a modal list and copies the kilometres of the accepted item into
        /// spinEditKilometros.
        /// </summary>
        private void Canalizar(BindingList<DistanciaVO> _lst)
        {
            // A new list form is created on every call.
            DistanciaCanalizarListaForm fmX = new DistanciaCanalizarListaForm();
            // Owner lets CenterParent place the list over this form.
            fmX.Owner = this;
            fmX.StartPosition = FormStartPosition.CenterParent;
            // The list is passed in before the handler is attached and the form is shown.
            fmX.Ini(_lst);

            // Subscribe before ShowDialog, which blocks until the list closes; unless AlAceptar
            // fires, the kilometres stay at 0.
            fmX.AlAceptar += _o => { spinEditKilometros.EditValue = _o.Kms; };

            fmX.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so while it stays null the check skips the
            // call; the base Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// decimal(25,0,0,131072) has scale 2, giving a kilometre step of 0.25; MinValue has the
        /// sign bit set, so the range is -999999 to 999999.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DistanciaPruebaForm));
            this.textEditPob1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.textEditCp1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPob2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCp2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.spinEditKilometros = new DevExpress.XtraEditors.SpinEdit();
            this.textEditPais1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditPais2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlEncontrados = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPob1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCp1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPob2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCp2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditPob1
            // 
            this.textEditPob1.Location = new System.Drawing.Point(206, 82);
            this.textEditPob1.Name = "textEditPob1";
            this.textEditPob1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditPob1.Properties.Appearance.Options.UseFont = true;
            this.textEditPob1.Properties.MaxLength = 128;
            this.textEditPob1.Size = new System.Drawing.Size(261, 20);
            this.textEditPob1.TabIndex = 2;
            // 
            // lblCntrlCodigo
            // 
            this.lblCntrlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCntrlCodigo.Appearance.Options.UseFont = true;
            this.lblCntrlCodigo.Location = new System.Drawing.Point(30, 85);
            this.lblCntrlCodigo.Name = "lblCntrlCodigo";
            this.lblCntrlCodigo.Size = new System.Drawing.Size(36, 14);
            this.lblCntrlCodigo.TabIndex = 1;
            this.lblCntrlCodigo.Text = " <- De";
            // 
            // textEditCp1
            // 
            this.textEditCp1.Location = new System.Drawing.Point(125, 82);
            this.textEditCp1.Name = "textEditCp1";
            this.textEditCp1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditCp1.Properties.Appearance.Options.UseFont = true;
            this.textEditCp1.Properties.MaxLength = 12;
            this.textEditCp1.Size = new System.Drawing.Size(75, 20);
            this.textEditCp1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(125, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 28);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Código Postal";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(186, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Población";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(25, 111);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "<- A /";
            // 
            // textEditPob2
            // 
            this.textEditPob2.Location = new System.Drawing.Point(206, 108);
            this.textEditPob2.Name = "textEditPob2";
            this.textEditPob2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditPob2.Properties.Appearance.Options.UseFont = true;
            this.textEditPob2.Properties.MaxLength = 128;
            this.textEditPob2.Size = new System.Drawing.Size(261, 20);
            this.textEditPob2.TabIndex = 2;
            // 
            // textEditCp2
            // 
            this.textEditCp2.Location = new System.Drawing.Point(125, 108);
            this.textEditCp2.Name = "textEditCp2";
            this.textEditCp2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditCp2.Properties.Appearance.Options.UseFont = true;
            this.textEditCp2.Properties.MaxLength = 12;
            this.textEditCp2.Size = new System.Drawing.Size(75, 20);
            this.textEditCp2.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(10, 137);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Kilómetros";
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl5.Location = new System.Drawing.Point(479, 0);
            this.barDockControl5.Manager = null;
            this.barDockControl5.Size = new System.Drawing.Size(0, 194);
            // 
            // spinEditKilometros
            // 
            this.spinEditKilometros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditKilometros.Location = new System.Drawing.Point(76, 134);
            this.spinEditKilometros.Name = "spinEditKilometros";
            this.spinEditKilometros.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spinEditKilometros.Properties.Appearance.Options.UseFont = true;
            this.spinEditKilometros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditKilometros.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.spinEditKilometros.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditKilometros.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.spinEditKilometros.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinEditKilometros.Properties.MinValue = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.spinEditKilometros.Size = new System.Drawing.Size(75, 20);
            this.spinEditKilometros.TabIndex = 36;
            // 
            // textEditPais1
            // 
            this.textEditPais1.Location = new System.Drawing.Point(75, 82);
            this.textEditPais1.Name = "textEditPais1";
            this.textEditPais1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditPais1.Properties.Appearance.Options.UseFont = true;
            this.textEditPais1.Properties.MaxLength = 3;
            this.textEditPais1.Size = new System.Drawing.Size(44, 20);
            this.textEditPais1.TabIndex = 2;
            // 
            // textEditPais2
            // 
            this.textEditPais2.Location = new System.Drawing.Point(75, 108);
            this.textEditPais2.Name = "textEditPais2";
            this.textEditPais2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditPais2.Properties.Appearance.Options.UseFont = true;
            this.textEditPais2.Properties.MaxLength = 3;
            this.textEditPais2.Size = new System.Drawing.Size(44, 20);
            this.textEditPais2.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(75, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 28);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "País";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(3, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(474, 23);
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Text = "Distancias";
            // 
            // simpleButtonBuscar
            // 
            this.simpleButtonBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonBuscar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.simpleButtonBuscar.Location = new System.Drawing.Point(370, 159);
            this.simpleButtonBuscar.Name = "simpleButtonBuscar";
            this.simpleButtonBuscar.Size = new System.Drawing.Size(97, 23);
            this.simpleButtonBuscar.TabIndex = 40;
            this.simpleButtonBuscar.Text = "Buscar";
            this.simpleButtonBuscar.Click += new System.EventHandler(this.simpleButtonBuscar_Click);
            // 
            // labelControlEncontrados
            // 
            this.labelControlEncontrados.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControlEncontrados.Appearance.Options.UseFont = true;
            this.labelControlEncontrados.Location = new System.Drawing.Point(76, 159);
            this.labelControlEncontrados.Name = "labelControlEncontrados";
            this.labelControlEncontrados.Size = new System.Drawing.Size(12, 14);
            this.labelControlEncontrados.TabIndex = 1;
            this.labelControlEncontrados.Text = "0";
            // 
            // DistanciaPruebaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 194);
            this.Controls.Add(this.simpleButtonBuscar);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.spinEditKilometros);
            this.Controls.Add(this.textEditPais2);
            this.Controls.Add(this.textEditPais1);
            this.Controls.Add(this.textEditCp2);
            this.Controls.Add(this.textEditCp1);
            this.Controls.Add(this.textEditPob2);
            this.Controls.Add(this.textEditPob1);
            this.Controls.Add(this.labelControlEncontrados);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblCntrlCodigo);
            this.Controls.Add(this.barDockControl5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DistanciaPruebaForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DistanciaPruebaForm";
            this.Text = "Distancia";
            ((System.ComponentModel.ISupportInitialize)(this.textEditPob1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCp1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPob2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilometros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
