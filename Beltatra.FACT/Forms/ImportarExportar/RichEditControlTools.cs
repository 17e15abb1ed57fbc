using DevExpress.Office.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Layout;
using DevExpress.XtraRichEdit.API.Native;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Control para mostrar un fichero de texto en un RichEditControl DevExpress
    /// </summary>
    public class RichEditControlTools
    {
        public RichEditControlTools()
        {
        }
        #region "Eventos"
        /// <summary>
        /// Raised from ArchivoLeer2 with the padded width that every stored line was brought to.
        /// </summary>
        public event Action<int> AlTextoLongitud;
        /// <summary>
        /// Raised with the zero-based page index of the print layout view each time the selection
        /// moves after formatting is complete.
        /// </summary>
        public event Action<int> AlPaginaActual;
        /// <summary>
        /// Arguments are line, column and selected character count, in that order. mmClick later
        /// turns the column and count into a field's start and length.
        /// </summary>
        public event Action<int, int, int> AlDatos;
        /// <summary>
        /// Arguments are the page count, then the word count.
        /// </summary>
        public event Action<int, int> AlPaginasPalabras;
        /// <summary>
        /// Arguments are the field name as its enum text, then the start column and length just
        /// assigned to it.
        /// </summary>
        public event Action<String, int, int> AlFijar;
        /// <summary>
        /// Raised when any field control reports its own AlEnter, before the records are re-read
        /// and recoloured.
        /// </summary>
        public event Action AlEnter;
        /// <summary>
        /// Raised once at the end of Leer, after Listado has been rebuilt. It is not raised when
        /// there are no lines to read.
        /// </summary>
        public event Action AlLeer;
        #endregion
        #region "Atributos"
        //  Control RichEditControl
        private RichEditControl Rec = null;

        //  Listado para enviar a RichEditControl y cuando termine un control FlowLayoutPanel de campos
        private BindingList<AlbaranVO> Listado;
        /// <summary>
        /// Every child of Flp must be a Texto2AlbCampoCtrl. All loops cast with "as" and then read
        /// members, so any other control gives a null and throws.
        /// </summary>
        private FlowLayoutPanel Flp = null;

        // posición del cursor
        private int Linea = 0;
        /// <summary>
        /// These three are updated only when the layout visitor finds the caret. Otherwise the last
        /// values stay, and a menu click still uses them.
        /// </summary>
        private int Columna = 0;
        private int Seleccion = 0;

        // página actual
        private int PaginaActualIndex = 0;

        // Lista con cada linea de texto del RichEditControl
        List<String> Lineas = null;

        // La longitud de caracteres más larga de una línea del RichEditControl
        int LineaCaracteresLongitud = 0;

        /// <summary>
        /// Set before both reads, so the editor text and Lineas decode the file the same way.
        /// </summary>
        public System.Text.Encoding CodificacionTipo { get; private set; }

        // convertidores generales
        private UbConvert u;

        // para la hacer coincidir la altura de línea del RichEditControl con la cuadrícula
        Form Padre;
        #endregion
        #region "Propiedades"
        /// <summary>
        /// This is the same object as _p. ConfiguracionLeer fills it in place and returns it, so a
        /// caller holds a live reference that later reads overwrite.
        /// </summary>
        public AlbaranColumnasTxtFijoConfiguracionVO Configuracion
        {
            get
            {
                return _p;
            }
            private set
            {
                _p = value;
            }
        }
        AlbaranColumnasTxtFijoConfiguracionVO _p;
        #endregion
        #region "Métodos"

        /// <summary>
        /// Recibirá en _Rec el control donde se mostrará el fichero de texto
        /// Recibirá en _Listado el control donde se pasará al final del "proceder" los datos creados en _Flp
        /// Recibirá en _Flp el control donde estarán los controles obligatorios
        /// </summary>
        /// <param name="_Rec"></param>
        /// <param name="_Listado"></param>
        /// <param name="_Flp"></param>
        /// <param name="_Padre"></param>
        public void Ini(RichEditControl _Rec, BindingList<AlbaranVO> _Listado, FlowLayoutPanel _Flp, Form _Padre)
        {
            // A null listing is shown to the user first and then thrown, so nothing below runs.
            // Rec, Flp and Padre are not checked.
            if (_Listado == null)
            {
                string p1 = "Para instanciar este objeto debe pasarse por parámetro el listado";
                DevExpress.XtraEditors.XtraMessageBox.Show( p1, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception(p1);
            }
            // Leer needs this for the date, integer, decimal and boolean conversions.
            u = new UbConvert();

            // el listado dónde pasaremos los datos obtenidos desde los controles de FlowLayoutPanel
            Rec = _Rec;
            Listado = _Listado;
            // Flp must be set before CamposFijos, which adds the field controls to it.
            Flp = _Flp;
            // creamos los campos fijos
            CamposFijos();
            //
            _p = new AlbaranColumnasTxtFijoConfiguracionVO();
            // 
            Padre = _Padre;
            //
            // assign "A4" paper kind to print the document
            Rec.Document.Sections[0].Page.PaperKind = System.Drawing.Printing.PaperKind.A4;
            //
            // assign landscape orientation for the page
            Rec.Document.Sections[0].Page.Landscape = true;
            //  para detectar cambios en la posición del cursor
            Rec.SelectionChanged += Rec_SelectionChanged;
            // Handlers are added on every Ini call. A second call on the same instance would run
            // each handler twice and also add a second set of field controls.
            Rec.PopupMenuShowing += Rec_PopupMenuShowing;
            //evento KeyDown del richeditcontrol
            Rec.KeyDown += Rec_KeyDown;
        }
        // ArchivoLeer
        // --------------------------------------------------------
        /// <summary>
        /// 
        /// </summary>
        /// <param name="_Archivo"></param>
        public ResultVO ArchivoLeer(String _Archivo)
        {
            // Ok starts true, so only the checks below and the two readers can turn it false.
            ResultVO r = new ResultVO();
            r.Ok = true;

            //  el archivo viene sin rellenar 
            if (String.IsNullOrWhiteSpace(_Archivo))
            {
                r.Ok = false;
                r.Message = "Es necesario especificar el nombre del archivo a mostrar";
                return r;
            }

            // el archivo no existe
            if (!System.IO.File.Exists(_Archivo))
            {
                r.Ok = false;
                r.Message = "El archivo " + _Archivo + " no existe";
                return r;
            }

            // The encoding is detected before reading, because both readers decode with
            // CodificacionTipo.
            CodificacionTipo = DetectarEncodingDelArchivo(_Archivo);
            // If this read fails, nothing else is loaded and the parsed data is left as it was.
            r = ArchivoLeer1(_Archivo);
            if (!r.Ok)
                return r;

            // This second read's result is what gets returned, but Leer and CamposColorear run
            // whether or not it succeeded.
            r = ArchivoLeer2(_Archivo);
            // Parse first, then colour, in the same order as Actualizar.
            Leer();
            CamposColorear();

            return r;
        }
        /// <summary>
        /// Loads the raw file into the editor exactly as read. Blank lines stay and lines are not
        /// padded, so editor lines and Lineas entries can differ in count and width.
        /// </summary>
        ResultVO ArchivoLeer1(String _Archivo)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;

            // Any exception becomes Ok = false with its message. Nothing is rethrown.
            try
            {
                // metemos el archivo en el RichEditControl
                using (System.IO.StreamReader _StreamReader = new System.IO.StreamReader(_Archivo, this.CodificacionTipo))
                {
                    Rec.Text = _StreamReader.ReadToEnd();
                }
            }
            catch (System.IO.IOException IOe)
            {
                r.Ok = false;
                r.Message = IOe.Message;
            }
            catch (System.Exception ex)
            {
                r.Ok = false;
                r.Message = ex.Message;
            }
            finally
            {
            }

            return r;
        }
        /// <summary>
        /// metemos el archivo en el List string
        /// </summary>
        /// <param name="_Archivo"></param>
        /// <returns></returns>
        ResultVO ArchivoLeer2(String _Archivo)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;

            try
            {
                // Lineas is replaced, never appended to, so earlier file contents are dropped.
                Lineas = new List<string>();
                using (System.IO.StreamReader _StreamReader = new System.IO.StreamReader(_Archivo,this.CodificacionTipo))
                {
                    string line = "";
                    // The first pass only measures. LineaCaracteresLongitud keeps the longest line
                    // length seen.
                    while ((line = _StreamReader.ReadLine()) != null)
                    {
                        if (LineaCaracteresLongitud < line.Length)
                            LineaCaracteresLongitud = line.Length;
                    }
                }
                // rellenamos las líneas del documento dependiendo 
                // de la line que sea más larga en LineaCaracteresLongitud

                using (System.IO.StreamReader _StreamReader = new System.IO.StreamReader(_Archivo, this.CodificacionTipo))
                {
                    string line = "";
                    // The second pass pads each line with trailing spaces up to that width. With a
                    // longest line of 12 characters, an 8-character line gets 4 spaces, so the
                    // same column range exists on every line. Lines that are empty or only spaces
                    // are dropped, so an index in Lineas is not the file's line number.
                    while ((line = _StreamReader.ReadLine()) != null)
                    {
                        //Añadimos los espacios al final hasta llegar a completar la misma longitud
                        // para que el resultado sea igual siempre
                        if (line.Length < LineaCaracteresLongitud)
                            line = line.PadRight(LineaCaracteresLongitud);

                        //Solamente si realmente hubiera algo en la 
                        //    linea lo añadiríamos 
                        if (line.Trim().Length > 0)
                            Lineas.Add(line);
                    }
                }

                // enviamos el evento
                if (AlTextoLongitud != null)
                    AlTextoLongitud(LineaCaracteresLongitud);
            }
            catch (System.IO.IOException IOe)
            {
                r.Ok = false;
                r.Message = IOe.Message;
            }
            catch (System.Exception ex)
            {
                r.Ok = false;
                r.Message = ex.Message;
            }
            finally
            {
            }

            return r;
        }

        /// <summary>
        /// Runs the charset detector over the whole file and falls back to UTF-8 when it reports no
        /// charset.
        /// </summary>
        private Encoding DetectarEncodingDelArchivo(string file)
        {
            // detectar encoding del archivo
            using (FileStream fs = File.OpenRead(file))
            {
                Ude.CharsetDetector cdet = new Ude.CharsetDetector();
                cdet.Feed(fs);
                cdet.DataEnd();
                if (cdet.Charset != null)
                {
                    return Encoding.GetEncoding(cdet.Charset);
                }
                else
                {
                    return Encoding.UTF8;
                }
            }
        }
        
        // ValidarGuardar
        // --------------------------------------------------------
        /// <summary>
        /// Cuando se indica que se va a guardar comprobamos
        /// que están rellenos todos los datos obligatorios
        /// </summary>
        /// <returns></returns>
        internal ResultVO Validar()
        {
            // devolveremos siempre un objeto ResultVO
            ResultVO r = new ResultVO();
            r.Ok = false;

            // recorremos uno a uno los albaranes
            for (int a = 0; a < Listado.Count; a++)
            {

            }

            r.Ok = true;

            // devolvemos el resultado
            return r;
        }
        /// <summary>
        /// Capturamos las teclas pulsadas, sobre todo para detectar los cursores del teclado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rec_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the left and right arrows scroll, so the caret stays visible while moving
            // across a wide line.
            if (e.KeyCode == Keys.Right ||
                e.KeyCode == Keys.Left 
                )
            {
                Rec.ScrollToCaret();
            }
        }
        /// <summary>
        /// Lee los valores de los campos
        /// </summary>
        /// <returns></returns>
        public AlbaranColumnasTxtFijoConfiguracionVO ConfiguracionLeer()
        {
            // obtenemos el valor desde el control para metérselo al objeto
            _p.RemitenteCampo = AlbCampoTxtFijoEn.Remitente;
            // Each block stamps the field's enum value and copies its current start and length
            // from the matching control. A field with no control in Flp is stored as 0 and 0.
            Tuple<Int32, Int32> v1 = Kgonto2(_p.RemitenteCampo);
            _p.RemitenteColumna = v1.Item1;
            _p.RemitenteLongitud = v1.Item2;

            _p.DptoCampo = AlbCampoTxtFijoEn.Departamento;
            Tuple<Int32, Int32> v2 = Kgonto2(_p.DptoCampo);
            _p.DptoColumna = v2.Item1;
            _p.DptoLongitud = v2.Item2;

            _p.ArticuloCampo = AlbCampoTxtFijoEn.Articulo;
            Tuple<Int32, Int32> v3 = Kgonto2(_p.ArticuloCampo);
            _p.ArticuloColumna = v3.Item1;
            _p.ArticuloLongitud = v3.Item2;

            _p.FechaCampo = AlbCampoTxtFijoEn.Fecha;
            Tuple<Int32, Int32> v4 = Kgonto2(_p.FechaCampo);
            _p.FechaColumna = v4.Item1;
            _p.FechaLongitud = v4.Item2;

            _p.ReferenciaCampo = AlbCampoTxtFijoEn.Referencia;
            Tuple<Int32, Int32> v5 = Kgonto2(_p.ReferenciaCampo);
            _p.ReferenciaColumna = v5.Item1;
            _p.ReferenciaLongitud = v5.Item2;

            _p.DestinatarioCampo = AlbCampoTxtFijoEn.Destinatario;
            Tuple<Int32, Int32> v6 = Kgonto2(_p.DestinatarioCampo);
            _p.DestinatarioColumna = v6.Item1;
            _p.DestinatarioLongitud = v6.Item2;

            _p.ViaCampo = AlbCampoTxtFijoEn.Via;
            Tuple<Int32, Int32> v7 = Kgonto2(_p.ViaCampo);
            _p.ViaColumna = v7.Item1;
            _p.ViaLongitud = v7.Item2;

            _p.DireccionCampo = AlbCampoTxtFijoEn.Direccion;
            Tuple<Int32, Int32> v8 = Kgonto2(_p.DireccionCampo);
            _p.DireccionColumna = v8.Item1;
            _p.DireccionLongitud = v8.Item2;

            _p.NumeroCampo = AlbCampoTxtFijoEn.Numero;
            Tuple<Int32, Int32> v9 = Kgonto2(_p.NumeroCampo);
            _p.NumeroColumna = v9.Item1;
            _p.NumeroLongitud = v9.Item2;

            _p.PisoCampo = AlbCampoTxtFijoEn.Piso;
            Tuple<Int32, Int32> v10 = Kgonto2(_p.PisoCampo);
            _p.PisoColumna = v10.Item1;
            _p.PisoLongitud = v10.Item2;

            _p.PoblacionCampo = AlbCampoTxtFijoEn.Poblacion;
            Tuple<Int32, Int32> v11 = Kgonto2(_p.PoblacionCampo);
            _p.PoblacionColumna = v11.Item1;
            _p.PoblacionLongitud = v11.Item2;

            _p.CodigoPostalCampo = AlbCampoTxtFijoEn.CodigoPostal;
            Tuple<Int32, Int32> v12 = Kgonto2(_p.CodigoPostalCampo);
            _p.CodigoPostalColumna = v12.Item1;
            _p.CodigoPostalLongitud = v12.Item2;

            _p.TelefonoCampo = AlbCampoTxtFijoEn.Telefono;
            Tuple<Int32, Int32> v13 = Kgonto2(_p.TelefonoCampo);
            _p.TelefonoColumna = v13.Item1;
            _p.TelefonoLongitud = v13.Item2;

            _p.BultosCampo = AlbCampoTxtFijoEn.Bultos;
            Tuple<Int32, Int32> v14 = Kgonto2(_p.BultosCampo);
            _p.BultosColumna = v14.Item1;
            _p.BultosLongitud = v14.Item2;

            _p.PesoCampo = AlbCampoTxtFijoEn.Peso;
            Tuple<Int32, Int32> v15 = Kgonto2(_p.PesoCampo);
            _p.PesoColumna = v15.Item1;
            _p.PesoLongitud = v15.Item2;

            _p.ObservacionesCampo = AlbCampoTxtFijoEn.Observaciones;
            Tuple<Int32, Int32> v16 = Kgonto2(_p.ObservacionesCampo);
            _p.ObservacionesColumna = v16.Item1;
            _p.ObservacionesLongitud = v16.Item2;

            _p.EmailCampo = AlbCampoTxtFijoEn.Email;
            Tuple<Int32, Int32> v17 = Kgonto2(_p.EmailCampo);
            _p.EmailColumna = v17.Item1;
            _p.EmailLongitud = v17.Item2;

            _p.PortesDebidosCampo = AlbCampoTxtFijoEn.PortesDebidos;
            Tuple<Int32, Int32> v18 = Kgonto2(_p.PortesDebidosCampo);
            _p.PortesDebidosColumna = v18.Item1;
            _p.PortesDebidosLongitud = v18.Item2;

            _p.ReembolsoCampo = AlbCampoTxtFijoEn.Reembolso;
            Tuple<Int32, Int32> v19 = Kgonto2(_p.ReembolsoCampo);
            _p.ReembolsoColumna = v19.Item1;
            _p.ReembolsoLongitud = v19.Item2;

            _p.RetornoCampo = AlbCampoTxtFijoEn.Retorno;
            Tuple<Int32, Int32> v20 = Kgonto2(_p.RetornoCampo);
            _p.RetornoColumna = v20.Item1;
            _p.RetornoLongitud = v20.Item2;

            _p.SabadoCampo = AlbCampoTxtFijoEn.Sabado;
            Tuple<Int32, Int32> v21 = Kgonto2(_p.SabadoCampo);
            _p.SabadoColumna = v21.Item1;
            _p.SabadoLongitud = v21.Item2;

            _p.ValorDeclaradoCampo = AlbCampoTxtFijoEn.ValorDeclarado;
            Tuple<Int32, Int32> v22 = Kgonto2(_p.ValorDeclaradoCampo);
            _p.ValorDeclaradoColumna = v22.Item1;
            _p.ValorDeclaradoLongitud = v22.Item2;

            _p.PersonaContactoCampo = AlbCampoTxtFijoEn.Contacto;
            Tuple<Int32, Int32> v23 = Kgonto2(_p.PersonaContactoCampo);
            _p.PersonaContactoColumna = v23.Item1;
            _p.PersonaContactoLongitud = v23.Item2;

            // Returns _p itself, not a copy.
            return this.Configuracion;
        }
        /// <summary>
        /// Pone los valores en los campos
        /// </summary>
        /// <param name="_Val"></param>
        public void ConfiguracionPoner(AlbaranColumnasTxtFijoConfiguracionVO _Val)
        {
            // se pone el valor en el campo
            this.Configuracion = _Val;
            // _Val must not be null, because its fields are read straight away. It is kept by
            // reference, not copied. Each stored Campo value decides which control receives its
            // range. Records and colours are not refreshed here; Actualizar does that.
            Kgonto3(_p.RemitenteCampo, _p.RemitenteColumna, _p.RemitenteLongitud);
            Kgonto3(_p.DptoCampo, _p.DptoColumna, _p.DptoLongitud);
            Kgonto3(_p.ArticuloCampo, _p.ArticuloColumna, _p.ArticuloLongitud);
            Kgonto3(_p.FechaCampo, _p.FechaColumna, _p.FechaLongitud);
            Kgonto3(_p.ReferenciaCampo, _p.ReferenciaColumna, _p.ReferenciaLongitud);
            Kgonto3(_p.DestinatarioCampo, _p.DestinatarioColumna, _p.DestinatarioLongitud);
            Kgonto3(_p.ViaCampo, _p.ViaColumna, _p.ViaLongitud);
            Kgonto3(_p.DireccionCampo, _p.DireccionColumna, _p.DireccionLongitud);
            Kgonto3(_p.NumeroCampo, _p.NumeroColumna, _p.NumeroLongitud);
            Kgonto3(_p.PisoCampo, _p.PisoColumna, _p.PisoLongitud);
            Kgonto3(_p.PoblacionCampo, _p.PoblacionColumna, _p.PoblacionLongitud);
            Kgonto3(_p.CodigoPostalCampo, _p.CodigoPostalColumna, _p.CodigoPostalLongitud);
            Kgonto3(_p.TelefonoCampo, _p.TelefonoColumna, _p.TelefonoLongitud);
            Kgonto3(_p.BultosCampo, _p.BultosColumna, _p.BultosLongitud);
            Kgonto3(_p.PesoCampo, _p.PesoColumna, _p.PesoLongitud);
            Kgonto3(_p.ObservacionesCampo, _p.ObservacionesColumna, _p.ObservacionesLongitud);
            Kgonto3(_p.EmailCampo, _p.EmailColumna, _p.EmailLongitud);
            Kgonto3(_p.PortesDebidosCampo, _p.PortesDebidosColumna, _p.PortesDebidosLongitud);
            Kgonto3(_p.ReembolsoCampo, _p.ReembolsoColumna, _p.ReembolsoLongitud);
            Kgonto3(_p.RetornoCampo, _p.RetornoColumna, _p.RetornoLongitud);
            Kgonto3(_p.SabadoCampo, _p.SabadoColumna, _p.SabadoLongitud);
            Kgonto3(_p.ValorDeclaradoCampo, _p.ValorDeclaradoColumna, _p.ValorDeclaradoLongitud);
            Kgonto3(_p.PersonaContactoCampo, _p.PersonaContactoColumna, _p.PersonaContactoLongitud);
        }
        /// <summary>
        /// Comprobamos de una a una todas las líneas de texto de el RichEditControl,
        /// Con la Columna y Linea que hemos registrado leemos cual es el valor siendo mostrado,
        /// entonces trasladamos este valor (desde la líne actual) al campo correspondiente
        /// </summary>
        public void Leer()
        {
            // Consultando si tenemos datos que leer
            if (Lineas == null || ( Lineas != null && Lineas.Count < 1))
                return;

            // limpiar el listado
            Listado.Clear();
            // recogemos los datos de cada línea y los escribimos en Listado
            for (int l = 0; l < Lineas.Count; l++)
            {
                // Only lines at least LineaCaracteresLongitud long produce a record.
                if (Lineas[l].Length < LineaCaracteresLongitud)
                    continue;

                AlbaranVO o = new AlbaranVO();
                // Id is the 1-based position in Lineas, which excludes blank lines. For example, a
                // file whose second line is blank gives its third line Id 2.
                o.Id = l + 1;
                // Text fields come back trimmed, and empty when the field is unassigned or out of
                // range. Typed fields pass that same text through the converters in u.
                o.Remitente.Nombre = Kgonto(AlbCampoTxtFijoEn.Remitente, Lineas[l]);
                o.DepartamentoCodigo = Kgonto(AlbCampoTxtFijoEn.Departamento, Lineas[l]);
                o.ArticuloCodigo = Kgonto(AlbCampoTxtFijoEn.Articulo, Lineas[l]);
                o.Fecha = u.AFecha(Kgonto(AlbCampoTxtFijoEn.Fecha, Lineas[l]), "");
                o.Referencia1 = Kgonto(AlbCampoTxtFijoEn.Referencia, Lineas[l]);
                o.Destinatario.Nombre = Kgonto(AlbCampoTxtFijoEn.Destinatario, Lineas[l]);
                o.Destinatario.Via = Kgonto(AlbCampoTxtFijoEn.Via, Lineas[l]);
                o.Destinatario.Direccion = Kgonto(AlbCampoTxtFijoEn.Direccion, Lineas[l]);
                o.Destinatario.Numero = Kgonto(AlbCampoTxtFijoEn.Numero, Lineas[l]);
                o.Destinatario.Piso = Kgonto(AlbCampoTxtFijoEn.Piso, Lineas[l]);
                o.Destinatario.Poblacion = Kgonto(AlbCampoTxtFijoEn.Poblacion, Lineas[l]);
                o.Destinatario.CodigoPostal = Kgonto(AlbCampoTxtFijoEn.CodigoPostal, Lineas[l]);
                o.Destinatario.Telefono = Kgonto(AlbCampoTxtFijoEn.Telefono, Lineas[l]);
                o.Bultos = u.AEntero(Kgonto(AlbCampoTxtFijoEn.Bultos, Lineas[l]), "");
                o.Peso = u.ADecimal(Kgonto(AlbCampoTxtFijoEn.Peso, Lineas[l]), "");
                o.Observaciones = Kgonto(AlbCampoTxtFijoEn.Observaciones, Lineas[l]);
                o.Destinatario.Email = Kgonto(AlbCampoTxtFijoEn.Email, Lineas[l]);
                o.PortesDebido = u.ABool(Kgonto(AlbCampoTxtFijoEn.PortesDebidos, Lineas[l]), "");
                o.Reembolso = u.ADecimal(Kgonto(AlbCampoTxtFijoEn.Reembolso, Lineas[l]), "");
                o.RetornoCon = u.ABool( Kgonto(AlbCampoTxtFijoEn.Retorno, Lineas[l]), "");
                o.SabadoEntrega = u.ABool(Kgonto(AlbCampoTxtFijoEn.Sabado, Lineas[l]), "");
                o.Valor = u.ADecimal(Kgonto(AlbCampoTxtFijoEn.ValorDeclarado, Lineas[l]), "");
                o.Destinatario.Contacto = Kgonto(AlbCampoTxtFijoEn.Contacto, Lineas[l]);;

                // metemos en el listado de datos
                Listado.Add(o);
            }

            // enviamos el evento
            if (AlLeer != null)
                AlLeer();
        }
        /// <summary>
        /// del FlowLayoutPanel la información de este campo en concreto
        /// </summary>
        /// <param name="_v"></param>
        /// <param name="_t"></param>
        /// <returns></returns>
        private String Kgonto(AlbCampoTxtFijoEn _v, String _t)
        {
            // Start and length are a zero-based column and a character count. Start 10 with length
            // 5 reads columns 10 to 14. The first control whose Campo matches wins. Any failure,
            // including a range past the end of the line, yields an empty string.
            try
            {
                // dentro del FlowLayoutPanel de la pestaña de campos Fijos
                for (int i = 0; i < Flp.Controls.Count; i++)
                {
                    // el objeto FlowLayoutPanel (Flp) contiene el conntrol Texto2AlbCampoCtrl
                    Texto2AlbCampoCtrl c = Flp.Controls[i] as Texto2AlbCampoCtrl;

                    if (c.Campo == _v)
                    {
                        // mostramos el valor en el campo
                        return _t.Substring(c.Inicio, c.Longitud).Trim();
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
            return string.Empty;
        }
        private Tuple<Int32, Int32> Kgonto2(AlbCampoTxtFijoEn _v)
        {
            // dentro del FlowLayoutPanel de la pestaña de campos Fijos
            for (int i = 0; i < Flp.Controls.Count; i++)
            {
                // el objeto FlowLayoutPanel (Flp) contiene el conntrol Texto2AlbCampoCtrl
                Texto2AlbCampoCtrl c = Flp.Controls[i] as Texto2AlbCampoCtrl;

                if (c.Campo == _v)
                {
                    // mostramos el valor en el campo
                    return new Tuple<Int32, Int32>( c.Inicio, c.Longitud);
                }
            }
            // A field with no matching control returns 0 and 0, the same pair an unassigned
            // control holds.
            return  new Tuple<Int32, Int32>(0,0);
        }
        /// <summary>
        /// del FlowLayoutPanel la información de este campo en concreto
        /// </summary>
        /// <param name="_v"></param>
        /// <param name="_a"></param>
        /// <param name="_b"></param>
        private void Kgonto3(AlbCampoTxtFijoEn _v, Int32 _a, Int32 _b)
        {
            // dentro del FlowLayoutPanel de la pestaña de campos Fijos
            for (int i = 0; i < Flp.Controls.Count; i++)
            {
                // el objeto FlowLayoutPanel (Flp) contiene el conntrol Texto2AlbCampoCtrl
                Texto2AlbCampoCtrl c = Flp.Controls[i] as Texto2AlbCampoCtrl;

                if (c.Campo == _v)
                {
                    // mostramos el valor en el campo
                    c.Fija(_a,_b);
                    // Stops at the first match. A field with no control is ignored without notice.
                    return;
                }
            }
        }
        /// <summary>
        /// des del FlowLayoutPanel de campos fijos colorea el color de fondo dependiendo del color de ese campo en concreto
        /// </summary>
        /// <param name="_Ctrls"></param>
        public void CamposColorear(Control.ControlCollection _Ctrls)
        {
            // Colours from the given collection instead of Flp, and the background is not reset
            // first, so earlier colouring stays. Every item must be a Texto2AlbCampoCtrl.
            for (int i = 0; i < _Ctrls.Count; i++)
            {
                Texto2AlbCampoCtrl c = _Ctrls[i] as Texto2AlbCampoCtrl;

                // fondo del campo
                Colorear(c.Inicio, c.Longitud, c.ColorControl);
            }
        }
        public void CamposColorear()
        {
            // primero quita el fondo en todo el documento
            Rec.Document.BeginUpdate();
            // Clears previous colouring, so a range moved to other columns does not keep its old
            // colour.
            Rec.Document.DefaultCharacterProperties.BackColor = Color.White;  // el foreColor debería importar (para restablecer)
            Rec.Document.EndUpdate();

            // Ranges are painted in Flp order, so where two ranges overlap the later control's
            // colour wins.
            for (int i = 0; i < Flp.Controls.Count; i++)
            {
                Texto2AlbCampoCtrl c = Flp.Controls[i] as Texto2AlbCampoCtrl;

                // fondo del campo
                Colorear(c.Inicio, c.Longitud, c.ColorControl);
            }
        }
        /// <summary>
        /// colorea el color de fundo del RichEditControl
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="_Color"></param>
        public void Colorear(Int32 p1, Int32 p2, Color _Color)
        {
            // p1 is used as a document position and p2 as a character count. Negative values are
            // ignored. 0 and 0 is the unassigned state from CamposFijos and is skipped.
            if (p1 < 0 || p2 < 0)
                return;
            // si son iguales salimos
            if (p1 == 0 && p2 == 0)
                return;

            // creamos el rango del color
            DocumentRange pRange = Rec.Document.CreateRange(p1, p2);
            // posición de la línea y columna del texto
            CharacterProperties pPositionCharacterProperties = Rec.Document.BeginUpdateCharacters(pRange);
            // el pItemCharacterProperties nos llevará a las propiedades del carácter que estamos mirando
            pPositionCharacterProperties.BackColor = _Color;
            // EndUpdateCharacters must receive the same properties object returned by
            // BeginUpdateCharacters for the colour to be applied.
            Rec.Document.EndUpdateCharacters(pPositionCharacterProperties);
        }
        /// <summary>
        /// Obtenemos la posición del cursor (mascara) en el RichEditControl cuado lo detectemos que ha pasado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rec_SelectionChanged(object sender, EventArgs e)
        {
            RichEditControl rt = sender as RichEditControl;

            // Layout data is only read once formatting is complete. Until then the handler does
            // nothing, and the previous Linea, Columna and Seleccion remain.
            if (rt.DocumentLayout.IsDocumentFormattingCompleted)
            {
                // Comprobando el número de páginas para poder luego contar el número de línea
                PaginaActualIndex = ((PageBasedRichEditView)rt.Views.PrintLayoutView).CurrentPageIndex;

                // enviamos el evento
                if (AlPaginaActual != null)
                    AlPaginaActual(PaginaActualIndex);

                CustomLayoutVisitor pCustomLayoutVisitor = new CustomLayoutVisitor(rt.Document);
                // Pages are visited in order until the visitor reports IsFound. Reset clears its
                // state between pages.
                for (int i = 0; i < rt.DocumentLayout.GetPageCount(); i++)
                {
                    pCustomLayoutVisitor.Reset();
                    LayoutPage pPage = rt.DocumentLayout.GetPage(i);
                    pCustomLayoutVisitor.Visit(pPage);
                    if (pCustomLayoutVisitor.IsFound)
                    {
                        break;
                    }
                }
                if (pCustomLayoutVisitor.IsFound)
                {
                    // capturamos los datos del document a mostrar
                    Linea = pCustomLayoutVisitor.RowIndex;
                    Columna = pCustomLayoutVisitor.ColIndex;
                    // contamos el número de caracteres seleccionados
                    Seleccion = LongitudContar();

                    // enviamos los datos
                    if (AlDatos != null)
                        AlDatos(Linea, Columna, Seleccion);
                }
            }
        }
        private void DocumentLayout_DocumentFormatted(object sender, EventArgs e)
        {
            // The work is posted to the form's UI thread with BeginInvoke, since DocumentFormatted
            // can be raised off that thread. Nothing is done while the form is hidden.
            Padre.BeginInvoke((MethodInvoker)delegate
            {
                if (Padre.Visible)
                {
                    CustomLayoutVisitor pCustomLayoutVisitor = new CustomLayoutVisitor(Rec.Document);
                    List<PageLayoutInfo> mPageLayoutInfoList = Rec.ActiveView.GetVisiblePageLayoutInfos();
                    // Only the pages currently visible are visited.
                    for (int i = 0; i < mPageLayoutInfoList.Count; i++)
                    {
                        pCustomLayoutVisitor.Reset();
                        pCustomLayoutVisitor.Visit(Rec.DocumentLayout.GetPage(mPageLayoutInfoList[i].PageIndex));
                    }

                    ActualizarPantalla(Rec);
                }
            });
        }
        private void ActualizarPantalla(DevExpress.XtraRichEdit.RichEditControl _v)
        {
            if (AlPaginasPalabras != null)
                AlPaginasPalabras(PaginasContar(_v), PalabrasContar(_v));
        }
        private int PalabrasContar(DevExpress.XtraRichEdit.RichEditControl _v)
        {
            // Walks every document element through StaticsticsVisitor and returns its WordCount.
            DevExpress.XtraRichEdit.API.Native.DocumentIterator it = new DevExpress.XtraRichEdit.API.Native.DocumentIterator(_v.Document, true);
            StaticsticsVisitor v = new StaticsticsVisitor();
            while (it.MoveNext())
            {
                it.Current.Accept(v);
            }
            return v.WordCount;
        }
        private int PaginasContar(DevExpress.XtraRichEdit.RichEditControl _v)
        {
            return _v.DocumentLayout.GetPageCount();
        }
        /// <summary>
        /// Número de caracteres seleccionados y que estamos mirando
        /// </summary>
        /// <returns></returns>
        private int LongitudContar()
        {
            // obtenemos el texto erscrito en el documento entre las posiciones desde donde empieza la seleccion y el final de la misma
            // conseguimos el texto de entre esas posiciones
            String t = Rec.Document.GetText(Rec.Document.Selection);
            // Counts the characters of the current selection. With nothing selected this is 0.
            return t.ToString().Length;
        }
        /// <summary>
        /// Creamos dinámicamente como cada item del menú semairge del nomrero de campos que tengamos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rec_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Limpiamos todos los MenuItem ya que si no lo hacemos va añadiendo uno detrás de otro
            e.Menu.Items.Clear();

            // The editor's default menu is replaced, so only field items appear. Each Caption is
            // the enum name, and each Tag carries the enum value that mmClick casts back.
            DXMenuItem mRemitente = new DXMenuItem();
            mRemitente.Caption = AlbCampoTxtFijoEn.Remitente.ToString();
            mRemitente.Tag = AlbCampoTxtFijoEn.Remitente; // pasamos el objeto con el tipo concreto de cada campo
            mRemitente.Click += mmClick;
            e.Menu.Items.Add(mRemitente);

            DXMenuItem mDpto = new DXMenuItem();
            mDpto.Caption = AlbCampoTxtFijoEn.Departamento.ToString();
            mDpto.Tag = AlbCampoTxtFijoEn.Departamento;
            mDpto.Click += mmClick;
            e.Menu.Items.Add(mDpto);

            DXMenuItem mArticulo = new DXMenuItem();
            mArticulo.Caption = AlbCampoTxtFijoEn.Articulo.ToString();
            mArticulo.Tag = AlbCampoTxtFijoEn.Articulo;
            mArticulo.Click += mmClick;
            e.Menu.Items.Add(mArticulo);

            DXMenuItem mFecha = new DXMenuItem();
            mFecha.Caption = AlbCampoTxtFijoEn.Fecha.ToString();
            mFecha.Tag = AlbCampoTxtFijoEn.Fecha;
            mFecha.Click += mmClick;
            e.Menu.Items.Add(mFecha);

            DXMenuItem mReferencia = new DXMenuItem();
            mReferencia.Caption = AlbCampoTxtFijoEn.Referencia.ToString();
            mReferencia.Tag = AlbCampoTxtFijoEn.Referencia;
            mReferencia.Click += mmClick;
            e.Menu.Items.Add(mReferencia);

            DXMenuItem mDestinatario = new DXMenuItem();
            mDestinatario.Caption = AlbCampoTxtFijoEn.Destinatario.ToString();
            mDestinatario.Tag = AlbCampoTxtFijoEn.Destinatario;
            mDestinatario.Click += mmClick;
            e.Menu.Items.Add(mDestinatario);

            DXMenuItem mVia = new DXMenuItem();
            mVia.Caption = AlbCampoTxtFijoEn.Via.ToString();
            mVia.Tag = AlbCampoTxtFijoEn.Via;
            mVia.Click += mmClick;
            e.Menu.Items.Add(mVia);

            DXMenuItem mDireccion = new DXMenuItem();
            mDireccion.Caption = AlbCampoTxtFijoEn.Direccion.ToString();
            mDireccion.Tag = AlbCampoTxtFijoEn.Direccion;
            mDireccion.Click += mmClick;
            e.Menu.Items.Add(mDireccion);

            DXMenuItem mNumero = new DXMenuItem();
            mNumero.Caption = AlbCampoTxtFijoEn.Numero.ToString();
            mNumero.Tag = AlbCampoTxtFijoEn.Numero;
            mNumero.Click += mmClick;
            e.Menu.Items.Add(mNumero);

            DXMenuItem mPiso = new DXMenuItem();
            mPiso.Caption = AlbCampoTxtFijoEn.Piso.ToString();
            mPiso.Tag = AlbCampoTxtFijoEn.Piso;
            mPiso.Click += mmClick;
            e.Menu.Items.Add(mPiso);

            DXMenuItem mPoblacion = new DXMenuItem();
            mPoblacion.Caption = AlbCampoTxtFijoEn.Poblacion.ToString();
            mPoblacion.Tag = AlbCampoTxtFijoEn.Poblacion;
            mPoblacion.Click += mmClick;
            e.Menu.Items.Add(mPoblacion);

            DXMenuItem mCodigoPostal = new DXMenuItem();
            mCodigoPostal.Caption = AlbCampoTxtFijoEn.CodigoPostal.ToString();
            mCodigoPostal.Tag = AlbCampoTxtFijoEn.CodigoPostal;
            mCodigoPostal.Click += mmClick;
            e.Menu.Items.Add(mCodigoPostal);

            DXMenuItem mTelefono = new DXMenuItem();
            mTelefono.Caption = AlbCampoTxtFijoEn.Telefono.ToString();
            mTelefono.Tag = AlbCampoTxtFijoEn.Telefono;
            mTelefono.Click += mmClick;
            e.Menu.Items.Add(mTelefono);

            DXMenuItem mBultos = new DXMenuItem();
            mBultos.Caption = AlbCampoTxtFijoEn.Bultos.ToString();
            mBultos.Tag = AlbCampoTxtFijoEn.Bultos;
            mBultos.Click += mmClick;
            e.Menu.Items.Add(mBultos);

            DXMenuItem mPeso = new DXMenuItem();
            mPeso.Caption = AlbCampoTxtFijoEn.Peso.ToString();
            mPeso.Tag = AlbCampoTxtFijoEn.Peso;
            mPeso.Click += mmClick;
            e.Menu.Items.Add(mPeso);

            DXMenuItem mObservaciones = new DXMenuItem();
            mObservaciones.Caption = AlbCampoTxtFijoEn.Observaciones.ToString();
            mObservaciones.Tag = AlbCampoTxtFijoEn.Observaciones;
            mObservaciones.Click += mmClick;
            e.Menu.Items.Add(mObservaciones);

            DXMenuItem mEmail = new DXMenuItem();
            mEmail.Caption = AlbCampoTxtFijoEn.Email.ToString();
            mEmail.Tag = AlbCampoTxtFijoEn.Email;
            mEmail.Click += mmClick;
            e.Menu.Items.Add(mEmail);

            DXMenuItem mPortesDebidos = new DXMenuItem();
            mPortesDebidos.Caption = AlbCampoTxtFijoEn.PortesDebidos.ToString();
            mPortesDebidos.Tag = AlbCampoTxtFijoEn.PortesDebidos;
            mPortesDebidos.Click += mmClick;
            e.Menu.Items.Add(mPortesDebidos);

            DXMenuItem mReembolso = new DXMenuItem();
            mReembolso.Caption = AlbCampoTxtFijoEn.Reembolso.ToString();
            mReembolso.Tag = AlbCampoTxtFijoEn.Reembolso;
            mReembolso.Click += mmClick;
            e.Menu.Items.Add(mReembolso);

            DXMenuItem mRetorno = new DXMenuItem();
            mRetorno.Caption = AlbCampoTxtFijoEn.Retorno.ToString();
            mRetorno.Tag = AlbCampoTxtFijoEn.Retorno;
            mRetorno.Click += mmClick;
            e.Menu.Items.Add(mRetorno);

            DXMenuItem mSabado = new DXMenuItem();
            mSabado.Caption = AlbCampoTxtFijoEn.Sabado.ToString();
            mSabado.Tag = AlbCampoTxtFijoEn.Sabado;
            mSabado.Click += mmClick;
            e.Menu.Items.Add(mSabado);

            DXMenuItem mValor = new DXMenuItem();
            mValor.Caption = AlbCampoTxtFijoEn.ValorDeclarado.ToString();
            mValor.Tag = AlbCampoTxtFijoEn.ValorDeclarado;
            mValor.Click += mmClick;
            e.Menu.Items.Add(mValor);

            DXMenuItem mContacto = new DXMenuItem();
            mContacto.Caption = AlbCampoTxtFijoEn.Contacto.ToString();
            mContacto.Tag = AlbCampoTxtFijoEn.Contacto;
            mContacto.Click += mmClick;
            e.Menu.Items.Add(mContacto);
        }
        /// <summary>
        /// Creando el menú vemos que item del menú se está seleccionando y en
        /// consecuencia buscamos dentro de Flp (contenodr de controles) el control
        /// apropiado y seguidamente fijamos su posición de  inicio y longitud,
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mmClick(object sender, EventArgs e)
        {
            DXMenuItem m = sender as DXMenuItem;
            if (m.Tag != null)
            {
                // Tag must hold an AlbCampoTxtFijoEn, because the unboxing cast throws for any
                // other type.
                AlbCampoTxtFijoEn v = (AlbCampoTxtFijoEn)m.Tag;

                // del FlowLayoutPanel de la pestaña de campos Fijos
                for (int i = 0; i < Flp.Controls.Count; i++)
                {
                    // el objeto FlowLayoutPanel (Flp) contiene el conntrol Texto2AlbCampoCtrl
                    Texto2AlbCampoCtrl c = Flp.Controls[i] as Texto2AlbCampoCtrl;

                    // The caret column is taken as the selection's end, so start = Columna -
                    // Seleccion. Columna 15 with 5 selected characters gives start 10 and length
                    // 5. With nothing selected the length is 0 and the field reads as empty.
                    if (c.Campo == v)
                    {
                        // to que está marcado en el menú
                        //  El campo para poder situarlo en el control
                        c.Fija(Columna - Seleccion, Seleccion);

                        // enviamos el evento
                        if (AlFijar != null)
                            AlFijar(v.ToString(), Columna - Seleccion, Seleccion);

                        break;
                    }
                }

                // Every record and all colours are rebuilt after each assignment.
                Leer();
                CamposColorear();
            }
        }
        // LimpiarControles
        // ----------------------------------------
        /// <summary>
        /// Para el control de campo fijo si existe __ o ](cuadrado de dos colores del campo para detectar en el) entonces quita y deja blanco
        /// </summary>
        public void LimpiarControles()
        {
            //  del FlowLayoutPanel de la pestaña de campos Fijos
            for (int i = 0; i < Flp.Controls.Count; i++)
            {
                // el objeto FlowLayoutPanel (Flp) contiene el conntrol Texto2AlbCampoCtrl
                Texto2AlbCampoCtrl c = Flp.Controls[i] as Texto2AlbCampoCtrl;
                // Only the controls are cleared. Listado and the editor colours stay until
                // Actualizar runs.
                c.Limpiar();
            }
        }
        public void DocumentoInicio()
        {
            Rec.Document.CaretPosition = Rec.Document.Range.Start;
        }
        public void DocumentoFin()
        {
            Rec.Document.CaretPosition = Rec.Document.Range.End;
        }
        /// <summary>
        /// Re-parses, then recolours. File load and menu clicks follow the same order.
        /// </summary>
        public void Actualizar()
        {
            Leer();
            CamposColorear();
        }
        /// <summary>
        /// A cada campo le asigno el tipo y la coloco en el FlowLayoutPanel
        /// </summary>
        private void CamposFijos()
        {
            // Every control starts at start 0 and length 0, which Colorear skips and Kgonto reads
            // as an empty string. The Add order below sets the Flp order that lookups and
            // overlapping colours follow.
            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlRemitente = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlRemitente.Ini(0, 0, AlbCampoTxtFijoEn.Remitente);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlDepartamento = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlDepartamento.Ini(0, 0, AlbCampoTxtFijoEn.Departamento);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlArticulo = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlArticulo.Ini(0, 0, AlbCampoTxtFijoEn.Articulo);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlFecha = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlFecha.Ini(0, 0, AlbCampoTxtFijoEn.Fecha);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlReferencia = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlReferencia.Ini(0, 0, AlbCampoTxtFijoEn.Referencia);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlDestinatario = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlDestinatario.Ini(0, 0, AlbCampoTxtFijoEn.Destinatario);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlVia = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlVia.Ini(0, 0, AlbCampoTxtFijoEn.Via);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlDireccion = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlDireccion.Ini(0, 0, AlbCampoTxtFijoEn.Direccion);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlNumero = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlNumero.Ini(0, 0, AlbCampoTxtFijoEn.Numero);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlPiso = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlPiso.Ini(0, 0, AlbCampoTxtFijoEn.Piso);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlPoblacion = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlPoblacion.Ini(0, 0, AlbCampoTxtFijoEn.Poblacion);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlCodigoPostal = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlCodigoPostal.Ini(0, 0, AlbCampoTxtFijoEn.CodigoPostal);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlTelefono = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlTelefono.Ini(0, 0, AlbCampoTxtFijoEn.Telefono);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlBultos = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlBultos.Ini(0, 0, AlbCampoTxtFijoEn.Bultos);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlPeso = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlPeso.Ini(0, 0, AlbCampoTxtFijoEn.Peso);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlObservaciones = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlObservaciones.Ini(0, 0, AlbCampoTxtFijoEn.Observaciones);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlEmail = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlEmail.Ini(0, 0, AlbCampoTxtFijoEn.Email);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlPortesDebidos = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlPortesDebidos.Ini(0, 0, AlbCampoTxtFijoEn.PortesDebidos);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlReembolso = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlReembolso.Ini(0, 0, AlbCampoTxtFijoEn.Reembolso);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlRetorno = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlRetorno.Ini(0, 0, AlbCampoTxtFijoEn.Retorno);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlSabado = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlSabado.Ini(0, 0, AlbCampoTxtFijoEn.Sabado);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlValorDeclarado = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlValorDeclarado.Ini(0, 0, AlbCampoTxtFijoEn.ValorDeclarado);

            Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl ctrlPersonaContacto = new Beltatra.FACT.Ctrls.Texto2AlbCampoCtrl();
            ctrlPersonaContacto.Ini(0, 0, AlbCampoTxtFijoEn.Contacto);

            // del FlowLayoutPanel de la pestaña de campos Fijos
            Flp.Controls.Add(ctrlRemitente);
            Flp.Controls.Add(ctrlDepartamento);
            Flp.Controls.Add(ctrlArticulo);
            Flp.Controls.Add(ctrlFecha);
            Flp.Controls.Add(ctrlReferencia);
            Flp.Controls.Add(ctrlDestinatario);
            Flp.Controls.Add(ctrlVia);
            Flp.Controls.Add(ctrlDireccion);
            Flp.Controls.Add(ctrlNumero);
            Flp.Controls.Add(ctrlPiso);
            Flp.Controls.Add(ctrlPoblacion);
            Flp.Controls.Add(ctrlCodigoPostal);
            Flp.Controls.Add(ctrlTelefono);
            Flp.Controls.Add(ctrlBultos);
            Flp.Controls.Add(ctrlPeso);
            Flp.Controls.Add(ctrlObservaciones);
            Flp.Controls.Add(ctrlEmail);
            Flp.Controls.Add(ctrlPortesDebidos);
            Flp.Controls.Add(ctrlReembolso);
            Flp.Controls.Add(ctrlRetorno);
            Flp.Controls.Add(ctrlSabado);
            Flp.Controls.Add(ctrlValorDeclarado);
            Flp.Controls.Add(ctrlPersonaContacto);

            // evento
            ctrlRemitente.AlEnter += () => {
                // Every control's handler does the same thing: raise AlEnter, then re-read and
                // recolour.
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlDepartamento.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlArticulo.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlFecha.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlReferencia.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlDestinatario.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlVia.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlDireccion.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlNumero.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlPiso.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlPoblacion.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlCodigoPostal.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlTelefono.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlBultos.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlPeso.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlObservaciones.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlEmail.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlPortesDebidos.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlReembolso.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlRetorno.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlSabado.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlValorDeclarado.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            };
            ctrlPersonaContacto.AlEnter += () => {
                if (AlEnter != null)
                    AlEnter();

                Actualizar();
            }; 
        }
        #endregion
    }
}
