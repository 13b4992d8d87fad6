/*
 * A link to one of the business's social pages, with its type.
 */
namespace ElteVan.Domain.DTO.Business.V2
{
	public class SocialLink
	{
		public SocialType Type { get; set; }
		public string Url { get; set; }
	}
}
