// Stand-in for XLabs.Ioc (not served): the resolver and simple container the app registers its JSON serializer with.
using System;
using System.Collections.Generic;
using System.Linq;

namespace XLabs.Ioc
{
	public interface IResolver
	{
		T Resolve<T>() where T : class;

		object Resolve(Type type);

		IEnumerable<T> ResolveAll<T>() where T : class;

		bool IsRegistered<T>() where T : class;
	}

	public static class Resolver
	{
		static IResolver _resolver;

		public static bool IsSet
		{
			get { return _resolver != null; }
		}

		public static void SetResolver(IResolver resolver)
		{
			_resolver = resolver;
		}

		public static void ResetResolver()
		{
			_resolver = null;
		}

		public static T Resolve<T>() where T : class
		{
			if (_resolver == null)
			{
				throw new InvalidOperationException("Resolver not set.");
			}

			return _resolver.Resolve<T>();
		}

		public static IEnumerable<T> ResolveAll<T>() where T : class
		{
			if (_resolver == null)
			{
				throw new InvalidOperationException("Resolver not set.");
			}

			return _resolver.ResolveAll<T>();
		}
	}

	public class SimpleContainer : IResolver
	{
		readonly Dictionary<Type, List<Func<IResolver, object>>> _services = new Dictionary<Type, List<Func<IResolver, object>>>();

		public SimpleContainer Register<T>(T instance) where T : class
		{
			return Add(typeof(T), r => instance);
		}

		public SimpleContainer Register<T, TImpl>() where T : class where TImpl : class, T, new()
		{
			return Add(typeof(T), r => new TImpl());
		}

		public SimpleContainer Register<T>(Func<IResolver, T> func) where T : class
		{
			return Add(typeof(T), func);
		}

		public SimpleContainer RegisterSingle<T, TImpl>() where T : class where TImpl : class, T, new()
		{
			var instance = new Lazy<T>(() => new TImpl());
			return Add(typeof(T), r => instance.Value);
		}

		public IResolver GetResolver()
		{
			return this;
		}

		public T Resolve<T>() where T : class
		{
			return (T)Resolve(typeof(T));
		}

		public object Resolve(Type type)
		{
			List<Func<IResolver, object>> list;
			return _services.TryGetValue(type, out list) ? list.Last()(this) : null;
		}

		public IEnumerable<T> ResolveAll<T>() where T : class
		{
			List<Func<IResolver, object>> list;
			return _services.TryGetValue(typeof(T), out list) ? list.Select(f => (T)f(this)).ToList() : new List<T>();
		}

		public bool IsRegistered<T>() where T : class
		{
			return _services.ContainsKey(typeof(T));
		}

		SimpleContainer Add(Type type, Func<IResolver, object> func)
		{
			List<Func<IResolver, object>> list;
			if (!_services.TryGetValue(type, out list))
			{
				_services[type] = list = new List<Func<IResolver, object>>();
			}

			list.Add(func);
			return this;
		}
	}
}
