using System.Threading;

namespace ElteVan.Domain.DTO.Core
{
	/// <summary>
	/// Cancels a running API call; the name tells the calls apart in the log.
	/// </summary>
	public class APITokenSource : CancellationTokenSource
	{
		public string Name { get; private set; }

		public APITokenSource(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return string.Format ("[APITokenSource: {0}, Canceled={1}]", Name, IsCancellationRequested);
		}
	}
}
