/*
 * One enum whose first member is pinned to -1, while the rest are numbered implicitly.
 */
namespace Beltatra.FACT.Tools
{
	public enum VentanaUltimaEn
	{
		No = -1,
		/// <summary>
		/// Because No is -1, this member is 0 and AlbaranesConsultaForm is 1, which makes
		/// ConsultasForm 31.
		/// </summary>
		RegistrosForm,
		AlbaranesConsultaForm,
		FacturasForm,
		LLamadasForm,
		PersonalForm,
		ImpuestosForm,
		PagoFormasForm,
		SociedadesForm,
		ZonasForm,
		ArticulosPuentesForm,
		TarifasForm,
		ClientesForm,
		DptosForm,
		ArticulosCargoManualForm,
		ArticulosCargoAutomaticoForm,
		ArticulosMensajerosForm,
		GruposForm,
		DescuentosForm,
		DescuentosFacturacionForm,
		DescuentosArticulosForm,
		MapaDivisionesForm,
		ProveedoresForm,
		TraficoForm,
		UsuariosForm,
		PersonalTiposForm,
		ConfiguracionForm,
		FacturacionFrm,
		ImportacionMenuForm,
		AlbaranesVerificacionForm,
		DireccionesHabitualesForm,
		ReglasForm,
		ConsultasForm,
	}
}
