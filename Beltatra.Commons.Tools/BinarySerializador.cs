/*
 * Saves an object of type T to a file and loads it back with DataContractSerializer, reporting the
 * outcome in a ResultVO instead of throwing. Grabar and Leer use the same serializer for T, so a
 * file written by one can be read by the other.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Tools
{
    public class BinarySerializador<T> where T : new()
    {
        public ResultVO<T> Grabar(T _Vo, string _Archivo)
        {
            var r = new ResultVO<T>();
            r.Ok = true;
            try
            {
                // File.Create replaces any existing file at the path, so a save overwrites it; an
                // exception here or while writing sets Ok to false and puts the message in
                // Message.
                Stream _Stream = File.Create(_Archivo);
                DataContractSerializer _Serializer = new DataContractSerializer(typeof(T));
                _Serializer.WriteObject(_Stream, _Vo);
                _Stream.Flush();
                _Stream.Close();
                _Stream.Dispose();
                r.Ok = true;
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
            r.Ok = true;
            try
            {
                if (File.Exists(_Archivo))
                {
                    DataContractSerializer _Serializer = new DataContractSerializer(typeof(T));
                    // Shared ReadWrite access lets the read go ahead while another process still
                    // holds the file open for writing.
                    FileStream _Stream = File.Open(_Archivo, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    object resultado = _Serializer.ReadObject(_Stream);
                    r.Value = (T)resultado;
                    _Stream.Flush();
                    _Stream.Close();
                    _Stream.Dispose();
                }
                else
                {
                    // A missing file is reported with Ok false and no Value assigned, without
                    // raising an exception.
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
