/*
 * Writes a T to an XML file and reads it back with XmlSerializer, reporting the outcome in a
 * ResultVO<T> instead of throwing. Grabar creates or overwrites the file, and Leer first checks
 * that it exists. Both turn any exception into Ok false with the exception's message.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Tools
{
    /// <summary>
    /// Gemelo XML de <see cref="BinarySerializador{T}"/> : graba y lee un T en un archivo XML ( XmlSerializer ) .
    /// </summary>
    public class XMLSerializador<T>
    {
        public ResultVO<T> Grabar(T _Vo, string _Archivo)
        {
            var r = new ResultVO<T>();
            r.Ok = true;
            try
            {
                // File.Create truncates an existing file, so a failed write can leave it empty or
                // partial.
                using (Stream _Stream = File.Create(_Archivo))
                {
                    XmlSerializer _Serializer = new XmlSerializer(typeof(T));
                    _Serializer.Serialize(_Stream, _Vo);
                    _Stream.Flush();
                }
                r.Ok = true;
                // Value is the same object that was passed in.
                r.Value = _Vo;
            }
            catch (Exception x)
            {
                r.Message = "Excepción: " + x.Message;
                r.Ok = false;
            }
            return r;
        }

        public ResultVO<T> Leer(string _Archivo)
        {
            var r = new ResultVO<T>();
            // Ok stays true unless the file is missing or an exception is caught.
            r.Ok = true;
            try
            {
                // A missing file gives Ok false with a message rather than an exception.
                if (File.Exists(_Archivo))
                {
                    XmlSerializer _Serializer = new XmlSerializer(typeof(T));
                    using (FileStream _Stream = File.Open(_Archivo, FileMode.Open, FileAccess.Read))
                    {
                        object resultado = _Serializer.Deserialize(_Stream);
                        r.Value = (T)resultado;
                    }
                }
                else
                {
                    r.Message = "Archivo: " + _Archivo + " no se encuentra!";
                    r.Ok = false;
                }
            }
            catch (Exception x)
            {
                r.Ok = false;
                r.Message = "Error de excepción: " + x.Message;
            }
            return r;
        }

    }
}
