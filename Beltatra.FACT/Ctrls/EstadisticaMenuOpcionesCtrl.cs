/*
 * Collects the statistics filters and turns them into an EstadisticaMenuOpcionesVO through Leer:
 * client, department and CECO code pickers, a client-group picker, a date range, a month-and-year
 * check box and two radio groups. The button and both radio groups are wired in
 * InitializeComponent. The date events and the client and department change handlers are wired
 * only in Ini, which the host calls after construction to load the starting values. A change of
 * client narrows the department list. SoloLectura and Visibles switch each filter on its own and
 * leave the values Leer reads untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Beltatra.FACT.Ctrls
{
    /// <summary>
    /// Filter bar for the statistics screen. Every query leaves through AlConsultar as a fresh
    /// snapshot from Leer, so listeners never read the child controls directly.
    /// </summary>
    public class EstadisticaMenuOpcionesCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        DevExpress.XtraEditors.CheckEdit checkEditMesesAnos;
        GruposClientesCtrl gruposCtrlClientes;
        DevExpress.XtraEditors.LabelControl labelControlCeco;
        DevExpress.XtraEditors.LabelControl labelCliente;
        DevExpress.XtraEditors.LabelControl labelDepartaento;
        DevExpress.XtraEditors.SimpleButton simpleButtonConsultar;
        /// <summary>
        /// Valor() returns the range as an array that Leer reads at indexes 0 and 1. Its three
        /// selection events stay unsubscribed until Ini runs.
        /// </summary>
        Beltatra.Commons.Dvx.FechasCtrl fechasCtrl2;
        DevExpress.XtraEditors.RadioGroup radioGroupRegiones;
        DevExpress.XtraEditors.RadioGroup radioGroupFacturacion;

        /// <summary>
        /// Public so the hosting form can reach the pickers. Ini sets TipoListado only for the
        /// client and department pickers, so the CECO picker keeps SinDeterminar from
        /// InitializeComponent unless the host sets it.
        /// </summary>
        public CodigosCtrl codigosCtrlCECO;
        public CodigosCtrl codigosCtrlCliente;
        public CodigosCtrl codigosCtrlDepartamentos;

        /// <summary>
        /// Raised by the button, by either radio group and by the three date events. With no
        /// subscriber, nothing happens.
        /// </summary>
        public event Action<EstadisticaMenuOpcionesVO> AlConsultar;

        private System.ComponentModel.IContainer components = null;

        public EstadisticaMenuOpcionesCtrl()
        {
            InitializeComponent();
        }

        private void EstadisticaTopCtrl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a new object on every call, so a listener may keep it. No field is validated.
        /// </summary>
        public EstadisticaMenuOpcionesVO Leer()
        {
            EstadisticaMenuOpcionesVO Item = new EstadisticaMenuOpcionesVO();

            // Index 0 is the start and index 1 the end. Their order is not checked here.
            DateTime[] Fechas = fechasCtrl2.Valor();

            Item.FechaI = Fechas[0];
            Item.FechaO = Fechas[1];
            Item.ClienteCodigo = codigosCtrlCliente.Valor;
            Item.DptoCodigo = codigosCtrlDepartamentos.Valor;
            Item.CecoCodigo = codigosCtrlCECO.Valor;
            // Whatever the groups control returns replaces the VO's empty-array default; Leer
            // makes no copy of it.
            Item.ClientesCodigos = gruposCtrlClientes.Valores();
            Item.BaseDatosAgruparMeseAnos = checkEditMesesAnos.Checked;
            // Only the position is read, not the item's Value. Position 0 maps to true for
            // Facturados and position 1 for RegionsOrigen, so reordering the items in
            // InitializeComponent changes the meaning of both flags.
            Item.Facturados = radioGroupFacturacion.SelectedIndex == 0 ? true : false;
            // Example: choosing Regiones origen gives index 1 and RegionsOrigen true, and Regiones
            // destino gives 0 and false. With nothing selected SelectedIndex is -1, so both flags
            // come out false, which for facturación reads the same as No facturados.
            Item.RegionsOrigen = radioGroupRegiones.SelectedIndex == 1 ? true : false;

            return Item;
        }

        /// <summary>
        /// Must run after construction and before the user works with the bar. Until it runs, the
        /// client and department pickers have no list type, the department list does not follow the
        /// client, and changing the dates raises no query.
        /// </summary>
        public void Ini(DateTime _FechaI, DateTime _FechaO, bool _BaseDatosAgruparMeseAnos, bool _Facturados, bool _RegionesOrigen)
        {
            // In the designer, nothing is configured and no handler is attached.
            if (DesignMode)
                return;

            //Inicializaciones
            codigosCtrlCliente.TipoListado = CualEn.Clientes;
            // Only the client picker takes a zero-padding setting; the department and CECO pickers
            // keep the null CompletarConCeros set in InitializeComponent.
            codigosCtrlCliente.CompletarConCeros = u.c.Configuracion.ClienteCodigoCompletarCeros;
            codigosCtrlDepartamentos.TipoListado = CualEn.Departamentos;

            //Control del cambio de cliente
            codigosCtrlCliente.AlCambiar += new Action<string, string>(codigosCtrlCliente_Cambio);
            //Control del cambio de departamento
            codigosCtrlDepartamentos.AlCambiar += new Action<string, string>(CodigosCtrlDepartamentos_AlCambiar);

            // The dates are set before the date events are subscribed, so loading the initial
            // range raises no query.
            fechasCtrl2.Valor(_FechaI, _FechaO);
            // This raises no query: the check box has no change handler, and its state reaches
            // listeners only in the next snapshot Leer builds.
            checkEditMesesAnos.Checked = _BaseDatosAgruparMeseAnos;
            // SelectedIndexChanged is wired in InitializeComponent. Changing the index here can
            // already raise AlConsultar if a listener subscribed before Ini.
            radioGroupFacturacion.SelectedIndex = _Facturados ? 0 : 1;
            // Regiones maps the other way round from Facturación: true selects index 1, the index
            // Leer turns back into true, so Leer called right after Ini returns both flags as
            // passed.
            radioGroupRegiones.SelectedIndex = _RegionesOrigen ? 1 : 0;

            //Eventos de fechas:
            fechasCtrl2.AlSeleccionar += new Action<DateTime, DateTime>((a, b) => { AlConsultar?.Invoke(Leer()); });
            // Like AlSeleccionar, these ignore the two dates they carry and rebuild the whole
            // snapshot through Leer, which reads the range from fechasCtrl2 again.
            fechasCtrl2.AlUnDia += new Action<DateTime, DateTime>((a, b) => { AlConsultar?.Invoke(Leer()); });
            fechasCtrl2.AlFechaFinEnter += new Action<DateTime, DateTime>((a, b) => { AlConsultar?.Invoke(Leer()); });
        }

        private void simpleButtonConsultar_Click(object sender, EventArgs e)
        {
            AlConsultar?.Invoke(Leer());
        }

        private void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
        {
            // The department list follows the current client code, read from the control rather
            // than from the argument. An empty client code is passed on as the filter unchanged.
            codigosCtrlDepartamentos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;
        }

        private void CodigosCtrlDepartamentos_AlCambiar(string _Codigo, string _Descripcion)
        {
            if (String.IsNullOrWhiteSpace(_Codigo))
            {

            }
        }

        /// <summary>
        /// Establece si los controles seran de solo lectura
        /// </summary>
        /// <param name="_Cliente">Codigo de cliente</param>
        /// <param name="_Dpto">Codigo de departamentos</param>
        /// <param name="_Ceco">Codigo de costes</param>
        /// <param name="_Grupos">Grupos de clientes</param>
        /// <param name="_BaseDatosAgruparMeseAnos">Mes y año como agrupacion.</param>
        public void SoloLectura(bool _Cliente, bool _Dpto, bool _Ceco, bool _Grupos, bool _BaseDatosAgruparMeseAnos, bool _Facturacion, bool _Regiones)
        {
            //Solo lectura
            codigosCtrlCliente.SoloLectura = _Cliente;
            codigosCtrlDepartamentos.SoloLectura = _Dpto;
            codigosCtrlCECO.SoloLectura = _Ceco;
            gruposCtrlClientes.SoloLectura = _Grupos;
            // The check box and radio groups use the DevExpress ReadOnly property and keep their
            // state, so Leer still reads them and their flags are sent with every query.
            checkEditMesesAnos.ReadOnly = _BaseDatosAgruparMeseAnos;
            radioGroupFacturacion.ReadOnly = _Facturacion;
            radioGroupRegiones.ReadOnly = _Regiones;
        }

        /// <summary>
        /// Establece si los controles seran visibles
        /// </summary>
        /// <param name="_Cliente">Codigo de cliente</param>
        /// <param name="_Dpto">Codigo de departamentos</param>
        /// <param name="_Ceco">Codigo de costes</param>
        /// <param name="_Grupos">Grupos de clientes</param>
        /// <param name="_BaseDatosAgruparMeseAnos">Mes y año como agrupacion.</param>
        public void Visibles(bool _Cliente, bool _Dpto, bool _Ceco, bool _Grupos, bool _BaseDatosAgruparMeseAnos, bool _Facturacion, bool _Regiones)
        {
            // Each code control is hidden together with its label. The groups control and the
            // check box have no label.
            codigosCtrlCliente.Visible = _Cliente;
            labelCliente.Visible = _Cliente;
            codigosCtrlDepartamentos.Visible = _Dpto;
            labelDepartaento.Visible = _Dpto;
            codigosCtrlCECO.Visible = _Ceco;
            labelControlCeco.Visible = _Ceco;
            gruposCtrlClientes.Visible = _Grupos;
            // The check box starts hidden in the designer, so it only appears if this is passed
            // true.
            checkEditMesesAnos.Visible = _BaseDatosAgruparMeseAnos;
            // The radio groups have no labels either. A hidden group still feeds its index to
            // Leer, so its flag is always part of the query.
            radioGroupFacturacion.Visible = _Facturacion;
            radioGroupRegiones.Visible = _Regiones;
        }

        private void radioGroupFacturacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            AlConsultar?.Invoke(Leer());
        }

        private void radioGroupRegiones_SelectedIndexChanged(object sender, EventArgs e)
        {
            AlConsultar?.Invoke(Leer());
        }

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkEditMesesAnos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlCeco = new DevExpress.XtraEditors.LabelControl();
            this.labelCliente = new DevExpress.XtraEditors.LabelControl();
            this.labelDepartaento = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupRegiones = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupFacturacion = new DevExpress.XtraEditors.RadioGroup();
            this.gruposCtrlClientes = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
            this.codigosCtrlCECO = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.fechasCtrl2 = new Beltatra.Commons.Dvx.FechasCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMesesAnos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRegiones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFacturacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditMesesAnos
            // 
            this.checkEditMesesAnos.Location = new System.Drawing.Point(1055, 5);
            this.checkEditMesesAnos.Name = "checkEditMesesAnos";
            this.checkEditMesesAnos.Properties.Caption = "Agrupar mes y año";
            this.checkEditMesesAnos.Size = new System.Drawing.Size(149, 19);
            this.checkEditMesesAnos.TabIndex = 144;
            this.checkEditMesesAnos.Visible = false;
            // 
            // labelControlCeco
            // 
            this.labelControlCeco.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlCeco.Location = new System.Drawing.Point(44, 58);
            this.labelControlCeco.Name = "labelControlCeco";
            this.labelControlCeco.Size = new System.Drawing.Size(26, 13);
            this.labelControlCeco.TabIndex = 141;
            this.labelControlCeco.Text = "CECO";
            // 
            // labelCliente
            // 
            this.labelCliente.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCliente.Location = new System.Drawing.Point(38, 7);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(32, 13);
            this.labelCliente.TabIndex = 137;
            this.labelCliente.Text = "Cliente";
            // 
            // labelDepartaento
            // 
            this.labelDepartaento.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDepartaento.Location = new System.Drawing.Point(3, 33);
            this.labelDepartaento.Name = "labelDepartaento";
            this.labelDepartaento.Size = new System.Drawing.Size(67, 13);
            this.labelDepartaento.TabIndex = 139;
            this.labelDepartaento.Text = "Departamento";
            // 
            // simpleButtonConsultar
            // 
            this.simpleButtonConsultar.Image = global::Beltatra.FACT.Properties.Resources.Consultar16;
            this.simpleButtonConsultar.Location = new System.Drawing.Point(965, 2);
            this.simpleButtonConsultar.Name = "simpleButtonConsultar";
            this.simpleButtonConsultar.Size = new System.Drawing.Size(82, 23);
            this.simpleButtonConsultar.TabIndex = 136;
            this.simpleButtonConsultar.Text = "Consultar";
            this.simpleButtonConsultar.Click += new System.EventHandler(this.simpleButtonConsultar_Click);
            // 
            // radioGroupRegiones
            // 
            this.radioGroupRegiones.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radioGroupRegiones.Location = new System.Drawing.Point(631, 52);
            this.radioGroupRegiones.Name = "radioGroupRegiones";
            this.radioGroupRegiones.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Regiones destino"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Regiones origen")});
            this.radioGroupRegiones.Size = new System.Drawing.Size(149, 24);
            this.radioGroupRegiones.TabIndex = 145;
            this.radioGroupRegiones.SelectedIndexChanged += new System.EventHandler(this.radioGroupRegiones_SelectedIndexChanged);
            // 
            // radioGroupFacturacion
            // 
            this.radioGroupFacturacion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radioGroupFacturacion.Location = new System.Drawing.Point(452, 52);
            this.radioGroupFacturacion.Name = "radioGroupFacturacion";
            this.radioGroupFacturacion.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Facturados"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No facturados")});
            this.radioGroupFacturacion.Size = new System.Drawing.Size(172, 24);
            this.radioGroupFacturacion.TabIndex = 146;
            this.radioGroupFacturacion.SelectedIndexChanged += new System.EventHandler(this.radioGroupFacturacion_SelectedIndexChanged);
            // 
            // gruposCtrlClientes
            // 
            this.gruposCtrlClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposCtrlClientes.Location = new System.Drawing.Point(449, 29);
            this.gruposCtrlClientes.Name = "gruposCtrlClientes";
            this.gruposCtrlClientes.Size = new System.Drawing.Size(848, 20);
            this.gruposCtrlClientes.SoloLectura = false;
            this.gruposCtrlClientes.TabIndex = 143;
            // 
            // codigosCtrlCECO
            // 
            this.codigosCtrlCECO.ClienteCodigoFiltro = null;
            this.codigosCtrlCECO.CodigoRuta = 0;
            this.codigosCtrlCECO.CompletarConCeros = null;
            this.codigosCtrlCECO.EnMayuscula = false;
            this.codigosCtrlCECO.FormularioPadre = null;
            this.codigosCtrlCECO.Location = new System.Drawing.Point(77, 54);
            this.codigosCtrlCECO.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCECO.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCECO.Name = "codigosCtrlCECO";
            this.codigosCtrlCECO.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlCECO.SoloLectura = false;
            this.codigosCtrlCECO.TabIndex = 142;
            this.codigosCtrlCECO.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlCECO.Valor = "";
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(77, 4);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 138;
            this.codigosCtrlCliente.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CodigoRuta = 0;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(77, 29);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 140;
            this.codigosCtrlDepartamentos.TipoListado = CualEn.SinDeterminar;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // fechasCtrl2
            // 
            this.fechasCtrl2.Location = new System.Drawing.Point(449, 4);
            this.fechasCtrl2.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl2.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl2.Name = "fechasCtrl2";
            this.fechasCtrl2.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl2.TabIndex = 135;
            // 
            // EstadisticaMenuOpcionesCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioGroupFacturacion);
            this.Controls.Add(this.radioGroupRegiones);
            this.Controls.Add(this.checkEditMesesAnos);
            this.Controls.Add(this.gruposCtrlClientes);
            this.Controls.Add(this.codigosCtrlCECO);
            this.Controls.Add(this.labelControlCeco);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.labelCliente);
            this.Controls.Add(this.labelDepartaento);
            this.Controls.Add(this.simpleButtonConsultar);
            this.Controls.Add(this.fechasCtrl2);
            this.Name = "EstadisticaMenuOpcionesCtrl";
            this.Size = new System.Drawing.Size(1304, 81);
            this.Load += new System.EventHandler(this.EstadisticaTopCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMesesAnos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRegiones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFacturacion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }

    /// <summary>
    /// Query parameters sent with AlConsultar. Defaults are both dates at the current moment
    /// including the time of day, empty codes, an empty array and every flag false.
    /// </summary>
    public class EstadisticaMenuOpcionesVO
    {
        DateTime _FechaI;
        DateTime _FechaO;
        string _ClienteCodigo;
        string _DptoCodigo;
        string _CecoCodigo;
        string[] _ClientesCodigos;
        bool _BaseDatosAgruparMeseAnos;
        bool _Facturados;
        bool _RegionOrigen;

        public EstadisticaMenuOpcionesVO()
        {
            _FechaI = DateTime.Now;
            _FechaO = DateTime.Now;
            _ClienteCodigo = String.Empty;
            _DptoCodigo = String.Empty;
            _CecoCodigo = String.Empty;
            // An empty array rather than null, so a new instance can be enumerated without a
            // check.
            _ClientesCodigos = new string[]{ };
            _BaseDatosAgruparMeseAnos = false;
            _Facturados = false;
            _RegionOrigen = false;
        }

        public DateTime FechaI
        {
            get { return _FechaI; }
            // An equal value is not reassigned. DateTime equality compares ticks only, so two
            // dates with the same ticks but a different Kind count as equal and the old Kind
            // stays.
            set { if (value == _FechaI) return; _FechaI = value; }
        }

        public DateTime FechaO
        {
            get { return _FechaO; }
            set { if (value == _FechaO) return; _FechaO = value; }
        }

        public string ClienteCodigo
        {
            get { return _ClienteCodigo; }
            // String equality is by value, so an equal code from another string instance is
            // skipped; null, empty and any other text are stored as given.
            set { if (value == _ClienteCodigo) return; _ClienteCodigo = value; }
        }

        public string DptoCodigo
        {
            get { return _DptoCodigo; }
            set { if (value == _DptoCodigo) return; _DptoCodigo = value; }
        }

        public string CecoCodigo
        {
            get { return _CecoCodigo; }
            set { _CecoCodigo = value; }
        }

        /// <summary>
        /// The array is held by reference, so changing an element through a caller's reference to
        /// it changes this VO's list as well. Null is accepted.
        /// </summary>
        public string[] ClientesCodigos
        {
            get { return _ClientesCodigos; }
            set { _ClientesCodigos = value; }
        }

        public bool BaseDatosAgruparMeseAnos
        {
            get { return _BaseDatosAgruparMeseAnos; }
            set { _BaseDatosAgruparMeseAnos = value; }
        }

        public bool Facturados
        {
            get { return _Facturados; }
            set { _Facturados = value; }
        }

        /// <summary>
        /// True when Leer found radio index 1, Regiones origen, selected; false for Regiones
        /// destino or no selection.
        /// </summary>
        public bool RegionsOrigen
        {
            get { return _RegionOrigen; }
            set { _RegionOrigen = value; }
        }
    }
}
