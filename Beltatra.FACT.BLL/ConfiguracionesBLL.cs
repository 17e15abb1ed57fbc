/*
 * Configuration is kept as a single record. Reads always fetch Id 1, updates are refused unless
 * the record's Id is 1, and the first-time insert is refused unless the Id is still 0.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{   
    public class ConfiguracionesBLL : BaseBLL<ConfiguracionVO>
    {
        public ConfiguracionesBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new ConfiguracionesDAL());
        }

        /// <summary>
        /// Marked obsolete so callers get a compiler warning, since code-based lookups do not fit
        /// the single configuration record.
        /// </summary>
        [System.Obsolete("Métodos no compatibles con esta información")]
        public ResultVO<ConfiguracionVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ConfiguracionesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        [System.Obsolete("Métodos no compatibles con esta información")]
        public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ConfiguracionesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// No trabaja con el concepto de Negocio
        /// </summary>
        /// <returns></returns>
        public ResultVO<ConfiguracionVO> Buscar()
        {
            return ((ConfiguracionesDAL)_dal).BuscarPorId(1);
        }

        public ResultVO<ConfiguracionVO> Grabar(ConfiguracionVO _Conf)
        {
            // The Id is checked before the DAL is reached. An unsaved record (Id 0) is rejected
            // here and must go through the first-time insert instead.
            if (_Conf.Id != 1) return new ResultVO<ConfiguracionVO> { Ok = false, Message = "Error en la comprobación del Id, debe ser el Id 1" };

            return ((ConfiguracionesDAL)_dal).Actualizar(_Conf);
        }
        /// <summary>
        /// //SCRIPT-ConfiguracionPrimeraVez
        /// Debe Crear los campos correctos del sistema
        /// </summary>
        /// <param name="_Conf"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<ConfiguracionVO> GrabarPriemeraVezCuandoSeInstalaElProgramaYCreaLasBasesDeDatos(ConfiguracionVO _Conf, TransaccionVO _tx = null)
        {
            if (_Conf.Id != 0) return new ResultVO<ConfiguracionVO> { Ok = false, Message = "Error en la comprobación del Id, debe ser el Id 0" };

            // The optional transaction is passed to Insertar, so the insert can take part in the
            // caller's transaction.
            return ((ConfiguracionesDAL)_dal).Insertar(_Conf, _tx);
        }

    }
}
