/*
 * Builds an empty TarifaLineaVO, passes it to the embedded ArtZonTraCargosAdicionalesCtrl, and
 * lets the user choose which additional charges apply by checking boxes that switch the matching
 * code and price editors on or off. Clicking Aceptar checks the control's current values. If at
 * least one code is filled in, it raises AlAceptar with the line object and closes with OK. The
 * Load handler must run before Leer, because it is what creates p and initialises the control.
 */
using System;
using System.ComponentModel;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public class TarifaCodigoAsignarForm : BaseForm
    {
        private IContainer components;

        /// <summary>
        /// Created afresh in Load and handed to the control's Ini. Leer copies the checked charges
        /// into it, and AlAceptar delivers it to subscribers.
        /// </summary>
        private TarifaLineaVO p;

        private global::Beltatra.FACT.Ctrls.ArtZonTraCargosAdicionalesCtrl artZonTraCargosAdicionalesCtrl1;

        private global::DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;

        private global::DevExpress.XtraEditors.LabelControl labelControl1;

        private global::DevExpress.XtraEditors.CheckEdit checkBoxExceso;

        private global::DevExpress.XtraEditors.CheckEdit checkBoxReexpedicion;

        private global::DevExpress.XtraEditors.CheckEdit checkBoxKilometros;

        private global::DevExpress.XtraEditors.CheckEdit checkBoxRecogidaFueraPlaza;

        private global::DevExpress.XtraEditors.CheckEdit checkBoxRecogidaEnCliente;

        private global::DevExpress.XtraEditors.CheckEdit checkBoxSabados;

        private global::DevExpress.XtraEditors.CheckEdit checkBoxInterciudad;

        private global::DevExpress.XtraEditors.LabelControl labelControl2;

        private global::DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Raised only after Validar succeeds. In this form the bool argument is always true.
        /// </summary>
        public event Action<TarifaLineaVO, bool> AlAceptar;

        public TarifaCodigoAsignarForm()
            : base(global::Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            base.Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        private void TarifaCodigoAsignarForm_Load(object sender, EventArgs e)
        {
            // p is created here rather than in the constructor, so calling Leer before the form
            // loads would dereference a null p.
            p = new TarifaLineaVO();
            artZonTraCargosAdicionalesCtrl1.Ini(p);
            Eventos();
            // Runs once after the handlers are attached, so the editors match the initial check
            // states (all unchecked in the designer) before any CheckedChanged fires.
            Habilitar();
        }

        private void Eventos()
        {
            checkBoxExceso.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxReexpedicion.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxKilometros.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxRecogidaFueraPlaza.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxRecogidaEnCliente.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxSabados.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxInterciudad.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxExceso.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxReexpedicion.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxKilometros.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxRecogidaFueraPlaza.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxRecogidaEnCliente.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxSabados.CheckedChanged += delegate
            {
                Habilitar();
            };
            checkBoxInterciudad.CheckedChanged += delegate
            {
                Habilitar();
            };
        }

        /// <summary>
        /// Turns each charge's code selector and price spin editor on only while its checkbox is
        /// checked. For example, checking Sábados alone enables codigosCtrlSabado and
        /// spinEditSabado and leaves the other charges' editors disabled. The outcome depends only
        /// on the current check states.
        /// </summary>
        private void Habilitar()
        {
            artZonTraCargosAdicionalesCtrl1.codigosCtrlExceso.Enabled = checkBoxExceso.Checked;
            artZonTraCargosAdicionalesCtrl1.codigosCtrlReexpedicion.Enabled = checkBoxReexpedicion.Checked;
            artZonTraCargosAdicionalesCtrl1.codigosCtrlSeguroKilometros.Enabled = checkBoxKilometros.Checked;
            artZonTraCargosAdicionalesCtrl1.codigosCtrlRecogidaFueraPlaza.Enabled = checkBoxRecogidaFueraPlaza.Checked;
            artZonTraCargosAdicionalesCtrl1.codigosCtrlRecogida.Enabled = checkBoxRecogidaEnCliente.Checked;
            artZonTraCargosAdicionalesCtrl1.codigosCtrlSabado.Enabled = checkBoxSabados.Checked;
            artZonTraCargosAdicionalesCtrl1.codigosCtrlInterciudad.Enabled = checkBoxInterciudad.Checked;
            artZonTraCargosAdicionalesCtrl1.spinEditExcesoPrecio.Enabled = checkBoxExceso.Checked;
            artZonTraCargosAdicionalesCtrl1.spinEditReexpedicion.Enabled = checkBoxReexpedicion.Checked;
            artZonTraCargosAdicionalesCtrl1.spinEditKilometros.Enabled = checkBoxKilometros.Checked;
            artZonTraCargosAdicionalesCtrl1.spinEditRecogidaFueraPlaza.Enabled = checkBoxRecogidaFueraPlaza.Checked;
            artZonTraCargosAdicionalesCtrl1.spinEditRecogida.Enabled = checkBoxRecogidaEnCliente.Checked;
            artZonTraCargosAdicionalesCtrl1.spinEditSabado.Enabled = checkBoxSabados.Checked;
            artZonTraCargosAdicionalesCtrl1.spinEditInterciudad.Enabled = checkBoxInterciudad.Checked;
        }

        /// <summary>
        /// Copies code and price from the control into p for Kilómetros, Recogida fuera de plaza,
        /// Sábados and Interciudad, each only when its box is checked; charges whose box is
        /// unchecked keep whatever p already holds. Exceso, Reexpedición and Recogida en cliente
        /// are never copied here.
        /// </summary>
        private void Leer()
        {
            TarifaLineaVO tarifaLineaVO = artZonTraCargosAdicionalesCtrl1.Leer();
            if (checkBoxKilometros.Checked)
            {
                p.KilometrosCodigo = tarifaLineaVO.KilometrosCodigo;
                p.KilometrosPrecio = tarifaLineaVO.KilometrosPrecio;
            }
            if (checkBoxRecogidaFueraPlaza.Checked)
            {
                p.RecogidaFueraPlazaCodigo = tarifaLineaVO.RecogidaFueraPlazaCodigo;
                p.RecogidaFueraPlazaPrecio = tarifaLineaVO.RecogidaFueraPlazaPrecio;
            }
            if (checkBoxSabados.Checked)
            {
                p.SabadoCodigo = tarifaLineaVO.SabadoCodigo;
                p.SabadoPrecio = tarifaLineaVO.SabadoPrecio;
            }
            if (checkBoxInterciudad.Checked)
            {
                p.InterciudadCodigo = tarifaLineaVO.InterciudadCodigo;
                p.InterciudadPrecio = tarifaLineaVO.InterciudadPrecio;
            }
        }

        /// <summary>
        /// Reads the control again and accepts only a non-null result with at least one of the
        /// seven codes non-blank. Checkbox states are not consulted, so a code sitting in a
        /// disabled editor still counts. Example: only SabadoCodigo set to "S1" gives true, while
        /// all codes empty or whitespace gives false.
        /// </summary>
        private bool Validar()
        {
            bool flag = true;
            TarifaLineaVO tarifaLineaVO = artZonTraCargosAdicionalesCtrl1.Leer();
            if (tarifaLineaVO == null)
            {
                flag = false;
            }
            else if (string.IsNullOrWhiteSpace(tarifaLineaVO.ExcesoCodigo) && string.IsNullOrWhiteSpace(tarifaLineaVO.ReexpedicionCodigo) && string.IsNullOrWhiteSpace(tarifaLineaVO.KilometrosCodigo) && string.IsNullOrWhiteSpace(tarifaLineaVO.RecogidaFueraPlazaCodigo) && string.IsNullOrWhiteSpace(tarifaLineaVO.RecogidaCodigo) && string.IsNullOrWhiteSpace(tarifaLineaVO.SabadoCodigo) && string.IsNullOrWhiteSpace(tarifaLineaVO.InterciudadCodigo))
            {
                flag = false;
            }
            return flag;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // When validation fails nothing happens, and the dialog stays open without showing a
            // message.
            if (Validar())
            {
                // Subscribers receive p, not the separate object that Validar read from the
                // control.
                this.AlAceptar?.Invoke(p, true);
                Close();
                base.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Disposes the designer's container only on an explicit dispose, then lets the base form
        /// release everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and the CheckEdit properties are bracketed by BeginInit and EndInit
        /// until every control is added. The Exceso, Reexpedición and Recogida en cliente boxes are
        /// created disabled, and nothing in this form enables them, so their editors stay off.
        /// </summary>
        private void InitializeComponent()
        {
            artZonTraCargosAdicionalesCtrl1 = new global::Beltatra.FACT.Ctrls.ArtZonTraCargosAdicionalesCtrl();
            simpleButtonAceptar = new global::DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            checkBoxExceso = new global::DevExpress.XtraEditors.CheckEdit();
            checkBoxReexpedicion = new global::DevExpress.XtraEditors.CheckEdit();
            checkBoxKilometros = new global::DevExpress.XtraEditors.CheckEdit();
            checkBoxRecogidaFueraPlaza = new global::DevExpress.XtraEditors.CheckEdit();
            checkBoxRecogidaEnCliente = new global::DevExpress.XtraEditors.CheckEdit();
            checkBoxSabados = new global::DevExpress.XtraEditors.CheckEdit();
            checkBoxInterciudad = new global::DevExpress.XtraEditors.CheckEdit();
            labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
            checkBoxExceso.Properties.BeginInit();
            checkBoxReexpedicion.Properties.BeginInit();
            checkBoxKilometros.Properties.BeginInit();
            checkBoxRecogidaFueraPlaza.Properties.BeginInit();
            checkBoxRecogidaEnCliente.Properties.BeginInit();
            checkBoxSabados.Properties.BeginInit();
            checkBoxInterciudad.Properties.BeginInit();
            base.SuspendLayout();
            artZonTraCargosAdicionalesCtrl1.Location = new global::System.Drawing.Point(169, 91);
            artZonTraCargosAdicionalesCtrl1.Name = "artZonTraCargosAdicionalesCtrl1";
            artZonTraCargosAdicionalesCtrl1.Size = new global::System.Drawing.Size(422, 201);
            artZonTraCargosAdicionalesCtrl1.TabIndex = 63;
            simpleButtonAceptar.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
            simpleButtonAceptar.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            simpleButtonAceptar.Location = new global::System.Drawing.Point(510, 309);
            simpleButtonAceptar.Name = "simpleButtonAceptar";
            simpleButtonAceptar.Size = new global::System.Drawing.Size(89, 23);
            simpleButtonAceptar.TabIndex = 64;
            simpleButtonAceptar.Text = "Aceptar";
            simpleButtonAceptar.Click += new global::System.EventHandler(simpleButtonAceptar_Click);
            labelControl1.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
            labelControl1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            labelControl1.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl1.Location = new global::System.Drawing.Point(21, 26);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new global::System.Drawing.Size(570, 19);
            labelControl1.TabIndex = 65;
            labelControl1.Text = "Las lineas sin codigo se crearán sin aplicar ningún precio";
            checkBoxExceso.Enabled = false;
            checkBoxExceso.Location = new global::System.Drawing.Point(21, 111);
            checkBoxExceso.Name = "checkBoxExceso";
            checkBoxExceso.Properties.Caption = "Exceso";
            checkBoxExceso.Size = new global::System.Drawing.Size(60, 19);
            checkBoxExceso.TabIndex = 66;
            checkBoxReexpedicion.Enabled = false;
            checkBoxReexpedicion.Location = new global::System.Drawing.Point(21, 136);
            checkBoxReexpedicion.Name = "checkBoxReexpedicion";
            checkBoxReexpedicion.Properties.Caption = "Reexpedición";
            checkBoxReexpedicion.Size = new global::System.Drawing.Size(90, 19);
            checkBoxReexpedicion.TabIndex = 67;
            checkBoxKilometros.Location = new global::System.Drawing.Point(21, 161);
            checkBoxKilometros.Name = "checkBoxKilometros";
            checkBoxKilometros.Properties.Caption = "Kilometros";
            checkBoxKilometros.Size = new global::System.Drawing.Size(75, 19);
            checkBoxKilometros.TabIndex = 68;
            checkBoxRecogidaFueraPlaza.Location = new global::System.Drawing.Point(21, 186);
            checkBoxRecogidaFueraPlaza.Name = "checkBoxRecogidaFueraPlaza";
            checkBoxRecogidaFueraPlaza.Properties.Caption = "Recogida fuera de plaza";
            checkBoxRecogidaFueraPlaza.Size = new global::System.Drawing.Size(142, 19);
            checkBoxRecogidaFueraPlaza.TabIndex = 69;
            checkBoxRecogidaEnCliente.Enabled = false;
            checkBoxRecogidaEnCliente.Location = new global::System.Drawing.Point(21, 211);
            checkBoxRecogidaEnCliente.Name = "checkBoxRecogidaEnCliente";
            checkBoxRecogidaEnCliente.Properties.Caption = "Recogida en cliente";
            checkBoxRecogidaEnCliente.Size = new global::System.Drawing.Size(121, 19);
            checkBoxRecogidaEnCliente.TabIndex = 70;
            checkBoxSabados.Location = new global::System.Drawing.Point(21, 236);
            checkBoxSabados.Name = "checkBoxSabados";
            checkBoxSabados.Properties.Caption = "Sábados";
            checkBoxSabados.Size = new global::System.Drawing.Size(67, 19);
            checkBoxSabados.TabIndex = 71;
            checkBoxInterciudad.Location = new global::System.Drawing.Point(21, 261);
            checkBoxInterciudad.Name = "checkBoxInterciudad";
            checkBoxInterciudad.Properties.Caption = "Interciudad";
            checkBoxInterciudad.Size = new global::System.Drawing.Size(81, 19);
            checkBoxInterciudad.TabIndex = 72;
            labelControl2.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
            labelControl2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
            labelControl2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            labelControl2.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl2.Location = new global::System.Drawing.Point(12, 311);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new global::System.Drawing.Size(475, 19);
            labelControl2.TabIndex = 73;
            labelControl2.Text = "No se aplicarán a seguros, tampoco la reexpedición";
            labelControl3.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
            labelControl3.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            labelControl3.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            labelControl3.Location = new global::System.Drawing.Point(387, 66);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new global::System.Drawing.Size(197, 19);
            labelControl3.TabIndex = 74;
            labelControl3.Text = "Código seleccionado. Seleccionar el precio.";
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(611, 342);
            base.Controls.Add(labelControl3);
            base.Controls.Add(labelControl2);
            base.Controls.Add(checkBoxInterciudad);
            base.Controls.Add(checkBoxSabados);
            base.Controls.Add(checkBoxRecogidaEnCliente);
            base.Controls.Add(checkBoxRecogidaFueraPlaza);
            base.Controls.Add(checkBoxKilometros);
            base.Controls.Add(checkBoxReexpedicion);
            base.Controls.Add(checkBoxExceso);
            base.Controls.Add(labelControl1);
            base.Controls.Add(simpleButtonAceptar);
            base.Controls.Add(artZonTraCargosAdicionalesCtrl1);
            base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "TarifaCodigoAsignarForm";
            Text = "Asignar códigos";
            base.Load += new global::System.EventHandler(TarifaCodigoAsignarForm_Load);
            checkBoxExceso.Properties.EndInit();
            checkBoxReexpedicion.Properties.EndInit();
            checkBoxKilometros.Properties.EndInit();
            checkBoxRecogidaFueraPlaza.Properties.EndInit();
            checkBoxRecogidaEnCliente.Properties.EndInit();
            checkBoxSabados.Properties.EndInit();
            checkBoxInterciudad.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
