/*
 * A reward program, known here only by ID; BusinessDetails.Programs holds these.
 */
namespace ElteVan.Domain.DTO.Business.V2
{
	public class RewardProgram
	{
		public string ID { get; set; }
	}
}
