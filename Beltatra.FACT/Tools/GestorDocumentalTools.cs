/*
 * Uploads an attachment chosen by the user in a dialog. The first method fills an ArchivoInfoVO
 * with the client code, document GUID and linked record ids, then hands it to the second. The
 * second shows SubirAdjuntoForm for the file path, reads the file, sets its MIME type and name on
 * the ArchivoInfoVO, and passes the bytes to GestorDocumentalBLL.SubirAdjunto.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using Telmedor.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools
{
    public static class GestorDocumentalTools
    {
        /// <summary>
        /// Sube un fichero desde el formulario asociando directamente código y GUID de tabla
        /// </summary>
        public static ResultVO<ArchivoInfoVO> SubirAdjuntoConFormYClienteCodigo(string _GUID,
            string _ClienteCodigo,
            long _AlbaranAsociado = 0,
            long _FacturaAsociada = 0,
            long _ServicioAsociado = 0,
            long _DireccionServicioAsociado = 0,
            long _RecogidaAsociada = 0
            )
        {
            // Linked ids left at their default of 0 are passed through unchanged along with the
            // rest.
            ArchivoInfoVO _ai = new ArchivoInfoVO();
            _ai.ClienteCodigo = _ClienteCodigo;
            _ai.DocumentoGUID = _GUID;
            _ai.AlbaranAsociado = _AlbaranAsociado;
            _ai.FacturaAsociada = _FacturaAsociada;
            _ai.ServicioAsociado = _ServicioAsociado;
            _ai.RecogidaAsociada = _RecogidaAsociada;
            _ai.DireccionServicioAsociado = _DireccionServicioAsociado;

            return SubirAdjuntoConForm(_ai);
        }
        /// <summary>
        /// Intenta subir un fichero desde el formulario con los datos asociados
        /// </summary>
        public static ResultVO<ArchivoInfoVO> SubirAdjuntoConForm(ArchivoInfoVO _ai) 
        {
            string _Archivo = null;

            ProgresoVO _progresoVO = null;
            TransaccionVO _transaccion = null;


            // Built before the dialog from the incoming metadata, so the catch block can add it to
            // the log entry.
            string _mensaje = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.Mensaje(_ai);

            if (_Archivo == null)
            {
                Beltatra.FACT.GestorDocumental.Forms.SubirAdjuntoForm _uf = new FACT.GestorDocumental.Forms.SubirAdjuntoForm(_ai );

                System.Windows.Forms.DialogResult _resultado = _uf.ShowDialog();
                // The chosen path is read before Dispose, so it is still available after the form
                // is released.
                _Archivo = _uf.Archivo;
                _uf.Dispose();

                // Any result other than OK returns here, built from true and an empty message,
                // before any file is read or uploaded.
                if (_resultado != System.Windows.Forms.DialogResult.OK)
                    return new ResultVO<ArchivoInfoVO>(true, string.Empty);
            }
                        

            ResultVO<ArchivoInfoVO> _oSubir = new ResultVO<ArchivoInfoVO>(false, string.Empty);

            try
            {
                #region CALCULAR MIME TYPE

                byte[] _archivo = File.ReadAllBytes(_Archivo);
                string _NOMBRE = Path.GetFileName(_Archivo);
                // A failed MIME lookup returns that failure in the method's own result type, and
                // nothing is uploaded.
                var _RESULTADO = SB2.Commons.Tools.Winforms.UtilWF.GetMimeType(_Archivo);
                               
                if (!_RESULTADO.Ok)
                    return new ResultVO<ArchivoInfoVO>(_RESULTADO);

                _ai.MimeType = _RESULTADO.Value;
                _ai.Nombre = _NOMBRE;

                #endregion

                // No progress object or transaction is supplied; both are passed as null.
                _oSubir = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.SubirAdjunto(_ai, _archivo, _progresoVO, _transaccion);

                return _oSubir;
            }
            catch (Exception _ex)
            {
                Beltatra.Commons.Log.TelmedorLog.Error("Error leyendo el archivo del disco " + _mensaje + " - " + _ex.Message, (Exception)null);
                return new ResultVO<ArchivoInfoVO>(false, _ex.Message);
            }
        }


    }
}
