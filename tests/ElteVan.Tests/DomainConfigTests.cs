/*
 * Checks DomainConfig lookups: a domain with no entry uses the General preamble, an empty preamble
 * means the domain is disabled, and an empty name gives null. The class joins the Domain
 * collection because DomainConfig is shared static state.
 */
using System.Collections.Generic;
using Xunit;

namespace ElteVan.Tests
{
	[Collection ("Domain")]
	public class DomainConfigTests
	{
		[Fact]
		public void DomainWithoutEntryFallsBackToGeneral()
		{
			DomainConfig._domainConfig = new Dictionary<string, string> { { "Users", "" }, { "General", "PRE" } };
			try {
				Assert.Equal("PRE", DomainConfig.GetPreambleForDomain("Offers"));
				Assert.False(DomainConfig.IsEnabledForDomain("Users"));
				Assert.Null(DomainConfig.GetPreambleForDomain(""));
			} finally {
				DomainConfig._domainConfig = null;
			}
		}
	}
}
