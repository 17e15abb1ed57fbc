/*
 * Tracks a set of CodigosCtrl controls and checks that their Valor codes are not repeated,
 * rerunning the check whenever any of them raises AlCambiar. Each pass clears the dictionary and
 * the error markers, then walks the controls in the order they were added. The first occurrence of
 * a code is kept and a later repeat gets the error icon. The outcome is reported through the
 * Validar callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Beltatra.FACT.Ctrls;

namespace Beltatra.FACT.Tools
{
    public class CodigosCtrlControlar
    {

        /// <summary>
        /// Receives false at the first duplicate, which also ends the pass, or true when there are
        /// none. With no subscriber, every duplicate is marked and nothing is reported.
        /// </summary>
        public Action<bool> Validar;

        private ErrorProvider ErPr;
        /// <summary>
        /// Maps each stored code to the Listado index of the first control that holds it.
        /// </summary>
        private Dictionary<string, int> CodsList;

        private List<CodigosCtrl> Listado;

        public CodigosCtrlControlar()
        {

            ErPr = new ErrorProvider();

            CodsList = new Dictionary<string, int>();
            Listado = new List<CodigosCtrl>();

        }

        public void Add(CodigosCtrl _c)
        {
            _c.AlCambiar += _c_Cambio;
            Listado.Add(_c);
        }

        void _c_Cambio(string _Codigo, string _Descripcion)
        {
            Validarr();
        }

        public void Validarr()
        {

            lock (CodsList)
            {


                CodsList.Clear();

                ErPr.Clear();

                for (int c = 0; c < Listado.Count; c++)
                {



                    string _CodigoC = Listado[c].Valor;

                    if (!CodsList.ContainsKey(_CodigoC))
                    {
                        // Blank or whitespace codes are never stored, so several empty controls
                        // never count as duplicates of each other.
                        if (!string.IsNullOrWhiteSpace(_CodigoC))
                        {
                            CodsList.Add(_CodigoC, c);
                        }
                    }
                    else
                    {
                        // For controls holding "A", "B", "A", only index 2 gets the error, because
                        // index 0 was stored first.
                        ErPr.SetError(Listado[c], "Error codido duplicado " + _CodigoC + "");
                        ErPr.SetIconAlignment(Listado[c], ErrorIconAlignment.TopLeft);
                        ErPr.SetIconPadding(Listado[c], 2);

                        if (Validar != null)
                        {
                            Validar(false);
                            return;
                        }
                    }

                }

                if (Validar != null)
                {
                    Validar(true);
                }
            }
        }

        /// <summary>
        /// True only when p is stored under an index other than _Index, meaning another control
        /// already holds that code.
        /// </summary>
        private bool Existe(string p, int _Index)
        {
            if (CodsList.Count < 1) return false;

            if (!CodsList.ContainsKey(p)) return false;

            int _ind = CodsList[p];

            if (_ind != _Index) return true;
            return false;
        }




    }
}
