/*
 * Names the data sets the application tells apart: taxes, article kinds, tariffs, clients, staff,
 * routes, CRM tables, agencies and more.
 */
namespace Beltatra.FACT.Ctrls
{
    public enum CualEn
    {
        /// <summary>
        /// SinDeterminar has value 0, so default(CualEn) and an unset field read as SinDeterminar;
        /// members take their values by position, so inserting one mid-list renumbers every member
        /// after it.
        /// </summary>
        SinDeterminar
        , Impuestos
        , ArticulosPuente
        , ArticulosCargoManual
        , ArticulosCargoAutomatico
        , ArticulosMensajero
        , ArticulosTodos
        , Zonas
        , Vehiculos
        , Sociedades
        , Clientes
        , Departamentos
        , Mensajero
        , Tarifas
        , PagoForma
        , ClientesGrupo
        , Actividad
        , Grupos
        , Personal
        , PersonalTipo
        , Proveedor
        , Usuario
        , TarifasReales
        , Fenlarexles
        , Rutas
        , CeCos
        , ArticulosDeRuta
        , ClienteEstatus
        , EstadosPropios
        , ArticulosUrbanos
        , TarifasUrbanos
        , ArticulosUrbanosYManual
        , CrmEmpresaEstado
        , CrmGrupos
        , CrmActividad
        , CrmPagoForma
        , CrmGestionTipo
        , CrmGestionResultadoTipo
        , CrmCompetidorTipo
        , UrbanoIncidencias
        , Agencias
        , Pais
        , TarifaFenlarexles
        , TarifaMensajeros
        , ArticulosUrbanosAutomatico
        , FamiliaArticulo
        , CuentasBancarias
    }
}
