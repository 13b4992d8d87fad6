/*
 * Callback delegate that registers types into an Autofac ContainerBuilder during setup.
 */
using Autofac;

using ElteVan.Domain.Services.Implementations;
using ElteVan.Domain.Services.Contracts;

namespace ElteVan
{
	public delegate void InjectionInit (Autofac.ContainerBuilder builder);
}
