using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Beltatra.FACT.OverlordTelemetriaWS
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName = "Metricas1", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class Metricas1Request
	{
	}

	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName = "Metricas1Response", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class Metricas1Response
	{
	}

	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName = "Metricas2", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class Metricas2Request
	{
	}

	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[MessageContract(WrapperName = "Metricas2Response", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class Metricas2Response
	{
	}
}
