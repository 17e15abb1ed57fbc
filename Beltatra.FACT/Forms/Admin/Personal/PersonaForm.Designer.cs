namespace Beltatra.FACT.Forms.Admin.Personal
{
    using u = Beltatra.Commons.Dvx;
    partial class PersonaForm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonaForm));
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelNombre = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAdministrativo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMensajero = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFenlarexl = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMozo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAdministrador = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOtro = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLimpieza = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAutonomo = new DevExpress.XtraEditors.CheckEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.textEditClave = new DevExpress.XtraEditors.TextEdit();
            this.textEditUsuario = new DevExpress.XtraEditors.TextEdit();
            this.textEditOtroDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelefono2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditDNI = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.textEditProvincia = new DevExpress.XtraEditors.TextEdit();
            this.textEditApellido = new DevExpress.XtraEditors.TextEdit();
            this.textEditDireccion = new DevExpress.XtraEditors.TextEdit();
            this.textEditWeb = new DevExpress.XtraEditors.TextEdit();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditPiso = new DevExpress.XtraEditors.TextEdit();
            this.textEditNumero = new DevExpress.XtraEditors.TextEdit();
            this.textEditVia = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.textEditPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelefono = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.toolLabelId = new DevExpress.XtraBars.BarStaticItem();
            this.checkBoxActivoBase = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.toolLabelCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.toolLabelModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemControl = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditCrtlAlta = new Beltatra.Commons.Controles.DateEditCtrl();
            this.dateEditCrtlBaja = new Beltatra.Commons.Controles.DateEditCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditCrtlNacimiento = new Beltatra.Commons.Controles.DateEditCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCambiarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEditFoto = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPais = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePersona = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditJefeTrafico = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPagePrivilegios = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVentanaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVentanaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageMensajero = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlTarifaMensajeros = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlVehiculo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.xtraTabPageFenlarexl = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlTarifaFenlarexl = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.barButtonItemX = new DevExpress.XtraBars.BarButtonItem();
            this.checkEditControlMercancia = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdministrativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMensajero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFenlarexl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMozo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdministrador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOtro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLimpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutonomo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOtroDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApellido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPagePersona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJefeTrafico.Properties)).BeginInit();
            this.xtraTabPagePrivilegios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPageMensajero.SuspendLayout();
            this.xtraTabPageFenlarexl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditControlMercancia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Appearance.Options.UseFont = true;
            this.label8.Location = new System.Drawing.Point(50, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 15);
            this.label8.TabIndex = 187;
            this.label8.Text = "Código:";
            // 
            // label12
            // 
            this.label12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Appearance.Options.UseFont = true;
            this.label12.Location = new System.Drawing.Point(39, 325);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 15);
            this.label12.TabIndex = 185;
            this.label12.Text = "Provincia";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Location = new System.Drawing.Point(45, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 15);
            this.label1.TabIndex = 184;
            this.label1.Text = "Apellido";
            // 
            // label11
            // 
            this.label11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Appearance.Options.UseFont = true;
            this.label11.Location = new System.Drawing.Point(64, 372);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 15);
            this.label11.TabIndex = 183;
            this.label11.Text = "WEB";
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Appearance.Options.UseFont = true;
            this.label10.Location = new System.Drawing.Point(57, 348);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 15);
            this.label10.TabIndex = 182;
            this.label10.Text = "Email";
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Appearance.Options.UseFont = true;
            this.label6.Location = new System.Drawing.Point(179, 252);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 15);
            this.label6.TabIndex = 181;
            this.label6.Text = "Piso";
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Appearance.Options.UseFont = true;
            this.label7.Location = new System.Drawing.Point(44, 252);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.TabIndex = 180;
            this.label7.Text = "Número:";
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Appearance.Options.UseFont = true;
            this.label5.Location = new System.Drawing.Point(95, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 15);
            this.label5.TabIndex = 179;
            this.label5.Text = "Dirección:";
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Appearance.Options.UseFont = true;
            this.label4.Location = new System.Drawing.Point(36, 228);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 15);
            this.label4.TabIndex = 178;
            this.label4.Text = "Via:";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Appearance.Options.UseFont = true;
            this.label2.Location = new System.Drawing.Point(34, 276);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 15);
            this.label2.TabIndex = 177;
            this.label2.Text = "Población:";
            // 
            // LabelNombre
            // 
            this.LabelNombre.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNombre.Appearance.Options.UseFont = true;
            this.LabelNombre.Location = new System.Drawing.Point(44, 65);
            this.LabelNombre.Name = "LabelNombre";
            this.LabelNombre.Size = new System.Drawing.Size(45, 15);
            this.LabelNombre.TabIndex = 173;
            this.LabelNombre.Text = "Nombre";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Appearance.Options.UseFont = true;
            this.label3.Location = new System.Drawing.Point(13, 300);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 15);
            this.label3.TabIndex = 174;
            this.label3.Text = "Código postal:";
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Appearance.Options.UseFont = true;
            this.label9.Location = new System.Drawing.Point(31, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 15);
            this.label9.TabIndex = 175;
            this.label9.Text = "Teléfono 1:";
            // 
            // label16
            // 
            this.label16.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Appearance.Options.UseFont = true;
            this.label16.Location = new System.Drawing.Point(68, 113);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(21, 15);
            this.label16.TabIndex = 193;
            this.label16.Text = "DNI";
            // 
            // label23
            // 
            this.label23.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Appearance.Options.UseFont = true;
            this.label23.Location = new System.Drawing.Point(31, 161);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(58, 15);
            this.label23.TabIndex = 195;
            this.label23.Text = "Teléfono 2:";
            // 
            // checkEditAdministrativo
            // 
            this.checkEditAdministrativo.Location = new System.Drawing.Point(516, 39);
            this.checkEditAdministrativo.Name = "checkEditAdministrativo";
            this.checkEditAdministrativo.Properties.Caption = "Administrativo";
            this.checkEditAdministrativo.Size = new System.Drawing.Size(91, 19);
            this.checkEditAdministrativo.TabIndex = 18;
            // 
            // checkEditMensajero
            // 
            this.checkEditMensajero.Location = new System.Drawing.Point(516, 89);
            this.checkEditMensajero.Name = "checkEditMensajero";
            this.checkEditMensajero.Properties.Caption = "Mensajero";
            this.checkEditMensajero.Size = new System.Drawing.Size(75, 19);
            this.checkEditMensajero.TabIndex = 19;
            // 
            // checkEditFenlarexl
            // 
            this.checkEditFenlarexl.Location = new System.Drawing.Point(516, 114);
            this.checkEditFenlarexl.Name = "checkEditFenlarexl";
            this.checkEditFenlarexl.Properties.Caption = "Fenlarexl";
            this.checkEditFenlarexl.Size = new System.Drawing.Size(72, 19);
            this.checkEditFenlarexl.TabIndex = 20;
            // 
            // checkEditMozo
            // 
            this.checkEditMozo.Location = new System.Drawing.Point(516, 139);
            this.checkEditMozo.Name = "checkEditMozo";
            this.checkEditMozo.Properties.Caption = "Mozo";
            this.checkEditMozo.Size = new System.Drawing.Size(52, 19);
            this.checkEditMozo.TabIndex = 21;
            // 
            // checkEditAdministrador
            // 
            this.checkEditAdministrador.Location = new System.Drawing.Point(18, 67);
            this.checkEditAdministrador.Name = "checkEditAdministrador";
            this.checkEditAdministrador.Properties.Caption = "Administrador";
            this.checkEditAdministrador.Size = new System.Drawing.Size(89, 19);
            this.checkEditAdministrador.TabIndex = 28;
            this.checkEditAdministrador.CheckedChanged += new System.EventHandler(this.checkEditAdministrador_CheckedChanged);
            // 
            // checkEditOtro
            // 
            this.checkEditOtro.Location = new System.Drawing.Point(516, 214);
            this.checkEditOtro.Name = "checkEditOtro";
            this.checkEditOtro.Properties.Caption = "Otro";
            this.checkEditOtro.Size = new System.Drawing.Size(46, 19);
            this.checkEditOtro.TabIndex = 24;
            // 
            // checkEditLimpieza
            // 
            this.checkEditLimpieza.Location = new System.Drawing.Point(516, 189);
            this.checkEditLimpieza.Name = "checkEditLimpieza";
            this.checkEditLimpieza.Properties.Caption = "Limpieza";
            this.checkEditLimpieza.Size = new System.Drawing.Size(67, 19);
            this.checkEditLimpieza.TabIndex = 23;
            // 
            // checkEditAutonomo
            // 
            this.checkEditAutonomo.Location = new System.Drawing.Point(516, 164);
            this.checkEditAutonomo.Name = "checkEditAutonomo";
            this.checkEditAutonomo.Properties.Caption = "Autonomo";
            this.checkEditAutonomo.Size = new System.Drawing.Size(74, 19);
            this.checkEditAutonomo.TabIndex = 22;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(21, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(36, 13);
            this.label17.TabIndex = 207;
            this.label17.Text = "Usuario";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(167, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 13);
            this.label18.TabIndex = 208;
            this.label18.Text = "Clave";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(516, 243);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 13);
            this.label19.TabIndex = 24;
            this.label19.Text = "Otro Descripción:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkEditControlMercancia);
            this.groupBox1.Controls.Add(this.textEditClave);
            this.groupBox1.Controls.Add(this.checkEditAdministrador);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.textEditUsuario);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Location = new System.Drawing.Point(516, 322);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(307, 99);
            this.groupBox1.TabIndex = 210;
            this.groupBox1.Text = "Usuario";
            // 
            // textEditClave
            // 
            this.textEditClave.Location = new System.Drawing.Point(164, 41);
            this.textEditClave.Name = "textEditClave";
            this.textEditClave.Properties.MaxLength = 32;
            this.textEditClave.Properties.PasswordChar = '*';
            this.textEditClave.Size = new System.Drawing.Size(125, 20);
            this.textEditClave.TabIndex = 27;
            // 
            // textEditUsuario
            // 
            this.textEditUsuario.Location = new System.Drawing.Point(18, 41);
            this.textEditUsuario.Name = "textEditUsuario";
            this.textEditUsuario.Properties.MaxLength = 32;
            this.textEditUsuario.Size = new System.Drawing.Size(140, 20);
            this.textEditUsuario.TabIndex = 26;
            // 
            // textEditOtroDescripcion
            // 
            this.textEditOtroDescripcion.Location = new System.Drawing.Point(516, 262);
            this.textEditOtroDescripcion.Name = "textEditOtroDescripcion";
            this.textEditOtroDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEditOtroDescripcion.Properties.Appearance.Options.UseFont = true;
            this.textEditOtroDescripcion.Properties.MaxLength = 128;
            this.textEditOtroDescripcion.Size = new System.Drawing.Size(307, 20);
            this.textEditOtroDescripcion.TabIndex = 25;
            // 
            // textEditTelefono2
            // 
            this.textEditTelefono2.Location = new System.Drawing.Point(92, 158);
            this.textEditTelefono2.Name = "textEditTelefono2";
            this.textEditTelefono2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditTelefono2.Properties.Appearance.Options.UseFont = true;
            this.textEditTelefono2.Properties.MaxLength = 15;
            this.textEditTelefono2.Size = new System.Drawing.Size(213, 22);
            this.textEditTelefono2.TabIndex = 5;
            // 
            // textEditDNI
            // 
            this.textEditDNI.Location = new System.Drawing.Point(92, 110);
            this.textEditDNI.Name = "textEditDNI";
            this.textEditDNI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditDNI.Properties.Appearance.Options.UseFont = true;
            this.textEditDNI.Properties.MaxLength = 32;
            this.textEditDNI.Size = new System.Drawing.Size(113, 22);
            this.textEditDNI.TabIndex = 3;
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.Location = new System.Drawing.Point(92, 39);
            this.textEditCodigo.Mascara = "";
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditCodigo.Properties.Appearance.Options.UseFont = true;
            this.textEditCodigo.Properties.MaxLength = 10;
            this.textEditCodigo.Size = new System.Drawing.Size(85, 22);
            this.textEditCodigo.TabIndex = 0;
            // 
            // textEditProvincia
            // 
            this.textEditProvincia.Location = new System.Drawing.Point(92, 321);
            this.textEditProvincia.Name = "textEditProvincia";
            this.textEditProvincia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditProvincia.Properties.Appearance.Options.UseFont = true;
            this.textEditProvincia.Properties.MaxLength = 3;
            this.textEditProvincia.Size = new System.Drawing.Size(35, 22);
            this.textEditProvincia.TabIndex = 12;
            // 
            // textEditApellido
            // 
            this.textEditApellido.Location = new System.Drawing.Point(92, 86);
            this.textEditApellido.Name = "textEditApellido";
            this.textEditApellido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditApellido.Properties.Appearance.Options.UseFont = true;
            this.textEditApellido.Properties.MaxLength = 64;
            this.textEditApellido.Size = new System.Drawing.Size(251, 22);
            this.textEditApellido.TabIndex = 2;
            // 
            // textEditDireccion
            // 
            this.textEditDireccion.Location = new System.Drawing.Point(92, 225);
            this.textEditDireccion.Name = "textEditDireccion";
            this.textEditDireccion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditDireccion.Properties.Appearance.Options.UseFont = true;
            this.textEditDireccion.Properties.MaxLength = 128;
            this.textEditDireccion.Size = new System.Drawing.Size(393, 22);
            this.textEditDireccion.TabIndex = 8;
            // 
            // textEditWeb
            // 
            this.textEditWeb.Location = new System.Drawing.Point(92, 369);
            this.textEditWeb.Name = "textEditWeb";
            this.textEditWeb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditWeb.Properties.Appearance.Options.UseFont = true;
            this.textEditWeb.Properties.MaxLength = 128;
            this.textEditWeb.Size = new System.Drawing.Size(393, 22);
            this.textEditWeb.TabIndex = 15;
            // 
            // textEditEmail
            // 
            this.textEditEmail.Location = new System.Drawing.Point(92, 345);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditEmail.Properties.Appearance.Options.UseFont = true;
            this.textEditEmail.Properties.MaxLength = 128;
            this.textEditEmail.Size = new System.Drawing.Size(393, 22);
            this.textEditEmail.TabIndex = 14;
            // 
            // textEditPiso
            // 
            this.textEditPiso.Location = new System.Drawing.Point(212, 249);
            this.textEditPiso.Name = "textEditPiso";
            this.textEditPiso.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditPiso.Properties.Appearance.Options.UseFont = true;
            this.textEditPiso.Properties.MaxLength = 5;
            this.textEditPiso.Size = new System.Drawing.Size(51, 22);
            this.textEditPiso.TabIndex = 10;
            // 
            // textEditNumero
            // 
            this.textEditNumero.Location = new System.Drawing.Point(92, 249);
            this.textEditNumero.Name = "textEditNumero";
            this.textEditNumero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditNumero.Properties.Appearance.Options.UseFont = true;
            this.textEditNumero.Properties.MaxLength = 10;
            this.textEditNumero.Size = new System.Drawing.Size(85, 22);
            this.textEditNumero.TabIndex = 9;
            // 
            // textEditVia
            // 
            this.textEditVia.Location = new System.Drawing.Point(57, 225);
            this.textEditVia.Name = "textEditVia";
            this.textEditVia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditVia.Properties.Appearance.Options.UseFont = true;
            this.textEditVia.Properties.MaxLength = 8;
            this.textEditVia.Size = new System.Drawing.Size(32, 22);
            this.textEditVia.TabIndex = 7;
            // 
            // textEditCodigoPostal
            // 
            this.textEditCodigoPostal.Location = new System.Drawing.Point(92, 297);
            this.textEditCodigoPostal.Name = "textEditCodigoPostal";
            this.textEditCodigoPostal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditCodigoPostal.Properties.Appearance.Options.UseFont = true;
            this.textEditCodigoPostal.Properties.MaxLength = 10;
            this.textEditCodigoPostal.Size = new System.Drawing.Size(101, 22);
            this.textEditCodigoPostal.TabIndex = 13;
            // 
            // textEditPoblacion
            // 
            this.textEditPoblacion.Location = new System.Drawing.Point(92, 273);
            this.textEditPoblacion.Name = "textEditPoblacion";
            this.textEditPoblacion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditPoblacion.Properties.Appearance.Options.UseFont = true;
            this.textEditPoblacion.Properties.MaxLength = 128;
            this.textEditPoblacion.Size = new System.Drawing.Size(393, 22);
            this.textEditPoblacion.TabIndex = 11;
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(92, 62);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditNombre.Properties.Appearance.Options.UseFont = true;
            this.textEditNombre.Properties.MaxLength = 64;
            this.textEditNombre.Size = new System.Drawing.Size(251, 22);
            this.textEditNombre.TabIndex = 1;
            // 
            // textEditTelefono
            // 
            this.textEditTelefono.Location = new System.Drawing.Point(92, 134);
            this.textEditTelefono.Name = "textEditTelefono";
            this.textEditTelefono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditTelefono.Properties.Appearance.Options.UseFont = true;
            this.textEditTelefono.Properties.MaxLength = 15;
            this.textEditTelefono.Size = new System.Drawing.Size(213, 22);
            this.textEditTelefono.TabIndex = 4;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.toolLabelId,
            this.barStaticItem2,
            this.toolLabelCreado,
            this.barStaticItem3,
            this.toolLabelModificado,
            this.checkBoxActivoBase,
            this.barButtonItemGrabar,
            this.barStaticItemControl,
            this.barButtonItemNotas,
            this.barButtonItemNuevo,
            this.barButtonItemBorrar,
            this.barButtonItemActualizar,
            this.barHeaderItem1});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 15;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = "Notas Auto.";
            this.barButtonItemNotas.Id = 10;
            this.barButtonItemNotas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Notas16;
            this.barButtonItemNotas.Name = "barButtonItemNotas";
            this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Privilegios";
            this.barHeaderItem1.Id = 14;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = "Nuevo";
            this.barButtonItemNuevo.Id = 11;
            this.barButtonItemNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Caption = "Borrar";
            this.barButtonItemBorrar.Id = 12;
            this.barButtonItemBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.Name = "barButtonItemBorrar";
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.Id = 13;
            this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelId),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkBoxActivoBase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemControl)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id>";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // toolLabelId
            // 
            this.toolLabelId.Caption = "##";
            this.toolLabelId.Id = 1;
            this.toolLabelId.Name = "toolLabelId";
            // 
            // checkBoxActivoBase
            // 
            this.checkBoxActivoBase.Caption = "Activo";
            this.checkBoxActivoBase.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.checkBoxActivoBase.Id = 7;
            this.checkBoxActivoBase.Name = "checkBoxActivoBase";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Creado>";
            this.barStaticItem2.Id = 3;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // toolLabelCreado
            // 
            this.toolLabelCreado.Caption = "################";
            this.toolLabelCreado.Id = 4;
            this.toolLabelCreado.Name = "toolLabelCreado";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Modificado>";
            this.barStaticItem3.Id = 5;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // toolLabelModificado
            // 
            this.toolLabelModificado.Caption = "################";
            this.toolLabelModificado.Id = 6;
            this.toolLabelModificado.Name = "toolLabelModificado";
            // 
            // barStaticItemControl
            // 
            this.barStaticItemControl.Caption = "Control";
            this.barStaticItemControl.Id = 9;
            this.barStaticItemControl.Name = "barStaticItemControl";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(882, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 520);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(882, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 494);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(882, 26);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 494);
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Appearance.Options.UseFont = true;
            this.labelControlCodigo.Location = new System.Drawing.Point(92, 20);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlCodigo.TabIndex = 215;
            this.labelControlCodigo.Text = "Código";
            // 
            // dateEditCrtlAlta
            // 
            this.dateEditCrtlAlta.Location = new System.Drawing.Point(92, 398);
            this.dateEditCrtlAlta.Name = "dateEditCrtlAlta";
            this.dateEditCrtlAlta.Size = new System.Drawing.Size(96, 23);
            this.dateEditCrtlAlta.TabIndex = 219;
            // 
            // dateEditCrtlBaja
            // 
            this.dateEditCrtlBaja.Location = new System.Drawing.Point(249, 398);
            this.dateEditCrtlBaja.Name = "dateEditCrtlBaja";
            this.dateEditCrtlBaja.Size = new System.Drawing.Size(96, 23);
            this.dateEditCrtlBaja.TabIndex = 218;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(218, 402);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(25, 15);
            this.labelControl1.TabIndex = 217;
            this.labelControl1.Text = "Baja";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(69, 402);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 15);
            this.labelControl2.TabIndex = 216;
            this.labelControl2.Text = "Alta";
            // 
            // dateEditCrtlNacimiento
            // 
            this.dateEditCrtlNacimiento.Location = new System.Drawing.Point(93, 184);
            this.dateEditCrtlNacimiento.Name = "dateEditCrtlNacimiento";
            this.dateEditCrtlNacimiento.Size = new System.Drawing.Size(96, 23);
            this.dateEditCrtlNacimiento.TabIndex = 221;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(26, 187);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 15);
            this.labelControl3.TabIndex = 220;
            this.labelControl3.Text = "Nacimiento";
            // 
            // buttonCambiarFoto
            // 
            this.buttonCambiarFoto.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.buttonCambiarFoto.Location = new System.Drawing.Point(680, 218);
            this.buttonCambiarFoto.Name = "buttonCambiarFoto";
            this.buttonCambiarFoto.Size = new System.Drawing.Size(142, 23);
            this.buttonCambiarFoto.TabIndex = 226;
            this.buttonCambiarFoto.TabStop = false;
            this.buttonCambiarFoto.Text = "Cambiar foto";
            this.buttonCambiarFoto.Click += new System.EventHandler(this.buttonCambiarFoto_Click);
            // 
            // pictureEditFoto
            // 
            this.pictureEditFoto.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditFoto.Location = new System.Drawing.Point(680, 42);
            this.pictureEditFoto.MenuManager = this.barManager1;
            this.pictureEditFoto.Name = "pictureEditFoto";
            this.pictureEditFoto.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditFoto.Size = new System.Drawing.Size(142, 168);
            this.pictureEditFoto.TabIndex = 227;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(274, 325);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 15);
            this.labelControl4.TabIndex = 233;
            this.labelControl4.Text = "País:";
            // 
            // textEditPais
            // 
            this.textEditPais.Location = new System.Drawing.Point(302, 321);
            this.textEditPais.Name = "textEditPais";
            this.textEditPais.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditPais.Properties.Appearance.Options.UseFont = true;
            this.textEditPais.Properties.MaxLength = 3;
            this.textEditPais.Size = new System.Drawing.Size(35, 22);
            this.textEditPais.TabIndex = 232;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(133, 321);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.MaxLength = 3;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(135, 22);
            this.textEdit1.TabIndex = 234;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(343, 321);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.MaxLength = 3;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(142, 22);
            this.textEdit2.TabIndex = 235;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 30);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePersona;
            this.xtraTabControl1.Size = new System.Drawing.Size(858, 483);
            this.xtraTabControl1.TabIndex = 240;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePersona,
            this.xtraTabPagePrivilegios,
            this.xtraTabPageMensajero,
            this.xtraTabPageFenlarexl});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPagePersona
            // 
            this.xtraTabPagePersona.Controls.Add(this.textEdit2);
            this.xtraTabPagePersona.Controls.Add(this.textEditCodigo);
            this.xtraTabPagePersona.Controls.Add(this.textEdit1);
            this.xtraTabPagePersona.Controls.Add(this.textEditTelefono);
            this.xtraTabPagePersona.Controls.Add(this.labelControl4);
            this.xtraTabPagePersona.Controls.Add(this.label9);
            this.xtraTabPagePersona.Controls.Add(this.textEditPais);
            this.xtraTabPagePersona.Controls.Add(this.label3);
            this.xtraTabPagePersona.Controls.Add(this.pictureEditFoto);
            this.xtraTabPagePersona.Controls.Add(this.textEditNombre);
            this.xtraTabPagePersona.Controls.Add(this.buttonCambiarFoto);
            this.xtraTabPagePersona.Controls.Add(this.LabelNombre);
            this.xtraTabPagePersona.Controls.Add(this.dateEditCrtlNacimiento);
            this.xtraTabPagePersona.Controls.Add(this.textEditPoblacion);
            this.xtraTabPagePersona.Controls.Add(this.labelControl3);
            this.xtraTabPagePersona.Controls.Add(this.textEditCodigoPostal);
            this.xtraTabPagePersona.Controls.Add(this.dateEditCrtlAlta);
            this.xtraTabPagePersona.Controls.Add(this.textEditVia);
            this.xtraTabPagePersona.Controls.Add(this.dateEditCrtlBaja);
            this.xtraTabPagePersona.Controls.Add(this.textEditNumero);
            this.xtraTabPagePersona.Controls.Add(this.labelControl1);
            this.xtraTabPagePersona.Controls.Add(this.textEditPiso);
            this.xtraTabPagePersona.Controls.Add(this.labelControl2);
            this.xtraTabPagePersona.Controls.Add(this.textEditEmail);
            this.xtraTabPagePersona.Controls.Add(this.labelControlCodigo);
            this.xtraTabPagePersona.Controls.Add(this.textEditWeb);
            this.xtraTabPagePersona.Controls.Add(this.groupBox1);
            this.xtraTabPagePersona.Controls.Add(this.label2);
            this.xtraTabPagePersona.Controls.Add(this.label19);
            this.xtraTabPagePersona.Controls.Add(this.label4);
            this.xtraTabPagePersona.Controls.Add(this.checkEditLimpieza);
            this.xtraTabPagePersona.Controls.Add(this.label5);
            this.xtraTabPagePersona.Controls.Add(this.checkEditAutonomo);
            this.xtraTabPagePersona.Controls.Add(this.label7);
            this.xtraTabPagePersona.Controls.Add(this.textEditOtroDescripcion);
            this.xtraTabPagePersona.Controls.Add(this.label6);
            this.xtraTabPagePersona.Controls.Add(this.checkEditOtro);
            this.xtraTabPagePersona.Controls.Add(this.label10);
            this.xtraTabPagePersona.Controls.Add(this.checkEditMozo);
            this.xtraTabPagePersona.Controls.Add(this.label11);
            this.xtraTabPagePersona.Controls.Add(this.checkEditFenlarexl);
            this.xtraTabPagePersona.Controls.Add(this.textEditDireccion);
            this.xtraTabPagePersona.Controls.Add(this.checkEditJefeTrafico);
            this.xtraTabPagePersona.Controls.Add(this.checkEditMensajero);
            this.xtraTabPagePersona.Controls.Add(this.textEditApellido);
            this.xtraTabPagePersona.Controls.Add(this.checkEditAdministrativo);
            this.xtraTabPagePersona.Controls.Add(this.label1);
            this.xtraTabPagePersona.Controls.Add(this.label23);
            this.xtraTabPagePersona.Controls.Add(this.textEditProvincia);
            this.xtraTabPagePersona.Controls.Add(this.textEditTelefono2);
            this.xtraTabPagePersona.Controls.Add(this.label12);
            this.xtraTabPagePersona.Controls.Add(this.label16);
            this.xtraTabPagePersona.Controls.Add(this.label8);
            this.xtraTabPagePersona.Controls.Add(this.textEditDNI);
            this.xtraTabPagePersona.Name = "xtraTabPagePersona";
            this.xtraTabPagePersona.Size = new System.Drawing.Size(856, 456);
            this.xtraTabPagePersona.Text = "Datos de la Persona";
            // 
            // checkEditJefeTrafico
            // 
            this.checkEditJefeTrafico.Location = new System.Drawing.Point(516, 64);
            this.checkEditJefeTrafico.Name = "checkEditJefeTrafico";
            this.checkEditJefeTrafico.Properties.Caption = "Jefe de Tráfico";
            this.checkEditJefeTrafico.Size = new System.Drawing.Size(80, 19);
            this.checkEditJefeTrafico.TabIndex = 19;
            // 
            // xtraTabPagePrivilegios
            // 
            this.xtraTabPagePrivilegios.Controls.Add(this.gridControl1);
            this.xtraTabPagePrivilegios.Name = "xtraTabPagePrivilegios";
            this.xtraTabPagePrivilegios.Size = new System.Drawing.Size(856, 456);
            this.xtraTabPagePrivilegios.Text = "Privilegios";
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(856, 456);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Beltatra.FACT.VO.PersonaPrivilegioVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colUsuarioId,
            this.colVentanaNombre,
            this.colVentanaId,
            this.colLeer,
            this.colCrear,
            this.colModificar,
            this.colCreado,
            this.colModificado});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridView1.OptionsFind.FindNullPrompt = "Introduzca texto...";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.Caption = "Id>";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colUsuarioId
            // 
            this.colUsuarioId.Caption = "Usuario";
            this.colUsuarioId.FieldName = "UsuarioId";
            this.colUsuarioId.Name = "colUsuarioId";
            // 
            // colVentanaNombre
            // 
            this.colVentanaNombre.Caption = "Nombre de la Ventana";
            this.colVentanaNombre.FieldName = "VentanaNombre";
            this.colVentanaNombre.Name = "colVentanaNombre";
            this.colVentanaNombre.ToolTip = "Seleccionar Ventan con permisos concedidos";
            this.colVentanaNombre.Visible = true;
            this.colVentanaNombre.VisibleIndex = 0;
            // 
            // colVentanaId
            // 
            this.colVentanaId.Caption = "Ventana Id";
            this.colVentanaId.FieldName = "VentanaId";
            this.colVentanaId.Name = "colVentanaId";
            this.colVentanaId.Visible = true;
            this.colVentanaId.VisibleIndex = 1;
            // 
            // colLeer
            // 
            this.colLeer.Caption = "Leer";
            this.colLeer.FieldName = "Leer";
            this.colLeer.Name = "colLeer";
            this.colLeer.Visible = true;
            this.colLeer.VisibleIndex = 2;
            // 
            // colCrear
            // 
            this.colCrear.Caption = "Crear";
            this.colCrear.FieldName = "Crear";
            this.colCrear.Name = "colCrear";
            this.colCrear.Visible = true;
            this.colCrear.VisibleIndex = 3;
            // 
            // colModificar
            // 
            this.colModificar.Caption = "Modificar";
            this.colModificar.FieldName = "Modificar";
            this.colModificar.Name = "colModificar";
            this.colModificar.Visible = true;
            this.colModificar.VisibleIndex = 4;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // xtraTabPageMensajero
            // 
            this.xtraTabPageMensajero.Controls.Add(this.labelControl6);
            this.xtraTabPageMensajero.Controls.Add(this.labelControl5);
            this.xtraTabPageMensajero.Controls.Add(this.codigosCtrlTarifaMensajeros);
            this.xtraTabPageMensajero.Controls.Add(this.codigosCtrlVehiculo);
            this.xtraTabPageMensajero.Name = "xtraTabPageMensajero";
            this.xtraTabPageMensajero.Size = new System.Drawing.Size(856, 456);
            this.xtraTabPageMensajero.Text = "Mensajero";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(43, 75);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 13);
            this.labelControl6.TabIndex = 241;
            this.labelControl6.Text = "Tarifa:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(32, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 13);
            this.labelControl5.TabIndex = 239;
            this.labelControl5.Text = "Vehiculo:";
            // 
            // codigosCtrlTarifaMensajeros
            // 
            this.codigosCtrlTarifaMensajeros.ClienteCodigoFiltro = null;
            this.codigosCtrlTarifaMensajeros.CodigoRuta = 0;
            this.codigosCtrlTarifaMensajeros.CompletarConCeros = null;
            this.codigosCtrlTarifaMensajeros.EnMayuscula = false;
            this.codigosCtrlTarifaMensajeros.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlTarifaMensajeros.FormularioPadre = null;
            this.codigosCtrlTarifaMensajeros.Location = new System.Drawing.Point(77, 71);
            this.codigosCtrlTarifaMensajeros.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTarifaMensajeros.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTarifaMensajeros.Name = "codigosCtrlTarifaMensajeros";
            this.codigosCtrlTarifaMensajeros.Size = new System.Drawing.Size(262, 20);
            this.codigosCtrlTarifaMensajeros.SoloLectura = false;
            this.codigosCtrlTarifaMensajeros.TabIndex = 240;
            this.codigosCtrlTarifaMensajeros.TipoListado = Beltatra.FACT.Ctrls.CualEn.TarifaMensajeros;
            this.codigosCtrlTarifaMensajeros.Valor = "";
            // 
            // codigosCtrlVehiculo
            // 
            this.codigosCtrlVehiculo.ClienteCodigoFiltro = null;
            this.codigosCtrlVehiculo.CodigoRuta = 0;
            this.codigosCtrlVehiculo.CompletarConCeros = null;
            this.codigosCtrlVehiculo.EnMayuscula = false;
            this.codigosCtrlVehiculo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlVehiculo.FormularioPadre = null;
            this.codigosCtrlVehiculo.Location = new System.Drawing.Point(77, 45);
            this.codigosCtrlVehiculo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlVehiculo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlVehiculo.Name = "codigosCtrlVehiculo";
            this.codigosCtrlVehiculo.Size = new System.Drawing.Size(262, 20);
            this.codigosCtrlVehiculo.SoloLectura = false;
            this.codigosCtrlVehiculo.TabIndex = 238;
            this.codigosCtrlVehiculo.TipoListado = Beltatra.FACT.Ctrls.CualEn.Vehiculos;
            this.codigosCtrlVehiculo.Valor = "";
            // 
            // xtraTabPageFenlarexl
            // 
            this.xtraTabPageFenlarexl.Controls.Add(this.labelControl7);
            this.xtraTabPageFenlarexl.Controls.Add(this.codigosCtrlTarifaFenlarexl);
            this.xtraTabPageFenlarexl.Name = "xtraTabPageFenlarexl";
            this.xtraTabPageFenlarexl.Size = new System.Drawing.Size(856, 456);
            this.xtraTabPageFenlarexl.Text = "Fenlarexl";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(43, 75);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(28, 13);
            this.labelControl7.TabIndex = 243;
            this.labelControl7.Text = "Tarifa:";
            // 
            // codigosCtrlTarifaFenlarexl
            // 
            this.codigosCtrlTarifaFenlarexl.ClienteCodigoFiltro = null;
            this.codigosCtrlTarifaFenlarexl.CodigoRuta = 0;
            this.codigosCtrlTarifaFenlarexl.CompletarConCeros = null;
            this.codigosCtrlTarifaFenlarexl.EnMayuscula = false;
            this.codigosCtrlTarifaFenlarexl.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlTarifaFenlarexl.FormularioPadre = null;
            this.codigosCtrlTarifaFenlarexl.Location = new System.Drawing.Point(77, 71);
            this.codigosCtrlTarifaFenlarexl.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTarifaFenlarexl.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTarifaFenlarexl.Name = "codigosCtrlTarifaFenlarexl";
            this.codigosCtrlTarifaFenlarexl.Size = new System.Drawing.Size(262, 20);
            this.codigosCtrlTarifaFenlarexl.SoloLectura = false;
            this.codigosCtrlTarifaFenlarexl.TabIndex = 242;
            this.codigosCtrlTarifaFenlarexl.TipoListado = Beltatra.FACT.Ctrls.CualEn.TarifaFenlarexles;
            this.codigosCtrlTarifaFenlarexl.Valor = "";
            // 
            // barButtonItemX
            // 
            this.barButtonItemX.Caption = "Nuevo";
            this.barButtonItemX.CategoryGuid = new System.Guid("afb7e488-d656-4c48-9cfc-8d999f13ee57");
            this.barButtonItemX.Id = 39;
            this.barButtonItemX.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemX.Name = "barButtonItemX";
            this.barButtonItemX.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // checkEditControlMercancia
            // 
            this.checkEditControlMercancia.Location = new System.Drawing.Point(167, 67);
            this.checkEditControlMercancia.Name = "checkEditControlMercancia";
            this.checkEditControlMercancia.Properties.Caption = "Permitir ControlPres.Mer.";
            this.checkEditControlMercancia.Size = new System.Drawing.Size(122, 19);
            this.checkEditControlMercancia.TabIndex = 209;
            this.checkEditControlMercancia.CheckedChanged += new System.EventHandler(this.checkEditControlMercancia_CheckedChanged);
            // 
            // PersonaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 544);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PersonaForm.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("PersonaForm.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonaForm";
            this.Text = "Datos de la Persona";
            this.Load += new System.EventHandler(this.PersonaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdministrativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMensajero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFenlarexl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMozo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdministrador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOtro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLimpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutonomo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOtroDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApellido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPagePersona.ResumeLayout(false);
            this.xtraTabPagePersona.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJefeTrafico.Properties)).EndInit();
            this.xtraTabPagePrivilegios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPageMensajero.ResumeLayout(false);
            this.xtraTabPageMensajero.PerformLayout();
            this.xtraTabPageFenlarexl.ResumeLayout(false);
            this.xtraTabPageFenlarexl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditControlMercancia.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Beltatra.Commons.Dvx.TextEditCodigo textEditCodigo;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.TextEdit textEditProvincia;
        private DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.TextEdit textEditApellido;
        private DevExpress.XtraEditors.TextEdit textEditDireccion;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit textEditWeb;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        private DevExpress.XtraEditors.TextEdit textEditPiso;
        private DevExpress.XtraEditors.TextEdit textEditNumero;
        private DevExpress.XtraEditors.TextEdit textEditVia;
        private DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
        private DevExpress.XtraEditors.TextEdit textEditPoblacion;
        private DevExpress.XtraEditors.LabelControl LabelNombre;
        public DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit textEditTelefono;
        private DevExpress.XtraEditors.LabelControl label16;
        public DevExpress.XtraEditors.TextEdit textEditDNI;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.TextEdit textEditTelefono2;
        private DevExpress.XtraEditors.CheckEdit checkEditAdministrativo;
        private DevExpress.XtraEditors.CheckEdit checkEditMensajero;
        private DevExpress.XtraEditors.CheckEdit checkEditFenlarexl;
        private DevExpress.XtraEditors.CheckEdit checkEditMozo;
        private DevExpress.XtraEditors.CheckEdit checkEditAdministrador;
        private DevExpress.XtraEditors.CheckEdit checkEditOtro;
        private DevExpress.XtraEditors.CheckEdit checkEditLimpieza;
        private DevExpress.XtraEditors.CheckEdit checkEditAutonomo;
        private DevExpress.XtraEditors.TextEdit textEditUsuario;
        private DevExpress.XtraEditors.TextEdit textEditClave;
        private DevExpress.XtraEditors.TextEdit textEditOtroDescripcion;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        public DevExpress.XtraBars.BarStaticItem toolLabelId;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        public DevExpress.XtraBars.BarStaticItem toolLabelCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        public DevExpress.XtraBars.BarStaticItem toolLabelModificado;
        public DevExpress.XtraBars.BarCheckItem checkBoxActivoBase;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl labelControlCodigo;
        private Beltatra.Commons.Controles.DateEditCtrl dateEditCrtlAlta;
        private Beltatra.Commons.Controles.DateEditCtrl dateEditCrtlBaja;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Beltatra.Commons.Controles.DateEditCtrl dateEditCrtlNacimiento;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemControl;
        private DevExpress.XtraEditors.SimpleButton buttonCambiarFoto;
        private DevExpress.XtraEditors.PictureEdit pictureEditFoto;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditPais;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrivilegios;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePersona;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioId;
        private DevExpress.XtraGrid.Columns.GridColumn colVentanaId;
        private DevExpress.XtraGrid.Columns.GridColumn colLeer;
        private DevExpress.XtraGrid.Columns.GridColumn colCrear;
        private DevExpress.XtraGrid.Columns.GridColumn colModificar;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colVentanaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemX;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraEditors.CheckEdit checkEditJefeTrafico;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMensajero;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlTarifaMensajeros;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlVehiculo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFenlarexl;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlTarifaFenlarexl;
        private DevExpress.XtraEditors.CheckEdit checkEditControlMercancia;
    }
}
