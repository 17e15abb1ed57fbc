/*
 * Assigns each pickup an origin and a destination channel entry on a given route, then saves it.
 * Canalizar runs the batch. It resets the progress object and skips records that NoEsNo rejects.
 * It stamps the route and charging agency, runs CanalizarOrigen then CanalizarDestino, and saves
 * through RecBll.Grabar, logging one line per saved or failed record. Each side validates the
 * address fields its method needs, then looks up candidates by postal code, town or both. One
 * candidate, or several sharing a route and agency, is applied directly; otherwise a selection
 * dialog may be shown.
 */
using CefSharp;
using DevExpress.XtraPrinting;
using SkiaSharp.Views.Desktop;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Recogidas
{
    internal class RecogidasCanalizarBLL
    {
        /// <summary>
        /// Created in Ini, or lazily in Canalizar when still null; used to save each processed
        /// pickup.
        /// </summary>
        private RecogidasBLL RecBll;
        private ReglasRutaBLL ReglaFiltroBll;
        /// <summary>
        /// The lookups in CanalizarOrigen and CanalizarDestino read this field, not their _Ruta
        /// parameter, so Ini or Canalizar must set it before either is called on its own.
        /// </summary>
        private RutaVO Ruta;
        /// <summary>
        /// Owner of the candidate selection dialogs, so they open centred over this form.
        /// </summary>
        internal Form FormularioPadre;
        /// <summary>
        /// Only Canalizar creates this, so Ini alone leaves it null.
        /// </summary>
        private AgenciaRutasBLL AgeRutBll;

        public RecogidasCanalizarBLL()
        {
        }

        /// <summary>
        /// Prepares the instance for calling CanalizarOrigen or CanalizarDestino directly from a
        /// form, storing the dialog owner and the route used by the lookups.
        /// </summary>
        public void Ini(Form _Padre, RutaVO _Ruta)
        {
            RecBll = new RecogidasBLL();
            ReglaFiltroBll = new ReglasRutaBLL();
            FormularioPadre = _Padre;
            Ruta = _Ruta;
        }

        /// <summary>
        /// Stores the chosen entry as the destination and overwrites its PaisCodigo from the
        /// destination postal code, so any earlier country code is replaced, possibly by an empty
        /// string.
        /// </summary>
        internal void Destino(RecogidaVO _a, CanalizacionVO _c)
        {
            _a.AgeDestino = _c;

            _a.AgeDestino.PaisCodigo = PaisRevisar(_a.Destino.CodigoPostal);
        }

        /// <summary>
        /// Origin counterpart of Destino, deriving PaisCodigo from the origin postal code.
        /// </summary>
        internal void Origen(RecogidaVO _a, CanalizacionVO _c)
        {
            _a.AgeOrigen = _c;

            _a.AgeOrigen.PaisCodigo = PaisRevisar(_a.Origen.CodigoPostal);
        }

        /// <summary>
        /// Returns "ES" only for a five character value that parses as an integer from 1 to 52999,
        /// and empty otherwise. For example, "28001" gives ES and "08001" parses to 8001 with
        /// length 5, so it also gives ES. "8001" (length 4), "00000" (value 0) and "ABCDE" (no
        /// parse) give empty. The default integer parse also accepts a leading sign or spaces, so "
        /// 8001" gives ES.
        /// </summary>
        private string PaisRevisar(string _Cp)
        {
            int cpint = 0;

            if (!int.TryParse(_Cp, out cpint))
            {
                return string.Empty;
            }
            else if (cpint > 0 && cpint < 53000 && _Cp.Length == 5)
            {
                return "ES";
            }

            return string.Empty;
        }

        /// <summary>
        /// True when every entry has the same RutaCodigo and AgenciaCodigo as the first, stopping
        /// at the first mismatch; an empty or one-item list returns true. For example, entries
        /// (5,"A"),(5,"A") give true, while (5,"A"),(5,"B") give false.
        /// </summary>
        internal bool DistribuidorMismo(BindingList<CanalizacionVO> _Lst)
        {
            bool Distribuidor = true;
            int rutaCodigo = 0;
            string agenciaCodigo = string.Empty;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (i == 0)
                {
                    rutaCodigo = _Lst[i].RutaCodigo;
                    agenciaCodigo = _Lst[i].AgenciaCodigo;
                }
                else
                {
                    if (rutaCodigo != _Lst[i].RutaCodigo || agenciaCodigo != _Lst[i].AgenciaCodigo)
                    {
                        Distribuidor = false;
                        break;
                    }
                }
            }

            return Distribuidor;
        }

        /// <summary>
        /// Batch entry point: sets up any missing helpers, then processes every pickup with no
        /// dialogs. The progress maximum is set before the null route check, so a null route still
        /// finalises progress with a zero count.
        /// </summary>
        internal void Canalizar(BindingList<RecogidaVO> _Recs, CanalizarMetodoEn _Metodo, RutaVO _Ruta, ProgresoVO _p)
        {
            if (RecBll == null) RecBll = new RecogidasBLL();
            if (ReglaFiltroBll == null) ReglaFiltroBll = new ReglasRutaBLL();
            if (AgeRutBll == null) AgeRutBll = new AgenciaRutasBLL();
            Ruta = _Ruta;
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;
            if (_Ruta == null)
            {
                _p.Final();
                return;
            }

            // Cancellation is checked before each record, so records already saved stay saved when
            // the loop stops.
            for (int i = 0; i < _Recs.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;
                // A record NoEsNo rejects is counted in progress but left unrouted and unsaved.
                var Manifestado = RecogidasBLL.NoEsNo(_Recs[i], false, _p, false);
                if (!Manifestado.Ok)
                {
                    continue;
                }

                _Recs[i].RutaCodigo = Ruta.RutaCodigo;
                var AgenciaCargoVO = AgeRutBll.AgenciaCargoPorRutaCodigoAgenciaCargo(Ruta.RutaCodigo);

                _Recs[i].AgenciaCargo = AgenciaCargoVO.Value.Codigo;

                // Origin runs before destination. A side that fails validation only logs an error,
                // and ambiguous candidates are left unassigned, since no dialog is shown here; the
                // record is still saved.
                CanalizarOrigen(_Recs[i], _Metodo, Ruta, false, _p);
                CanalizarDestino(_Recs[i], _Metodo, Ruta, false, _p);

                // Save result decides whether the summary goes to the info or error list. The line
                // has the pickup, destination agency and km, then origin agency and km to one
                // decimal, e.g. Kilometros 12.5 and 3 print as 12.5km and 3.0km.
                var retRec = RecBll.Grabar(_Recs[i], null);
                if (retRec.Ok)
                {
                    _p.InfoAdd(string.Format("{0}-D:{1}/{2}km-O:{3}/{4}km", _Recs[i].Recogida, _Recs[i].AgeDestino.AgenciaCodigo, _Recs[i].AgeDestino.Kilometros.ToString("F1"), _Recs[i].AgeOrigen.AgenciaCodigo, _Recs[i].AgeOrigen.Kilometros.ToString("F1")));
                }
                else
                {
                    _p.ErrorAdd(string.Format("{0}-D:{1}/{2}km-O:{3}/{4}km", _Recs[i].Recogida, _Recs[i].AgeDestino.AgenciaCodigo, _Recs[i].AgeDestino.Kilometros.ToString("F1"), _Recs[i].AgeOrigen.AgenciaCodigo, _Recs[i].AgeOrigen.Kilometros.ToString("F1")));
                }
            }

            _p.Final();
        }

        /// <summary>
        /// Resolves the destination channel entry for one pickup. When _Formulario is true, several
        /// candidates from different distributors are offered in a modal dialog.
        /// </summary>
        internal void CanalizarDestino(RecogidaVO _a, CanalizarMetodoEn _Metodo, RutaVO _Ruta, bool _Formulario, ProgresoVO _p)
        {
            ResultVO<BindingList<CanalizacionVO>> resultado = new ResultVO<BindingList<CanalizacionVO>>();

            ResultVO Valido = ValidarDestino(_a, _Metodo);
            if (!Valido.Ok)
            {
                _p.ErrorAdd(Valido.Message);
                return;
            }

            // Default looks up by postal code and town, Poblacion by town only, and CodigoPostal
            // or any other value by postal code; the town is also passed as an extra argument in
            // every case.
            switch (_Metodo)
            {
                case CanalizarMetodoEn.Default:
                    resultado = u.c.CanBLL.CanalizarPorCodigoPostalYPoblacion(_a.Destino.CodigoPostal, _a.Destino.Poblacion, Ruta.RutaCodigo, _a.Destino.Poblacion);
                    break;
                case CanalizarMetodoEn.Poblacion:
                    resultado = u.c.CanBLL.CanalizarPorPoblacion2(_a.Destino.Poblacion, Ruta.RutaCodigo, _a.Destino.Poblacion);
                    break;
                case CanalizarMetodoEn.CodigoPostal:
                    resultado = u.c.CanBLL.CanalizarPorCP(_a.Destino.CodigoPostal, Ruta.RutaCodigo, _a.Destino.Poblacion, true, "");
                    break;
                default:
                    resultado = u.c.CanBLL.CanalizarPorCP(_a.Destino.CodigoPostal, Ruta.RutaCodigo, _a.Destino.Poblacion, true, "");
                    break;
            }
            // A failed lookup or an empty candidate list returns without a message and leaves
            // AgeDestino as it was.
            if (!resultado.Ok)
            {
                return;
            }
            if (resultado.Value.Count == 0)
            {
                return;
            }
            if (resultado.Value.Count == 1)
            {
                Destino(_a, resultado.Value[0]);
            }
            else
            {
                // Several candidates that all share one route and agency are treated as one
                // distributor, and the first is used.
                if (DistribuidorMismo(resultado.Value))
                {
                    Destino(_a, resultado.Value[0]);
                    return;
                }

                // Only with a form is the user asked; closing the dialog without AlAceptar firing
                // leaves the destination unchanged. ShowDialog blocks until it closes.
                if (_Formulario)
                {
                    Rutas.CanalizarListaForm f = new Rutas.CanalizarListaForm();
                    f.Owner = FormularioPadre;
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.Ini(resultado.Value);
                    f.AlAceptar += (_o) => Destino(_a, _o);
                    f.FormClosed += (a, b) => f = null;
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Mirror of CanalizarDestino using the Origen address and Origen to apply the chosen
        /// entry; same lookup, single-distributor and dialog rules.
        /// </summary>
        internal void CanalizarOrigen(RecogidaVO _a, CanalizarMetodoEn _Metodo, RutaVO _Ruta, bool _Formulario, ProgresoVO _p)
        {
            ResultVO<BindingList<CanalizacionVO>> resultado = new ResultVO<BindingList<CanalizacionVO>>();
            ResultVO Valido = ValidarOrigen(_a, _Metodo);
            if (!Valido.Ok)
            {
                _p.ErrorAdd(Valido.Message);
                return;
            }

            switch (_Metodo)
            {
                case CanalizarMetodoEn.Default:
                    resultado = u.c.CanBLL.CanalizarPorCodigoPostalYPoblacion(_a.Origen.CodigoPostal, _a.Origen.Poblacion, Ruta.RutaCodigo, _a.Origen.Poblacion);
                    break;
                case CanalizarMetodoEn.Poblacion:
                    resultado = u.c.CanBLL.CanalizarPorPoblacion2(_a.Origen.Poblacion, Ruta.RutaCodigo, _a.Origen.Poblacion);
                    break;
                case CanalizarMetodoEn.CodigoPostal:
                    resultado = u.c.CanBLL.CanalizarPorCP(_a.Origen.CodigoPostal, Ruta.RutaCodigo, _a.Origen.Poblacion, true, "");
                    break;
                default:
                    resultado = u.c.CanBLL.CanalizarPorCP(_a.Origen.CodigoPostal, Ruta.RutaCodigo, _a.Origen.Poblacion, true, "");
                    break;
            }

            if (!resultado.Ok)
            {
                return;
            }
            if (resultado.Value.Count == 0)
            {
                return;
            }
            if (resultado.Value.Count == 1)
            {
                Origen(_a, resultado.Value[0]);
            }
            else
            {
                if (DistribuidorMismo(resultado.Value))
                {
                    Origen(_a, resultado.Value[0]);
                    return;
                }

                if (_Formulario)
                {
                    Rutas.CanalizarListaForm f = new Rutas.CanalizarListaForm();
                    f.Owner = FormularioPadre;
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.Ini(resultado.Value);
                    f.AlAceptar += (_o) => Origen(_a, _o);
                    f.FormClosed += (a, b) => f = null;
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Checks only the fields the chosen method uses: Default needs a non-blank postal code of
        /// at least 4 characters and a non-blank town of at least 2. Poblacion needs only the town
        /// and CodigoPostal only the postal code. Any other method value passes, and messages start
        /// with the pickup number.
        /// </summary>
        private ResultVO ValidarDestino(RecogidaVO _a, CanalizarMetodoEn _Metodo)
        {
            ResultVO res = new ResultVO();
            res.Ok = true;
            switch (_Metodo)
            {
                case CanalizarMetodoEn.Default:
                    if (string.IsNullOrWhiteSpace(_a.Destino.CodigoPostal) || _a.Destino.CodigoPostal.Length < 4 || string.IsNullOrWhiteSpace(_a.Destino.Poblacion) || _a.Destino.Poblacion.Length < 2)
                    {
                        res.Ok = false;
                        res.Message = string.Format("{0}-Falta Poblacion o Codigo Postal del Destino-RecogidasCanalizarBLL.ValidarDestino", _a.Recogida);
                    }

                    break;
                case CanalizarMetodoEn.Poblacion:
                    if (string.IsNullOrWhiteSpace(_a.Destino.Poblacion) || _a.Destino.Poblacion.Length < 2)
                    {
                        res.Ok = false;
                        res.Message = string.Format("{0}-Falta Poblacion del Destino-RecogidasCanalizarBLL.ValidarDestino", _a.Recogida);
                    }

                    break;
                case CanalizarMetodoEn.CodigoPostal:
                    if (string.IsNullOrWhiteSpace(_a.Destino.CodigoPostal) || _a.Destino.CodigoPostal.Length < 4)
                    {
                        res.Ok = false;
                        res.Message = string.Format("{0}-Falta Codigo Postal del Destino-RecogidasCanalizarBLL.ValidarDestino", _a.Recogida);
                    }

                    break;
            }

            return res;
        }

        /// <summary>
        /// Same rules as ValidarDestino applied to the origin address, with messages naming the
        /// origin.
        /// </summary>
        private ResultVO ValidarOrigen(RecogidaVO _a, CanalizarMetodoEn _Metodo)
        {
            ResultVO res = new ResultVO();
            res.Ok = true;
            switch (_Metodo)
            {
                case CanalizarMetodoEn.Default:
                    if (string.IsNullOrWhiteSpace(_a.Origen.CodigoPostal) || _a.Origen.CodigoPostal.Length < 4 || string.IsNullOrWhiteSpace(_a.Origen.Poblacion) || _a.Origen.Poblacion.Length < 2)
                    {
                        res.Ok = false;
                        res.Message = string.Format("{0}-Falta Poblacion o Codigo Postal del Origen-RecogidasCanalizarBLL.ValidarOrigen", _a.Recogida);
                    }

                    break;
                case CanalizarMetodoEn.Poblacion:
                    if (string.IsNullOrWhiteSpace(_a.Origen.Poblacion) || _a.Origen.Poblacion.Length < 2)
                    {
                        res.Ok = false;
                        res.Message = string.Format("{0}-Falta Poblacion del Origen-RecogidasCanalizarBLL.ValidarOrigen", _a.Recogida);
                    }

                    break;
                case CanalizarMetodoEn.CodigoPostal:
                    if (string.IsNullOrWhiteSpace(_a.Origen.CodigoPostal) || _a.Origen.CodigoPostal.Length < 4)
                    {
                        res.Ok = false;
                        res.Message = string.Format("{0}-Falta Codigo Postal del Origen-RecogidasCanalizarBLL.ValidarOrigen", _a.Recogida);
                    }

                    break;
            }

            return res;
        }
    }
}
