using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System;

namespace Telmedor.Controles
{
    /// <summary>
    /// Clase que extiende un RTF para trabajar como un log de manera sencilla
    /// </summary>
    public class _RichTextBoxLog : RichTextBox
    {
        #region Constructores

        public _RichTextBoxLog()
        {
            RtfHeader = @"{\rtf1\ansi\deff0" +
                      @"{\fonttbl{\f0 Courier new;}}" +   //Despues \f0 se puede poner \b o lo que se quiera
                      @"{\colortbl" +
                      @";\red255\green0\blue0;\red255\green0\blue255;\red0\green255\blue0;\red0\green0\blue255;\red255\green255\blue0;\red25\green255\blue255;\red0\green0\blue0" +
                      @"}" +              //Controlar que en el \cfxxx, no se llegue al numero mayor, en este caso el 7, porque salta error por no encontrar la entrada en la tabla

                      @"{\*\generator Msftedit 5.41.15.1507;}\viewkind4\uc1\pard\f0\fs20";

            RtfHeader += ((char)1).ToString() + FORMATO.Azul + ((char)2).ToString();
            RtfHeader += ((char)1).ToString() + FORMATO.Cyan + ((char)2).ToString();
            RtfHeader += ((char)1).ToString() + FORMATO.Verde + ((char)2).ToString();
            RtfHeader += ((char)1).ToString() + FORMATO.Azul + ((char)2).ToString();
            RtfHeader += ((char)1).ToString() + FORMATO.Amarillo + ((char)2).ToString();
            RtfHeader += ((char)1).ToString() + FORMATO.CyanClaro + ((char)2).ToString();
            RtfHeader += ((char)1).ToString() + FORMATO.Negro + ((char)2).ToString();

            this.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.ReadOnly = true;
#if !VNUEVA  
            this.BackColor = Color.White;
            
#else
            this.BackColor = Color.White;  
#endif
        }



        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (!rtfok)
            {
              this.DataBindings.Clear();
              this.DataBindings.Add("Rtf",d,"PropertyText");
                rtfok = true;
            }
        }

        #endregion

        #region Propiedades

        #endregion

        #region Formatos

        /// <summary>
        /// Colores del log: entradas de la tabla de colores de RtfHeader
        /// </summary>
        private static class FORMATO
        {
            public const string Rojo = @"\cf1 ";
            public const string Verde = @"\cf3 ";
            public const string Azul = @"\cf4 ";
            public const string Amarillo = @"\cf5 ";
            public const string Cyan = @"\cf6 ";
            public const string CyanClaro = @"\cf6 ";
            public const string Negro = @"\cf7 ";
        }

        #endregion

        #region Private Members
        private int MaxLenght = 170765;
        private string RtfHeader = string.Empty;
        private Data d = new Data();
        string texto = string.Empty;
        bool rtfok = false;
        #endregion


        #region Propiedades Text

        public class Data : INotifyPropertyChanged
        {
            private string _PropertyText = string.Empty;

            public Data()
            {
            }

            public event PropertyChangedEventHandler PropertyChanged;
            [Bindable(false), EditorBrowsable(EditorBrowsableState.Never), Category("Controles"), Description("Propiedad bindable que contiene el texto")]
            public string PropertyText
            {
                get { return _PropertyText; }
                set
                {
                    _PropertyText = value;
                    OnPropertyChanged("PropertyText");
                }
            }

            private void OnPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion

        #region "RichTextBoxLogo"
        /// <summary>
        /// Write to the RTB as a log
        /// </summary>
        /// <param name="_t">Text</param>
        /// <param name="_l">Type of text of the log</param>
        /// <param name="_update">Si se actualiza o no</param>
        public void Insertar(string _t, LogTipo _l, bool _update = true)
        {
            if (String.IsNullOrWhiteSpace(_t)) return;
            try
            {
                _t = string.Empty + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " src: " + " " + _t;

                string t = string.Empty;

                switch (_l)
                {
                    case LogTipo.Info:
                        t = FORMATO.Verde + _t;
                        break;
                    case LogTipo.Alerta:
                        t = FORMATO.Amarillo + _t;
                        break;
                    case LogTipo.Error:
                        t = FORMATO.Rojo + _t;
                        break;
                }
                Histo(t, _update);
            }
            catch (ObjectDisposedException) { }
            catch (Exception) { }
        }

        #endregion

        #region "Acceso al RTF"

        /// <summary>
        /// Actualiza la lista de textos del control
        /// </summary>
        private void Histo(string _t, bool _update = true)
        {
            _t = _t + ((char)1) + FORMATO.Negro + ((char)2) + Environment.NewLine;

            if (texto.Length + _t.Length > MaxLenght)
            {
                if (_t.Length > MaxLenght / 2)
                    texto = string.Empty;
                else
                    texto = texto.Substring(0,  texto.Length / 2);

            }

            texto = _t + texto;

            var salida = RtfHeader + texto + @"}";

            if (_update) this.Invoke(new Action( () => { d.PropertyText = salida; }));  
            
        }

        #endregion
    }
}
