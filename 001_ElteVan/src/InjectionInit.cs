using Autofac;

using ElteVan.Domain.Services.Implementations;
using ElteVan.Domain.Services.PushNotification;
using ElteVan.Domain.Services.Contracts.Implementation;
using ElteVan.Domain.Services.Implementations.DataAccessServices;
using ElteVan.Domain.Services.Contracts.DataAccess;
using ElteVan.Domain.Services.Sessions;
using ElteVan.Domain.Services.Contracts.Configuration;
using ElteVan.Domain.Services.Configuration;
using ElteVan.Domain.Services.Contracts;
using ElteVan.Managers;
using XLabs.Serialization;
using XLabs.Ioc;

namespace ElteVan
{
	/// <summary>
	/// Signature for a callback that receives the Autofac container builder so callers can add
	/// their own registrations before the container is built.
	/// </summary>
	public delegate void InjectionInit (Autofac.ContainerBuilder builder);
}
