using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Beltatra.FACT.OverlordTelemetriaWS
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(ConfigurationName = "OverlordTelemetriaWS.TelemetriaSoap")]
	public interface TelemetriaSoap
	{
		[OperationContract(Action = "http://tempuri.org/Metricas1", ReplyAction = "*")]
		Metricas1Response Metricas1(Metricas1Request request);

		[OperationContract(Action = "http://tempuri.org/Metricas1", ReplyAction = "*")]
		Task<Metricas1Response> Metricas1Async(Metricas1Request request);

		[OperationContract(Action = "http://tempuri.org/Metricas2", ReplyAction = "*")]
		Metricas2Response Metricas2(Metricas2Request request);

		[OperationContract(Action = "http://tempuri.org/Metricas2", ReplyAction = "*")]
		Task<Metricas2Response> Metricas2Async(Metricas2Request request);
	}
}
