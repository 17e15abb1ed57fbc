/*
 * Writes, appends and reads ASCII text files, reporting each outcome through a ResultVO instead of
 * throwing. Grabar replaces a file's content, Insertar adds a line at its end, and Leer returns
 * its lines as a list. On failure, Ok is false and Message holds the exception message.
 */
using System;
using System.IO;
using System.Text;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Tools
{
    public class Txt
    {
        /// <summary>
        /// Holds the stream of the most recent call; each method reassigns it.
        /// </summary>
        private FileStream fs;

        public Txt() { }

        public ResultVO Grabar(string _Ruta, string _Texto) {
            var _Res = new ResultVO(); _Res.Ok = false;
            try
            {
                // FileMode.Create truncates an existing file, so earlier content is lost.
                fs = new FileStream(_Ruta, System.IO.FileMode.Create);
                // Encoding.ASCII writes characters outside ASCII as '?'.
                var _wr = new StreamWriter(fs, Encoding.ASCII);

                _wr.WriteLine(_Texto);

                _wr.Flush();
                _wr.Close();
                fs.Close();

                _Res.Ok = true;
            }
            catch (Exception ex) {
                _Res.Message = ex.Message;
                _Res.Ok = false;
            }
            return _Res;
        }
        public ResultVO Insertar(string _Ruta, string _Texto) {
            var _Res = new ResultVO(); _Res.Ok = false;
            try
            {
                fs = new FileStream(_Ruta, System.IO.FileMode.Append);
                var _wr = new StreamWriter(fs, Encoding.ASCII);

                _wr.WriteLine(_Texto);

                _wr.Flush();
                _wr.Close();
                fs.Close();

                _Res.Ok = true;
            }
            catch (Exception ex)
            {
                _Res.Message = ex.Message;
                _Res.Ok = false;
            }
            return _Res;
        }
        public ResultVO<System.Collections.Generic.List<string>> Leer(string _Ruta) {
            // Value starts as an empty list, so a failed read still returns a non-null list,
            // possibly holding lines read before the error.
            var _Res = new ResultVO<System.Collections.Generic.List<string>>(); _Res.Value = new System.Collections.Generic.List<string>(); ((ResultVO)_Res).Ok = false;
            try
            {
                // OpenOrCreate creates a missing file empty, which reads as zero lines with Ok
                // true.
                fs = new FileStream(_Ruta, System.IO.FileMode.OpenOrCreate);
                var _r = new StreamReader(fs, Encoding.ASCII);
                string l;
                while ((l = _r.ReadLine()) != null)
                {
                    _Res.Value.Add(l);
                }
                _r.Close();
                fs.Close();
                ((ResultVO)_Res).Ok = true;
            }
            catch (Exception ex) {
                ((ResultVO)_Res).Ok = false;
                ((ResultVO)_Res).Message = ex.Message;
            }
            return _Res;
        }
    }
}
