using ElteVan.Domain.DTO.Business.V2;

namespace ElteVan.Domain.DTO.Incentives.V2
{
	/// <summary>
	/// A push that only shows its message.
	/// </summary>
	public class PushMessage : PushAction
	{
		public override PushActionType Type {
			get { return PushActionType.Message; }
		}
	}
}
