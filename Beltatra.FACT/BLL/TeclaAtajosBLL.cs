/*
 * Business layer for shortcut key records, built on BaseBLL with a TeclaAtajosDAL behind it. Init
 * must run before the other methods, because they call _dal and the casts to TeclaAtajosDAL hold
 * only for the DAL that Init supplies. GrabarTeclas takes a person's set of eleven keys, loads
 * that person's stored keys once and saves each key through Grabar2. Grabar2 gives a new key the
 * Id of the stored key with the same Metodo. An error on one key is added to a single message and
 * does not stop the remaining saves.
 */
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;


namespace Beltatra.FACT.BLL
{
    public class TeclaAtajosBLL : BaseBLL<TeclaAtajoVO> 
    {
		public TeclaAtajosBLL()
        {
        }

        // Inicializa el DAL
        public override ResultVO Init()
        {
            return BaseInit(new TeclaAtajosDAL());
        }

        public ResultVO<TeclaAtajoVO> BuscarPorCodigo(string _Codigo)
        {
            // The cast throws InvalidCastException if _dal holds any type other than
            // TeclaAtajosDAL.
            return ((TeclaAtajosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        // Listado activos y no activos campos reducidos
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // No cast is needed here, because ListadoReducidoPorActivo is called through the base
            // _dal type.
            return _dal.ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<BindingList<TeclaAtajoVO>> ListadoTeclasPorPersonaCodigo(string _PersonaCodigo)
        {
            return ((TeclaAtajosDAL)_dal).ListadoTeclasPorPersonaCodigo(_PersonaCodigo);
        }

        /// <summary>
        /// Graba las teclas Atajo
        /// </summary>
        /// <param name="_T"></param>
        public ResultVO GrabarTeclas(TeclasAtajosBLL _T)
        {
            // The result starts as Ok and turns false only if the stored list fails to load or a
            // key fails to save.
            ResultVO r = new ResultVO();
            r.Ok = true;
            string s = string.Empty;

            // Cargamos la lista
            var lis=ListadoTeclasPorPersonaCodigo(_T.Abrir.PersonaCodigo);

            // When the load fails, no key is saved and the load message is returned as it is.
            if (!lis.Ok)
            {
                r.Ok = false;
                r.Message = lis.Message;
                return r;
            }

            // Price Abrir
            var rAbrir = Grabar2(lis.Value, _T.Abrir);
            if (!rAbrir.Ok) { s = s + "Abrir: " + rAbrir.Message; }

            // Price Actualizar
            var rActualizar = Grabar2(lis.Value, _T.Actualizar);
            if (!rActualizar.Ok) { s = s + "Actualizar: " + rActualizar.Message; }

            // Price Anular
            var rAnular = Grabar2(lis.Value, _T.Anular);
            if (!rAnular.Ok) { s = s + "Anular: " + rAnular.Message; }

            // Price Ayuda
            var rAyuda = Grabar2(lis.Value, _T.Ayuda);
            if (!rAyuda.Ok) { s = s + "Ayuda: " + rAyuda.Message; }

            // Price Borrar
            var rBorrar = Grabar2(lis.Value, _T.Borrar);
            if (!rBorrar.Ok) { s = s + "Borrar: " + rBorrar.Message; }

            // Price Buscar
            var rBuscar = Grabar2(lis.Value, _T.Buscar);
            if (!rBuscar.Ok) { s = s + "Buscar: " + rBuscar.Message; }

            // Price Cerrar
            var rCerrar = Grabar2(lis.Value, _T.Cerrar);
            if (!rCerrar.Ok) { s = s + "Cerrar: " + rCerrar.Message; }

            // Price Grabar - Guardar - F10
            var rGrabar = Grabar2(lis.Value, _T.Grabar);
            if (!rGrabar.Ok) { s = s + "Grabar: " + rGrabar.Message; }

            // Price Imprimir
            var rImprimir = Grabar2(lis.Value, _T.Imprimir);
            if (!rImprimir.Ok) { s = s + "Imprimir: " + rImprimir.Message; }

            // Price Nuevo
            var rNuevo = Grabar2(lis.Value, _T.Nuevo);
            if (!rNuevo.Ok) { s = s + "Nuevo: " + rNuevo.Message; }

            // Price Valorar
            var rValorar = Grabar2(lis.Value, _T.Valorar);
            if (!rValorar.Ok) { s = s + "Valorar: " + rValorar.Message; }

            if (!string.IsNullOrWhiteSpace(s))
            {
                r.Ok = false;
                r.Message = "Existen errores: " + s;
            }

            return r;
        }

        private ResultVO Grabar2(BindingList<TeclaAtajoVO> _l, TeclaAtajoVO _t)
        {
            // A key that already has an Id is saved as it is; only Id 0 triggers the lookup.
            if (_t.Id == 0)
            {
                // Buscamos en la lista
                var reg = _l.SingleOrDefault(x => x.Metodo == _t.Metodo);

                // Si ya existe le cambiamos el ID
                if (reg != null)
                {
                    // This changes the caller's own object, so its Id stays set after the call.
                    _t.Id = reg.Id;
                }
            }
            var r = Grabar(_t);
            return r;
        }
    }
}
