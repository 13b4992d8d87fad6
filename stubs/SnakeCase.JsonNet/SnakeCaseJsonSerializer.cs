// Stand-in for the SnakeCase.JsonNet package (not served): its serializer, naming handed to Newtonsoft's SnakeCaseNamingStrategy.
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace SnakeCase.JsonNet
{
	public class SnakeCaseJsonSerializer : JsonSerializer
	{
		public SnakeCaseJsonSerializer()
		{
			ContractResolver = new DefaultContractResolver { NamingStrategy = new SnakeCaseNamingStrategy () };
		}
	}
}
