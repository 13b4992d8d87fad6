namespace ElteVan.Domain.DTO.Business.V2
{
	/// <summary>
	/// What a push or a beacon check-in asks the app to do: show a message or open a page.
	/// </summary>
	public abstract class PushAction
	{
		public string Message { get; set; }
		public abstract PushActionType Type { get; }
	}

	public class PushNavigationAction : PushAction
	{
		public PageCategory Navigation { get; set; }
		public string Identifier { get; set; }

		public override PushActionType Type {
			get { return PushActionType.Navigation; }
		}
	}
}
